/*
 * Shows the list of not-used versions with translated column headers and buttons, and lets the
 * user mark them all, unmark them all, or pick a backup folder. The constructor first applies the
 * "Opera" language table and then captures the view model from DataContext. The mark and folder
 * handlers change that captured view model, so they depend on the DataContext being present at
 * construction. A preview mouse handler makes one click focus and select a cell or row before the
 * grid handles it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.Threading;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    public partial class NotConvertedPinsUserControl : UserControl
    {
        /// <summary>
        /// Stays null unless the DataContext is a NotConvertedPinsViewModel when the constructor
        /// runs. A DataContext set later is not seen.
        /// </summary>
        private NotConvertedPinsViewModel mViewmodel;

        public NotConvertedPinsUserControl()
        {
            this.InitializeComponent();
            SetLanguage();

            // This is read right after InitializeComponent, so only a DataContext set in XAML is
            // picked up here.
            NotConvertedPinsViewModel viewModel = this.DataContext as NotConvertedPinsViewModel;
            if (viewModel != null)
            {
                mViewmodel = viewModel;
            }

        }
        private void SetLanguage()
        {
            // There is no try/catch, so a missing table or row throws out of the constructor.
            DataView dv = LanguageHandler .GetLanguageForSource(Properties.Settings.Default.ProductUid, AppInfo.Language).Tables["Opera"].DefaultView;

            // Column lookups use the header's current text as the key and then overwrite it with
            // the translation. Buttons and text blocks are looked up by their Name.
            dv.RowFilter = "ControlID='" + nameColumn.Header + "'";
            this.nameColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = "ControlID='" + versionColumn.Header + "'";
            this.versionColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = "ControlID='" + statusColumn.Header + "'";
            this.statusColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = "ControlID='" + descriptionColumn.Header + "'";
            this.descriptionColumn.Header = dv[0]["Text"].ToString().Trim();


            dv.RowFilter = "ControlID='" + markAllButton.Name + "'";
            this.markAllButton.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = "ControlID='" + unmarkAllButton.Name + "'";
            this.unmarkAllButton.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = "ControlID='" + secondActionButton.Name + "'";
            this.secondActionButton.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = "ControlID='" + headerTextBlock.Name + "'";
            this.headerTextBlock.Text = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = "ControlID='" + captionLabel.Name + "'";
            this.captionLabel.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = "ControlID='" + actionButton.Name + "'";
            this.actionButton.Content = dv[0]["Text"].ToString().Trim();

        }

        /// <summary>
        /// Returns without doing anything when no view model was captured. Otherwise it sets
        /// IsSelected on each list item.
        /// </summary>
        private void MarkAllButton_Click(object sender, RoutedEventArgs e)
        {
            if (mViewmodel == null)
            {
                return;
            }

            foreach (NotUsedVersionInfo pi in mViewmodel.NotUsedVersionList)
            {
                pi.IsSelected = true;
            }
        }

        private void UnmarkAllButton_Click(object sender, RoutedEventArgs e)
        {
            if (mViewmodel == null)
            {
                return;
            }

            foreach (NotUsedVersionInfo pi in mViewmodel.NotUsedVersionList)
            {
                pi.IsSelected = false;
            }
        }

        /// <summary>
        /// This runs before the grid's own handling and does nothing while the cell is being
        /// edited. A single click then focuses the cell and selects either the cell or its whole
        /// row, depending on the grid's SelectionUnit.
        /// </summary>
        private void DataGridCell_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DataGridCell dataGridCell = sender as DataGridCell;

            if (dataGridCell != null)
            {
                if (!dataGridCell.IsEditing)
                {
                    if (!dataGridCell.IsFocused)
                    {
                        bool focusSuccess = dataGridCell.Focus();
                    }

                    DataGrid dataGrid = General.FindVisualParent<DataGrid>(dataGridCell);

                    if (dataGrid != null)
                    {
                        if (dataGrid.SelectionUnit == DataGridSelectionUnit.Cell)
                        {
                            if (!dataGridCell.IsSelected)
                            {
                                dataGridCell.IsSelected = true;
                            }
                        }
                        else if (dataGrid.SelectionUnit == DataGridSelectionUnit.FullRow)
                        {
                            // In FullRow mode the row containing the cell is selected, not the
                            // cell itself.
                            DataGridRow row = General.FindVisualParent<DataGridRow>(dataGridCell);
                            if (row != null)
                            {
                                if (!row.IsSelected)
                                {
                                    row.IsSelected = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a button named "btnBackup" starts the dialog at the path in the text box. Any other
        /// sender leaves the start path as "", and Directory.Exists("") is false, so the dialog
        /// opens in the Personal folder.
        /// </summary>
        private void btSelectFolder_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;

            FolderBrowserDialogEx fbd = new FolderBrowserDialogEx();
            string backupRootFolder = "";
            if (b.Name == "btnBackup")
                backupRootFolder = folderPathTextBox.Text;

            if (Directory.Exists(backupRootFolder))
                fbd.SelectedPath = backupRootFolder;
            else
                fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // The chosen path reaches BackupFolder only when the user clicks OK, the folder
            // exists, and the sender is btnBackup.
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (Directory.Exists(fbd.SelectedPath))
                {
                    if (b.Name == "btnBackup")
                    {
                        mViewmodel.BackupFolder = fbd.SelectedPath;
                    }
                }
            }
        }

    }
}
