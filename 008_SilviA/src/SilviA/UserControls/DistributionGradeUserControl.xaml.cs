/*
 * Sets the visible text of this grade-selection control from a language table when it is created.
 * Each element's XAML name is used as the row key. The row's trimmed text goes into the element's
 * header or content. Any exception ends the loading, and elements not yet reached keep their XAML
 * text.
 */
using App.Threading;
using SilviA.ViewModel;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    public partial class DistributionGradeUserControl : UserControl
    {
        public DistributionGradeUserControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the named elements it writes to exist only
            // once the XAML is loaded.
            LoadLanguageForControls();

        }
        private void LoadLanguageForControls()
        {
            try
            {
                // Rows come from the "languages" table for the current AppInfo.Language. The
                // idDistributionGrade column holds the key and the "text" column holds the label.
                DataTable dt = LanguageHandler.GetLanguageForSource("UserControlsLanguage.xlsx", AppInfo.Language).Tables["languages"];
                DataView dw = dt.DefaultView;

                // One view is reused for every lookup, and each assignment replaces the previous
                // filter. For FirstButton the filter becomes idDistributionGrade ='FirstButton',
                // so renaming an element in XAML needs a matching row id.
                dw.RowFilter = "idDistributionGrade ='" + this.GradeGroupBox.Name + "'";
                // dw[0] throws when no row matches. Because every lookup shares one try block,
                // that exception also skips all later elements.
                this.GradeGroupBox.Header = dw[0]["text"].ToString().Trim();

                dw.RowFilter = "idDistributionGrade ='" + this.FirstButton.Name + "'";
                this.FirstButton.Content = dw[0]["text"].ToString().Trim();

                dw.RowFilter = "idDistributionGrade ='" + this.SecondButton.Name + "'";
                this.SecondButton.Content = dw[0]["text"].ToString().Trim();

                dw.RowFilter = "idDistributionGrade ='" + this.SecondGroupBox.Name + "'";
                this.SecondGroupBox.Header = dw[0]["text"].ToString().Trim();

                dw.RowFilter = "idDistributionGrade ='" + this.FirstGradeRadio.Name + "'";
                this.FirstGradeRadio.Content = dw[0]["text"].ToString().Trim();

                dw.RowFilter = "idDistributionGrade ='" + this.SecondGradeRadio.Name + "'";
                this.SecondGradeRadio.Content = dw[0]["text"].ToString().Trim();


                dw.RowFilter = "idDistributionGrade ='" + this.ThirdGroupBox.Name + "'";
                this.ThirdGroupBox.Header = dw[0]["text"].ToString().Trim();


                dw.RowFilter = "idDistributionGrade ='" + this.ThirdGradeRadio.Name + "'";
                this.ThirdGradeRadio.Content = dw[0]["text"].ToString().Trim();

                dw.RowFilter = "idDistributionGrade ='" + this.FourthGradeRadio.Name + "'";
                this.FourthGradeRadio.Content = dw[0]["text"].ToString().Trim();


                dw.RowFilter = "idDistributionGrade ='" + this.FourthGroupBox.Name + "'";
                this.FourthGroupBox.Header = dw[0]["text"].ToString().Trim();

                dw.RowFilter = "idDistributionGrade ='" + this.FifthGradeRadio.Name + "'";
                this.FifthGradeRadio.Content = dw[0]["text"].ToString().Trim();

                dw.RowFilter = "idDistributionGrade ='" + this.SixthGradeRadio.Name + "'";
                this.SixthGradeRadio.Content = dw[0]["text"].ToString().Trim();
            }
            catch
            {

            }
        }
    }
}
