using System.Windows.Controls;
using SilviA.ViewModel;

namespace SilviA.Dialogs
{
    /// <summary>
    /// The view of ImportPinViewModel: the imported files and their versions.
    /// </summary>
    public partial class ImportPinDialog : UserControl
    {
        public ImportPinDialog()
        {
            InitializeComponent();
            HanteraVersionerCheckBox.Content = LanguageHandler.GetLanguageText(nameof(ImportPinDialog), HanteraVersionerCheckBox.Name);
            OkButton.Content = LanguageHandler.GetLanguageText(nameof(ImportPinDialog), OkButton.Name);
            ContinueButton.Content = LanguageHandler.GetLanguageText(nameof(ImportPinDialog), ContinueButton.Name);
            NameColumn.Header = LanguageHandler.GetLanguageText(nameof(ImportPinDialog), "NameColumn");
            VersionColumn.Header = LanguageHandler.GetLanguageText(nameof(ImportPinDialog), "VersionColumn");
        }
    }
}
