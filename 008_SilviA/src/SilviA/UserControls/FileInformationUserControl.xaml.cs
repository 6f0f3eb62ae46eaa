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
            SetLanguage();
        }

        /// <summary>
        /// Captions looked up by the element names.
        /// </summary>
        private void SetLanguage()
        {
            FileInformationGroupBox.Header = LanguageHandler.GetLanguageText("FileInformationUserControl", FileInformationGroupBox.Name);
            SenderApplicationLabel.Content = LanguageHandler.GetLanguageText("FileInformationUserControl", SenderApplicationLabel.Name);
            CreationDateLabel.Content = LanguageHandler.GetLanguageText("FileInformationUserControl", CreationDateLabel.Name);
            ApplicationVersionCreatedLabel.Content = LanguageHandler.GetLanguageText("FileInformationUserControl", ApplicationVersionCreatedLabel.Name);
            ModificationDateLabel.Content = LanguageHandler.GetLanguageText("FileInformationUserControl", ModificationDateLabel.Name);
            ApplicationVersionModifiedLabel.Content = LanguageHandler.GetLanguageText("FileInformationUserControl", ApplicationVersionModifiedLabel.Name);
        }
    }
}
