using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using App.Threading;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls.StanForD_v2p1
{
    /// <summary>
    /// Interaction logic for DistributionMatrixDataGridUserControl.xaml
    /// </summary>
    public partial class DistributionMatrixDataGridUserControl
    {
        /// <summary>
        /// Cached ScrollViewer of AssortmentGrid, set lazily on the first vertical scroll; while it
        /// is not found it stays null and is searched for again on each later vertical scroll.
        /// </summary>
        private ScrollViewer mRowHeader;
        /// <summary>
        /// Cached ScrollViewer of ScrollSourceGrid, set lazily on the first horizontal scroll in
        /// the same way.
        /// </summary>
        private ScrollViewer mColumnHeader;

        public DistributionMatrixDataGridUserControl()
        {
            InitializeComponent();
            TranslateMe();
        }

        private void TranslateMe()
        {
            //translate groupboxes
            try
            {
                // Most lookups are keyed by the control's x:Name; the header column uses a fixed
                // tabDistribution entry instead. The first lookup that matches no row throws out
                // of dv[0] into the empty catch, so the remaining captions keep their XAML text.
                DataView dv = LanguageHandler.GetLanguageForSource("Distributionlevel2Groups", AppInfo.Language).Tables[LanguageHandler.Translationstable].DefaultView;
                dv.RowFilter = "DataGridName = '" + this.DistributionGroupBox.Name + "'";
                this.DistributionGroupBox.Header = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = '" + this.SelectAllCheckBox.Name + "'";
                this.SelectAllCheckBox.Content = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = '" + this.FilterGroupBox.Name + "'";
                this.FilterGroupBox.Header = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = '" + this.SizeGroupBox.Name + "'";
                this.SizeGroupBox.Header = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = '" + this.SizeCheckBox.Name + "'";
                this.SizeCheckBox.Content = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = '" + this.NoteGroupBox.Name + "'";
                this.NoteGroupBox.Header = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = 'tabDistribution' AND DataGridColumnType = 'DataGridColumnHeader' AND DataGridColumnName = 'ToEnd'";
                this.HeaderTextColumn.Header = dv[0]["Columntranslated"].ToString().Trim();
            }
            catch
            {
            }
        }

        public ContextMenu GridContextMenu
        {
            get { return null; }
            // Only the setter does work: it passes the menu straight on to MatrixGrid.
            set
            {
                MatrixGrid.ContextMenu = value;
            }
        }

        /// <summary>
        /// Runs in the tunnelling preview phase, before the grid's own click handling. It walks up
        /// from the clicked element to the nearest cell, column header or DataGrid. Only a column
        /// header leads to selection; other clicks just focus the grid and leave selection to the
        /// DataGrid.
        /// </summary>
        public void Grid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var dep = (DependencyObject)e.OriginalSource;

            // First, focus the datagrid
            var isSuccessful = MatrixGrid.Focus();

            // Now MARK the cell... first find where we clicked on the DataGrid
            while ((dep != null) && !(dep is DataGridCell) && !(dep is DataGridColumnHeader) && !(dep is DataGrid))
            {
                dep = VisualTreeHelper.GetParent(dep);
            }

            var header = dep as DataGridColumnHeader;
            if (header != null)
            {
                var grid = (DataGrid)e.Source;

                // remove selection of any previously selected cell
                if (!Keyboard.IsKeyDown(Key.LeftCtrl))
                    if (!Keyboard.IsKeyDown(Key.RightCtrl))
                        grid.SelectedCells.Clear();

                // get the column index of the column header that was clicked
                // mark all the cells in this column
                int columnIndex = header.DisplayIndex;
                // A header with no column behind it has a negative DisplayIndex, and returning
                // here keeps it from being used to index Columns.
                if (columnIndex < 0)
                    return;

                // Each row's cell in the column becomes CurrentCell and is added once; the
                // Contains check avoids duplicates when an already selected column is Ctrl-clicked
                // again. With 5 items, 5 cells are added and the last row's cell is left as
                // CurrentCell.
                for (int i = 0; i < grid.Items.Count; i++)
                {
                    grid.CurrentCell = new DataGridCellInfo(grid.Items[i], grid.Columns[columnIndex]);
                    if (!grid.SelectedCells.Contains(grid.CurrentCell))
                        grid.SelectedCells.Add(grid.CurrentCell);
                }
            }
        }

        private void AssortmentDistributionDataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // A diameter column (Cell1 to Cell40) shows and takes the distribution of its cell, not the cell.
            if (e.PropertyType == typeof(MatrixCellValueInfo))
                ((DataGridBoundColumn)e.Column).Binding = new System.Windows.Data.Binding(e.PropertyName + ".Distribution");
        }

        private void AssortmentDistributionDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // The edit action is not checked, so a cancelled edit also flags the file as changed.
            UpdateSums();
        }

        /// <summary>
        /// Nothing is added up in the control itself. It marks the file handler as changed and asks
        /// SelectedProduct to rebuild its salvage value set, and does nothing when DataContext is
        /// not an AptFileHandler.
        /// </summary>
        public void UpdateSums()
        {
            AptFileHandler aptFileHandler = DataContext as AptFileHandler;
            if (aptFileHandler != null)
            {
                aptFileHandler.HasChanges = true;
                aptFileHandler.SelectedProduct.SetSalvageValueSet();
            }
        }
      
        private void AssortmentDistributionDataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // A direction with zero change is skipped, so a purely horizontal scroll never touches
            // the row viewer and the reverse.
            if (e.VerticalChange != 0)
            {
                if (mRowHeader == null)
                {
                    mRowHeader = GetRowScrollViewer();
                }
                if (mRowHeader != null)
                {
                    mRowHeader.ScrollToVerticalOffset(e.VerticalOffset);
                }
            }

            if (e.HorizontalChange != 0)
            {
                if (mColumnHeader == null)
                {
                    mColumnHeader = GetScrollViewer();
                }
                if (mColumnHeader != null)
                {
                    mColumnHeader.ScrollToHorizontalOffset(e.HorizontalOffset);
                }
            }
        }

        /// <summary>
        /// Searches only the children and grandchildren of ScrollSourceGrid and returns the first
        /// ScrollViewer in that order; a viewer nested deeper is not found and null is returned.
        /// </summary>
        private ScrollViewer GetScrollViewer()
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(ScrollSourceGrid); i++)
            {
                var child = VisualTreeHelper.GetChild(ScrollSourceGrid, i);
                for (var j = 0; j < VisualTreeHelper.GetChildrenCount(child); j++)
                {
                    var grandChild = VisualTreeHelper.GetChild(child, j);
                    if (grandChild is ScrollViewer)
                    {
                        return grandChild as ScrollViewer;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same two-level search as GetScrollViewer, over AssortmentGrid.
        /// </summary>
        private ScrollViewer GetRowScrollViewer()
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(AssortmentGrid); i++)
            {
                var child = VisualTreeHelper.GetChild(AssortmentGrid, i);
                for (var j = 0; j < VisualTreeHelper.GetChildrenCount(child); j++)
                {
                    var grandChild = VisualTreeHelper.GetChild(child, j);
                    if (grandChild is ScrollViewer)
                    {
                        return grandChild as ScrollViewer;
                    }
                }
            }
            return null;
        }

        private void AssortmentDistributionDataGrid_RowEditEnding(object sender, DataGridRowEditEndingEventArgs e)
        {
            // A row commit calls this again after any cell edits in that row, so the salvage value
            // set can be rebuilt more than once for one row.
            UpdateSums();
        }
    }
}
