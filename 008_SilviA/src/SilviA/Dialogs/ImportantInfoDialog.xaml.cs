/*
 * Gives the dialog's check box its caption in the current language after the XAML has been loaded.
 */
using System.Windows.Controls;
using SilviA.ViewModel;

namespace SilviA.Dialogs
{
    /// <summary>
    /// The view of ImportantInfoDialogViewModel.
    /// </summary>
    public partial class ImportantInfoDialog : UserControl
    {
        public ImportantInfoDialog()
        {
            InitializeComponent();
            DontShowAgainCheckBox.Content = LanguageHandler.GetCaption(nameof(ImportantInfoDialog), DontShowAgainCheckBox.Name, DontShowAgainCheckBox.Content);
        }
    }
}
