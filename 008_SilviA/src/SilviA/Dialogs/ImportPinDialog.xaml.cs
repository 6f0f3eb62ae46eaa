/*
 * Sets the captions of the import dialog's check box, its two buttons and its two grid column
 * headers from the language texts, under the class name as source, once the XAML has built the
 * controls.
 */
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
            // Each control's XAML Name is its key, so renaming an element in XAML changes which
            // text is looked up.
            HanteraVersionerCheckBox.Content = LanguageHandler.GetCaption(nameof(ImportPinDialog), HanteraVersionerCheckBox.Name, HanteraVersionerCheckBox.Content);
            OkButton.Content = LanguageHandler.GetCaption(nameof(ImportPinDialog), OkButton.Name, OkButton.Content);
            ContinueButton.Content = LanguageHandler.GetCaption(nameof(ImportPinDialog), ContinueButton.Name, ContinueButton.Content);
            // Columns are keyed by literal strings equal to their field names.
            NameColumn.Header = LanguageHandler.GetCaption(nameof(ImportPinDialog), "NameColumn", NameColumn.Header);
            VersionColumn.Header = LanguageHandler.GetCaption(nameof(ImportPinDialog), "VersionColumn", VersionColumn.Header);
        }
    }
}
