/*
 * A dialog control that loads a file through EnvelopeFilesHandler and binds it to RootGrid so its
 * entries fill FilesListBox. The user can view the selected entries, save them to a chosen folder,
 * or cancel. A failed load is reported in a message box and recorded in SuccessfullLoad instead of
 * being thrown. The view and save buttons pass the selected entries, as strings, to the handler.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using App.Threading;
using SilviA.Classes;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v3p6;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for EnvelopeFilesUserControl.xaml
    /// </summary>
    public partial class EnvelopeFilesUserControl : UserControl
    {
        /// <summary>
        /// Stays null when the handler's constructor throws; SuccessfullLoad tells callers whether
        /// it was built.
        /// </summary>
        private readonly EnvelopeFilesHandler _Model;
        private bool _SuccessfullLoad;

        public EnvelopeFilesUserControl(FileInfo envelopeFile)
        {
            InitializeComponent();
            // Any exception from building the handler is caught here and reported with a generic
            // message.
            try
            {
                _Model = new EnvelopeFilesHandler(envelopeFile);
                SuccessfullLoad = true;
            }
            catch
            {
                MessageBoxResult result = MessageBox.Show(LanguageHandler.GetLanguageText("AnUnknownErrorOccurred", "Ett okänt fel inträffade. Vänligen prova igen. Om felet kvarstår, vänligen kontakta ditt supportforum"), AppInfo.ProductLabel);

                SuccessfullLoad = false;
            }

            // Runs after the try block in both cases, so a failed load binds a null DataContext.
            RootGrid.DataContext = _Model;

            LoadLanguage();
        }


        /// <summary>
        /// Each caption is looked up through LanguageHandler by a key with a default text.
        /// </summary>
        private void LoadLanguage()
        {
            OptionCheckBox.Content = LanguageHandler.GetLanguageText("Files", "Overskriv befintliga filer");
            OpenButton.Content = LanguageHandler.GetLanguageText("Files", "Visa");
            SaveButton.Content = LanguageHandler.GetLanguageText("Files", "Spara");
            OptionCheckBox.Content = LanguageHandler.GetLanguageText("Files", "Ersätt existerande");
            CancelButton.Content = LanguageHandler.GetLanguageText("Files", "Avbryt");
        }


        public bool SuccessfullLoad
        {
            get { return _SuccessfullLoad; }
            set { _SuccessfullLoad = value; }
        }


        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            string selectedFile;
            List<string> selectedFiles = new List<string>();

            // Each selected item is cast to string, so the list's items must be strings.
            foreach (object file in FilesListBox.SelectedItems)
            {
                selectedFile = (string)file;
                selectedFiles.Add(selectedFile);
            }

            _Model.OpenFiles(selectedFiles);

            // Checks Parent rather than the whole window tree, so the popup closes only when this
            // control is its direct content.
            var win = this.Parent as PopupWindow;
            if (win != null)
                win.Close();
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            FolderBrowserDialogEx folderSelect = new FolderBrowserDialogEx();

            // Starts the folder dialog at the saved OtherFilesPath when one is set.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.OtherFilesPath))
                folderSelect.SelectedPath = Properties.Settings.Default.OtherFilesPath;

            // Closing or cancelling the dialog leaves without saving.
            if (folderSelect.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            string saveToPath = folderSelect.SelectedPath;
            string selectedFile;
            List<string> selectedFiles = new List<string>();

            foreach (object file in FilesListBox.SelectedItems)
            {
                selectedFile = (string)file;
                selectedFiles.Add(selectedFile);
            }

            // OverWrite.Ask passes the choice about existing files to the handler.
            List<string> mess = _Model.SaveAsFiles(selectedFiles, saveToPath, EnvelopeFilesHandler.OverWrite.Ask);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this) as PopupWindow;
            if (window == null)
                return;

            // A null DialogResult shows that no choice was made before the popup closes.
            window.DialogResult = null;
            window.Close();
        }
    }
}
