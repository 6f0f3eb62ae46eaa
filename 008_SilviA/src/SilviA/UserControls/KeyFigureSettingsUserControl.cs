/*
 * Sets the visible text of this control's labels, group box headers and check box from the
 * "KeyFigSet" language table, chosen by product and current language. Each control's Name is the
 * row key, and the row's "Text" column becomes the caption.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    public partial class KeyFigureSettingsUserControl : UserControl
    {
        public KeyFigureSettingsUserControl()
        {
            this.InitializeComponent();
            SetLanguage();
        }

        private void SetLanguage()
        {
            // If the table is missing or a control has no matching row, dv[0] throws and the catch
            // ends the loop early. Controls already set keep their translated text, and the rest
            // keep their XAML text.
            try
            {
                DataView dv = LanguageHandler .GetLanguageForSource(Properties.Settings.Default.ProductUid, AppInfo.Language).Tables["KeyFigSet"].DefaultView;

                // The filter is replaced before each lookup, so dv[0] is always the first row for
                // that ControlID.
                dv.RowFilter = "ControlID='" + FirstLabel.Name + "'";
                FirstLabel.Content = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "ControlID='" + SecondLabel.Name + "'";
                SecondLabel.Content = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "ControlID='" + ThirdLabel.Name + "'";
                ThirdLabel.Content = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "ControlID='" + ThirdGroupBox.Name + "'";
                ThirdGroupBox.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "ControlID='" + FourthGroupBox.Name + "'";
                FourthGroupBox.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "ControlID='" + ToggleCheckBox.Name + "'";
                ToggleCheckBox.Content = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "ControlID='" + SecondGroupBox.Name + "'";
                SecondGroupBox.Header = dv[0]["Text"].ToString().Trim();
            }
            catch
            {

            }
        }
    }
}
