/*
 * Gives the header view's group box and its five labels (sender application, creation and
 * modification dates, and the application version at each) their captions in the current language.
 */
using System.Windows.Controls;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// Shows the header of a StanForD 2010 message; the owner sets the header as DataContext.
    /// </summary>
    public partial class FileInformationUserControl : UserControl
    {
        public FileInformationUserControl()
        {
            InitializeComponent();
            // SetLanguage must follow InitializeComponent, since the named elements it reads are
            // only set once the XAML is loaded.
            SetLanguage();
        }

        /// <summary>
        /// Captions looked up by the element names.
        /// </summary>
        private void SetLanguage()
        {
            // The element's Name is the key under the FileInformationUserControl source and its
            // current XAML content is passed too, so renaming an element in XAML changes which
            // text it gets.
            FileInformationGroupBox.Header = LanguageHandler.GetCaption("FileInformationUserControl", FileInformationGroupBox.Name, FileInformationGroupBox.Header);
            SenderApplicationLabel.Content = LanguageHandler.GetCaption("FileInformationUserControl", SenderApplicationLabel.Name, SenderApplicationLabel.Content);
            CreationDateLabel.Content = LanguageHandler.GetCaption("FileInformationUserControl", CreationDateLabel.Name, CreationDateLabel.Content);
            ApplicationVersionCreatedLabel.Content = LanguageHandler.GetCaption("FileInformationUserControl", ApplicationVersionCreatedLabel.Name, ApplicationVersionCreatedLabel.Content);
            ModificationDateLabel.Content = LanguageHandler.GetCaption("FileInformationUserControl", ModificationDateLabel.Name, ModificationDateLabel.Content);
            ApplicationVersionModifiedLabel.Content = LanguageHandler.GetCaption("FileInformationUserControl", ApplicationVersionModifiedLabel.Name, ApplicationVersionModifiedLabel.Content);
        }
    }
}
