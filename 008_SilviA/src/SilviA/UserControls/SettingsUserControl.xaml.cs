using System.Windows.Controls;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// The settings of the program: language, folders, logging forms, key figures and the default
    /// logging organisation. The window that shows it calls SaveSettings on OK.
    /// </summary>
    public partial class SettingsUserControl : UserControl
    {
        public SettingsUserControl()
        {
            InitializeComponent();
            SetLanguage();
            DataContext = new SettingsControlHandler(App.DialogService);
            // The key figures have a view model of their own, which PopupWindow saves on OK.
            keyFigureSettingsUserControl.DataContext = new KeyFigureSettingsViewModel();
        }

        private void SetLanguage()
        {
            foreach (var tab in new[] { GeneralTab, FoldersTab, LoggingFormsTab, KeyFiguresTab, LoggingOrganisationTab })
            {
                tab.Header = LanguageHandler.GetCaption("SettingsUserControl", tab.Name, tab.Header);
            }
            foreach (var label in new[] { LanguageLabel, CoordinateFormatLabel, ProductFolderLabel, SpecieFolderLabel, OtherFilesFolderLabel, RpiFilesFolderLabel, SimProjFolderLabel, ForwardingDeliveryInstructionFolderLabel })
            {
                label.Content = LanguageHandler.GetCaption("SettingsUserControl", label.Name, label.Content);
            }
            foreach (var checkBox in new[] { ShowExtensionsCheckBox, RotateMatrixesCheckBox, ValidateAfterSaveCheckBox })
            {
                checkBox.Content = LanguageHandler.GetCaption("SettingsUserControl", checkBox.Name, checkBox.Content);
            }
            foreach (var button in new[] { AddLoggingFormButton, RemoveLoggingFormButton, DefaultLoggingFormsButton })
            {
                button.Content = LanguageHandler.GetCaption("SettingsUserControl", button.Name, button.Content);
            }
        }

        /// <summary>
        /// Saves the folders; the other settings are saved as they are changed.
        /// </summary>
        public bool SaveSettings()
        {
            (DataContext as SettingsControlHandler)?.SaveFolderSettings();
            return true;
        }
    }
}
