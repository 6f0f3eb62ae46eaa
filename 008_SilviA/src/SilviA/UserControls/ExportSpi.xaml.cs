/*
 * Code-behind for a WPF control where the user picks an export destination and starts the export.
 * The constructor fills labels, column headers and the button from a language table, then takes
 * the view model from DataContext. The path button uses the view model's selected export type to
 * choose a dialog: type 1 opens a folder browser and any other type opens a save-file dialog. Both
 * write the result into the view model's SökvägExport, and the export itself runs in the view
 * model.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using App.Threading;

using SilviA.Classes;
using SilviA.Properties;

using Microsoft.Win32;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for ExportSpi.xaml
    /// </summary>
    public partial class ExportSpiUserControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Taken from DataContext once, in the constructor; the path and export handlers use it
        /// without a null check.
        /// </summary>
        ViewModel.ExportSpiViewModel exportSpiViewModel;

        #endregion Fields



        #region Constructors

        public ExportSpiUserControl()
        {
            InitializeComponent();
            this.LoadLanguage();
            // Read right after InitializeComponent, so a DataContext assigned later is never
            // picked up.
            if (exportSpiViewModel==null) exportSpiViewModel = this.DataContext as ViewModel.ExportSpiViewModel;

        }

        #endregion Constructors

        #region Methods


        private void LoadLanguage()
        {
            try
            {
                // Hämta språktabellen
                var languageTable = ViewModel.LanguageHandler.GetLanguageForSource("ExportSpi", AppInfo.Language);

                System.Data.DataView view = languageTable.Tables["lang"].DefaultView;
                // tabell
                view.RowFilter = "Control = '" + this.titleLabel.Name + "'";

                this.titleLabel.Content = view[0]["Text"].ToString().Trim();

                // Header keys are built from DisplayIndex, so a column shown at index 0 looks up
                // 'tblKolumn[0]'.
                view.RowFilter = "Control = '" + "tblKolumn["+ this.nameColumn.DisplayIndex+ "]"+"'";
                this.nameColumn.Header = view[0]["Text"].ToString().Trim();

                view.RowFilter = "Control = '" + "tblKolumn["+ this.valueColumn.DisplayIndex+ "]"+"'";
                this.valueColumn.Header = view[0]["Text"].ToString().Trim();

                view.RowFilter = "Control = '" + "tblKolumn["+ this.selectColumn.DisplayIndex+ "]"+"'";
                this.selectColumn.Header = view[0]["Text"].ToString().Trim();

                view.RowFilter = "Control = '" + this.exportButton.Name + "'";
                this.exportButton.Content = view[0]["Text"].ToString().Trim();

                view.RowFilter = "Control = '" + this.fieldLabel.Name + "'";
                this.fieldLabel.Content = view[0]["Text"].ToString().Trim();


                // Text hjälpmeny


                this.infoTextBlock.Text = ViewModel.LanguageHandler.GetLanguageText("Page.ExportSPI", "Text19").Replace("\\n", Environment.NewLine);



            }
            catch
            {

            }
        }

        private void DataGridCell_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is DataGridCell cell)
            {
                // When the cell is not being edited, it is focused, and then the cell or its row
                // is selected according to SelectionUnit, so a single click selects; other
                // selection units are left alone.
                if (cell.IsEditing == false)
                {
                    if (cell.IsFocused == false)
                        cell.Focus();

                    var gridView = General.FindVisualParent<DataGrid>((DataGridCell)cell);
                    if (gridView != null)
                    {
                        if (gridView.SelectionUnit == DataGridSelectionUnit.Cell)
                        {
                            if (cell.IsSelected == false)
                                cell.IsSelected = true;
                        }
                        else if (gridView.SelectionUnit == DataGridSelectionUnit.FullRow)
                        {
                            var row = General.FindVisualParent<DataGridRow>((DataGridCell)cell);
                            if (row != null)
                            {
                                if (row.IsSelected == false)
                                {
                                    row.IsSelected = true;
                                }
                            }
                        }
                    }
                }
            }                
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The first size change arrives with a previous width of 0 and is skipped; after that,
            // the grid's fixed size is cleared to NaN so it follows the control.
            if (e.PreviousSize.Width > 0)
            {
                rootGrid.Width = double.NaN;
                rootGrid.Height = double.NaN;
            }

        }

        private void SelectPath_Click(object sender, RoutedEventArgs e)
        {
            // Export type 1 picks a folder; every other type picks a single file.
            if (exportSpiViewModel.SelectedExportType.Item1 == 1)
            {
                SelectPathFolder();
            }
            else
            {
                SelectFile();
            }

        }

        private void SelectFile()
        {
            var dialog = new SaveFileDialog();
            dialog.AddExtension = true;

            string initialPath = SilviA.Properties.Settings.Default.UserSavePath;
            // A blank saved path leaves the dialog at its own default directory.
            if (!string.IsNullOrWhiteSpace(initialPath))
            {
                dialog.InitialDirectory = initialPath;
            }

            string filtrera = SilviA.ViewModel.LanguageHandler.GetLanguageText("Calc", "Programspråk");
            // A single filter entry shows both .spi and .csv files.
            dialog.Filter = filtrera + " (*.spi, *.csv)|*.spi;*.csv";

            var result = dialog.ShowDialog();

            // ShowDialog returns a nullable bool, and only true updates the path.
            if (result == true)
            {
                exportSpiViewModel.SökvägExport = dialog.FileName;
            }
        }


        private void SelectPathFolder()
        {
            using (var dlg = new FolderBrowserDialogEx())
            {
                // The browser starts in the typed path if that folder exists, otherwise in the
                // user's Personal folder.
                if (Directory.Exists(pathTextBox.Text))
                    dlg.SelectedPath = pathTextBox.Text;
                else
                    dlg.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);


                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }


                // This is a case-insensitive substring test: a chosen folder whose path appears
                // anywhere in PinFilePath, such as the folder holding that file or any parent of
                // it, is refused with a message and nothing is stored.
                if (Settings.Default.PinFilePath.ToUpperInvariant().Contains(dlg.SelectedPath.ToUpperInvariant()))
                {
                    var res = MessageBox.Show(SilviA.ViewModel.LanguageHandler.GetLanguageText("ExportPage.ExportSPI", "MessageBox3"));
                    return;
                }

                // The folder is also written to settings and persisted with Save, which the file
                // branch does not do.
                exportSpiViewModel.SökvägExport = dlg.SelectedPath;
                SilviA.Properties.Settings.Default.SpiExportFolder = dlg.SelectedPath;
                SilviA.Properties.Settings.Default.Save();
            }
        }

        private void ExporteraButton_Click(object sender, RoutedEventArgs e)
        {
            // The export uses whatever path and selections the view model currently holds.
            exportSpiViewModel.ExportDataGrid();
        }

        #endregion Methods
    }
}
