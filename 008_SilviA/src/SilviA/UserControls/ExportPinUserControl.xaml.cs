/*
 * Handles the PIN export screen. It localizes the labels, lets the user choose where to export,
 * and passes the checked products to the view model. The view model is taken from the DataContext
 * once, at construction. The product viewer's selection event feeds the view model's
 * AnythingSelected flag. Export type 1 asks for a folder and any other type asks for an .xml file.
 * Either choice is stored in vm.SökvägExport.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using App.Threading;
using SilviA.Classes;
using SilviA.Properties;
using SilviA.ViewModel;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace SilviA.UserControls
{
    public partial class ExportPinUserControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// This is null if the DataContext is not an ExportPinViewModel, and then every handler
        /// below would fail when it uses it.
        /// </summary>
        private ExportPinViewModel vm;
        public ExportPinUserControl()
        {
            InitializeComponent();
            LoadLanguageForControls();
            // Read after InitializeComponent so that a DataContext declared in the XAML is already
            // assigned.
            vm = this.DataContext as ExportPinViewModel;

            this.PinFileViewer.ProductSelectionChanged += selected => vm.AnythingSelected = selected;
        }

        private void LoadLanguageForControls()
        {
            try
            {
                DataTable dt = LanguageHandler.GetLanguageForSource("ExportPinTestPageLanguage.xlsx", AppInfo.Language).Tables["languages"];
                DataView dw = dt.DefaultView;

                dw.RowFilter = "idExportPinTestPage = 'ExportlÑge:'";
                this.TitleLabel.Content = dw[0]["text"].ToString();

                dw.RowFilter = "idExportPinTestPage = 'ExportsÑtt:'";
                this.FileLabel.Content = dw[0]["text"].ToString();

                dw.RowFilter = "idExportPinTestPage = 'TransaktionstypInfo'";
                // The stored text holds the two characters backslash and n, which are turned into
                // real line breaks here.
                this.InfoTextBlock.Text = dw[0]["text"].ToString().Replace("\\n", Environment.NewLine);

                dw.RowFilter = "idExportPinTestPage = 'Transaktionstyp'";
                this.SecondLabel.Content = dw[0]["text"].ToString();

            }
            catch
            {

            }
        }

        private void SelectPath_Click(object sender, RoutedEventArgs e)
        {
            // Item1 of the selected export type chooses the dialog: 1 picks a folder, and any
            // other value picks a single file.
            if (vm.SelectedExportType.Item1 == 1)
            {
                SelectPathFolder();
            }
            else
            {
                SelectPathFile();
            }

        }

        private void SelectPathFile()
        {
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();

            saveFileDialog.AddExtension = true;

            string initDirectory = Settings.Default.UserSavePath;
            // The start folder is set only when the saved path is not blank; otherwise the dialog
            // uses its own default.
            if (!string.IsNullOrWhiteSpace(initDirectory.Trim()))
            {
                saveFileDialog.InitialDirectory = initDirectory;
            }
            string text = LanguageHandler.GetLanguageText("ExportPinTestPageLanguage.xlsx", "cv_TT_PME01");

            // The filter pairs the localized description with the pattern *.xml.
            saveFileDialog.Filter = $"{text} | *.xml";

            var showDialogResult = saveFileDialog.ShowDialog();
            // ShowDialog returns a nullable bool. If the user cancels, the result is not true and
            // the current export path is left as it was.
            if (showDialogResult == true)
            {
                vm.SökvägExport = saveFileDialog.FileName;
            }
        }

        private void SelectPathFolder()
        {
            using (var folderBrowser = new FolderBrowserDialogEx())
            {
                // The dialog starts at the folder in the text box if that folder exists, otherwise
                // at the user's Documents folder.
                if (Directory.Exists(ExportFolderTextBox.Text))
                {
                    folderBrowser.SelectedPath = ExportFolderTextBox.Text;
                }
                else
                {
                    folderBrowser.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }

                var dialogResult = folderBrowser.ShowDialog();
                if (dialogResult != DialogResult.OK) return;


                // This is a case-insensitive substring test. With PinFilePath C:\Pin\Files,
                // choosing C:\Pin is rejected: the app exits with a localized message and nothing
                // is saved.
                if (Settings.Default.PinFilePath.ToUpperInvariant().Contains(folderBrowser.SelectedPath.ToUpperInvariant()))
                {
                    vm.ExitApplication(LanguageHandler.GetLanguageText("ExportPinTestPageLanguage.xlsx", "cv_EL01"));

                    return;
                }

                vm.SökvägExport = folderBrowser.SelectedPath;

                // The folder is saved to user settings so it is still there in later sessions.
                Settings.Default.PinExportFolder = folderBrowser.SelectedPath;

                Settings.Default.Save();
            }
        }

        private void ExporteraButton_Click(object sender, RoutedEventArgs e)
        {
            // The cast assumes the grid's ItemsSource is a CustomCollectionView whose source holds
            // only ProductInstructionInfo items. Cast throws when it meets any other item type.
            var searchResults = (PinFileViewer.productInstructionFlexGrid.ItemsSource as CustomCollectionView).SourceCollection.Cast<ProductInstructionInfo>();

            // Only items whose IsSelected is true are passed on. The sequence is evaluated lazily
            // by whatever consumes it.
            vm.SelectedFiles(searchResults.Where(u => u.IsSelected == true));
        }
    }
}
