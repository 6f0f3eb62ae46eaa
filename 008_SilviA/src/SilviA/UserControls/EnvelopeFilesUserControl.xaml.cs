/*
 * Lets a user pick entries from an envelope file, either to show them in the data tree or to save
 * them to a chosen folder, all through an EnvelopeFilesHandler built from that file. The
 * constructor loads the handler, binds it to the grid and sets button labels from the language
 * texts. Each button handler copies the list box selection into a string list before passing it to
 * the handler. Callers should read SuccessfullLoad, because a failed load still produces the
 * control, only with no handler behind it.
 */
using SilviA.ViewModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using SilviA.Classes;

namespace SilviA.UserControls
{
    public partial class EnvelopeFilesUserControl : UserControl
    {
        #region Private variables
        /// <summary>
        /// Assigned only in the constructor, and stays null when the handler constructor throws.
        /// </summary>
        private readonly EnvelopeFilesHandler _envelopeFileHandler;

        private bool _successfullLoad = false;
        #endregion 

        #region Life time (constructor)

        public EnvelopeFilesUserControl(FileInfo envelopeFile)
        {
            InitializeComponent();

            // Any exception from loading is caught and shown to the user, so constructing the
            // control itself never fails on a bad file.
            try
            {
                _envelopeFileHandler = new EnvelopeFilesHandler(envelopeFile);
                _successfullLoad = true;
            }
            catch 
            {
                var result = MessageBox.Show(LanguageHandler.GetLanguageText("EnvelopeFilesUserControl‖trhEEfCKbBBS@", "EnvelopeFilesUserControl‖NOT_ABLE_TO_OPEN_SEL_FILES_ERROR"),
                    LanguageHandler.GetLanguageText("EnvelopeFilesUserControl‖jPCpAFwemJUK9", "EnvelopeFilesUserControl‖ERROR"));

                _successfullLoad = false;
            }
            
            

            // Runs after a failed load as well, in which case the grid receives a null data
            // context and shows no bound data.
            MainGrid.DataContext = _envelopeFileHandler;

            SetupText();

        }
        #endregion

        #region Private functions

        /// <summary>
        /// Every label is looked up by a pair of keys through LanguageHandler.
        /// </summary>
        private void SetupText()
        {
            
            SelectAllCheckBox.Content = ViewModel.LanguageHandler.GetLanguageText("EnvelopeFilesUserControl‖4a9FIUNHh5Q#", "EnvelopeFilesUserControl‖CHECKBOX_SELECTALL_TEXT");
            OpenButton.Content = ViewModel.LanguageHandler.GetLanguageText("EnvelopeFilesUserControl‖4a9FIUNHh5Q#", "EnvelopeFilesUserControl‖BUTTON_OPEN_TEXT");
            SaveButton.Content = ViewModel.LanguageHandler.GetLanguageText("EnvelopeFilesUserControl‖4a9FIUNHh5Q#", "EnvelopeFilesUserControl‖BUTTON_SAVE_TEXT");
            SelectAllCheckBox.Content = ViewModel.LanguageHandler.GetLanguageText("EnvelopeFilesUserControl‖4a9FIUNHh5Q#", "EnvelopeFilesUserControl‖SELECT_ALL_TEXT");
            CancelButton.Content = ViewModel.LanguageHandler.GetLanguageText("EnvelopeFilesUserControl‖4a9FIUNHh5Q#", "EnvelopeFilesUserControl‖BUTTON_CANCEL_TEXT");
        }
        #endregion

        #region Public properties

        /// <summary>
        /// True only when the envelope file was loaded in the constructor.
        /// </summary>
        public bool SuccessfullLoad
        {
            get => _successfullLoad;
            set => _successfullLoad = value;
        }
        #endregion Public properties

        #region Events

        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            List<string> filesList = new List<string>();

            // The foreach casts each selected item to string, so any selected item that is not a
            // string throws InvalidCastException.
            foreach (string item in FilesListBox.SelectedItems)
            {
                filesList.Add(item);
            }

            _envelopeFileHandler.ShowInDataTree(filesList);

            // Closes only when this control is the direct content of a PopupWindow.
            if (Parent is PopupWindow envelopeWindow)
            {
                envelopeWindow.Close();
            }
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            FolderBrowserDialogEx browserDialog = new FolderBrowserDialogEx();
            

            // Starts the folder browser in the stored folder when the setting has one.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.OtherFilesPath))
            {
                browserDialog.SelectedPath = Properties.Settings.Default.OtherFilesPath;
            }

            // Cancelling the folder choice saves nothing.
            if (browserDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string path = browserDialog.SelectedPath;

            List<string> filesList = new List<string>();

            foreach (string item in FilesListBox.SelectedItems)
            {
                filesList.Add(item);
            }

            List<string> campaignFilter = _envelopeFileHandler.SaveSelectedToFile(filesList, path, EnvelopeFilesHandler.OverWrite.Ask);

            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Window.GetWindow finds the hosting window at any nesting depth, and the null result
            // tells a ShowDialog caller that neither choice was confirmed.
            if (Window.GetWindow(this) is PopupWindow envelopeWindow)
            {
                envelopeWindow.DialogResult = null;

                envelopeWindow.Close();
            }
        }
        #endregion Events

    }
}
