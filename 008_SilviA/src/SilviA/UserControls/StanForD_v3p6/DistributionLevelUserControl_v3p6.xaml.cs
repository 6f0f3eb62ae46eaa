using System;
using System.Windows;
using System.Windows.Controls;
using App.Threading;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for DistributionLevelUserControl_v3p6.xaml
    /// </summary>
    public partial class DistributionLevelUserControl_v3p6 : UserControl
    {
        public DistributionLevelUserControl_v3p6()
        {
            InitializeComponent();
            InitializeLanguage();
        }

        /// <summary>
        /// Each lookup narrows the same DataView with a RowFilter on FORMNAME and takes the trimmed
        /// TEXTPOST of the first matching row. If a name has no row, indexing [0] throws and the
        /// empty catch ends the method, so that control and every later one keep their XAML text.
        /// </summary>
        private void InitializeLanguage()
        {
            try
            {
                var languageHandler = ViewModel.LanguageHandler.GetLanguageForSource("MATRIX_INFO_BOX", AppInfo.Language).Tables["LanguageData"].DefaultView;

                languageHandler.RowFilter = "FORMNAME = '" + ScopeGroupBox.Name + "'";
                ScopeGroupBox.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();
                languageHandler.RowFilter = "FORMNAME = '" + PeriodGroupBox.Name + "'";
                PeriodGroupBox.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();
                languageHandler.RowFilter = "FORMNAME = '" + MethodGroupBox.Name + "'";
                MethodGroupBox.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();

                languageHandler.RowFilter = "FORMNAME = '" + MethodOneRadio.Name + "'";
                MethodOneRadio.Content = languageHandler[0]["TEXTPOST"].ToString().Trim();

                languageHandler.RowFilter = "FORMNAME = '" + MethodTwoRadio.Name + "'";
                MethodTwoRadio.Content = languageHandler[0]["TEXTPOST"].ToString().Trim();

                languageHandler.RowFilter = "FORMNAME = '" + LevelGroupBox.Name + "'";
                LevelGroupBox.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();
                // The two labels come from a separate source, so the view is replaced before
                // filtering again.
                languageHandler = ViewModel.LanguageHandler.GetLanguageForSource("MATRIX_LABEL", AppInfo.Language).Tables["LanguageData"].DefaultView;
                languageHandler.RowFilter = "FORMNAME = '" + CaptionLabel.Name + "'";
                CaptionLabel.Content = languageHandler[0]["TEXTPOST"].ToString().Trim();

                languageHandler.RowFilter = "FORMNAME = '" + ValueLabel.Name + "'";
                ValueLabel.Content = languageHandler[0]["TEXTPOST"].ToString().Trim();
            }
            catch
            {
            }
        }

        private void DistributionSummaryDataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // Cancelling drops the ROW_GUID column from the grid, and every other property keeps
            // its generated column.
            if (e.PropertyName == "ROW_GUID")
            {
                e.Cancel = true;
            }
        }
    }
}
