/*
 * Hosts a popup view for one envelope file, binding a handler built from that file to the layout
 * grid so the user can pick entries in a list box and either open them or save them to a folder.
 * Open and Save both copy the list box's selected items, as strings, into a list before passing it
 * to the handler. Callers can read SuccessfullLoad to learn whether the handler could be built.
 */
using App.Threading;
using SilviA.ViewModel;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.UserControls.StanForD_v2p1
{
    /// <summary>
    /// Interaction logic for EnvelopeFilesUserControl.xaml
    /// </summary>
    public partial class EnvelopeFilesUserControl : UserControl
    {
        private readonly ViewModel.StanForD_v2p1.EnvelopeFilesHandler fv_eFilesHandler;
        private bool _SuccessfullLoad = false;

        public EnvelopeFilesUserControl(FileInfo envelopeFile)
        {
            InitializeComponent();
            try
            {
                // Any exception from building the handler is treated as the file being locked.
                fv_eFilesHandler = new ViewModel.StanForD_v2p1.EnvelopeFilesHandler(envelopeFile);
                SuccessfullLoad = true;
            }
            catch
            {
                // The dialog's result is not used; the message only informs the user.
                MessageBoxResult result = MessageBox.Show(LanguageHandler.GetLanguageText("FileIsLocked", "This file is locked, please try again later."), AppInfo.ProductLabel);
                SuccessfullLoad = false;
            }
            // When construction failed, the handler field was never assigned, so the grid's data
            // context is null.
            LayoutGrid.DataContext = fv_eFilesHandler;
            SetLanguageTexts();
        }

        private void SetLanguageTexts()
        {
            OpenButton.Content = LanguageHandler.GetLanguageText("LanguageTexts", "Open");
            SaveButton.Content = LanguageHandler.GetLanguageText("LanguageTexts", "Save");
            OptionCheckBox.Content = LanguageHandler.GetLanguageText("LanguageTexts", "SelectAll");
            CancelButton.Content = LanguageHandler.GetLanguageText("LanguageTexts", "Cancel");
        }

        public bool SuccessfullLoad
        {
            get => _SuccessfullLoad;
            set => _SuccessfullLoad = value;
        }

        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            List<string> fileNamesToOpen = new List<string>();
            // Each selected item is cast to string, so the list box must hold plain file names.
            foreach (string fileName in FileListBox.SelectedItems)
            {
                fileNamesToOpen.Add(fileName);
            }
            fv_eFilesHandler.OpenSelectedFiles(fileNamesToOpen);
            // Closes the host only when the direct parent is a PopupWindow; otherwise the view
            // stays open after opening.
            if (!(this.Parent is PopupWindow _popupWindow))
            {
                return;
            }
            _popupWindow.Close();
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Classes.FolderBrowserDialogEx();
            // Starts the folder dialog at the saved OtherFilesPath setting when it is not empty.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.OtherFilesPath))
            {
                dialog.SelectedPath = Properties.Settings.Default.OtherFilesPath;
            }

            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string folderPath = dialog.SelectedPath;
            List<string> fileNamesToSave = new List<string>();
            foreach (string fileName in FileListBox.SelectedItems)
            {
                fileNamesToSave.Add(fileName);
            }

            // The returned value is discarded, and OverWrite.Ask is passed so the handler decides
            // about existing files.
            _ = fv_eFilesHandler.SaveSelectedFiles(fileNamesToSave, folderPath,
                ViewModel.StanForD_v2p1.EnvelopeFilesHandler.OverWrite.Ask);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Unlike Open, this finds the host through Window.GetWindow rather than the direct
            // parent.
            var popupWindow = Window.GetWindow(this) as PopupWindow;
            if (popupWindow is null)
            {
                return;
            }

            popupWindow.DialogResult = null;
            popupWindow.Close();
        }
    }
}
