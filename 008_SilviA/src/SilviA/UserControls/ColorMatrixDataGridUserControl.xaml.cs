namespace SilviA.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;

        /// <summary>
    /// Interaction logic for ColorMatrixDataGridUserControl.xaml
    /// </summary>
    public partial class ColorMatrixDataGridUserControl : UserControl
    {
        public ColorMatrixDataGridUserControl()
        {
            this.InitializeComponent();
            this.CustomizeWpfToolkit();
        }

        private void CustomizeWpfToolkit()
        {
        }

        public ContextMenu GridContextMenu
        {
            get { return null;
                }
                set { this.Grid.ContextMenu = value;
                }
        }

        private void Grid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = (DependencyObject)e.OriginalSource;
            bool gotFocus = Grid.Focus(); // give the grid focus, to allow it to receive arrow keys events. 

            // iteratively traverse the visual tree
            while ((dep != null) &&
                    !(dep is DataGridCell) &&
                    !(dep is DataGridColumnHeader))
            {
                dep = VisualTreeHelper.GetParent(dep);
            }

            if (dep == null)
                return;

            // Only header clicks change the selection. Clicks inside a cell fall through to the
            // grid's default handling, since the event is never marked handled.
            if (dep is DataGridColumnHeader)
            {
                var grid = (DataGrid)e.Source;  // grid is the sendinf DataGrid
                // if CTRL not pressed then empty cell selection in grid.
                if (!(Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
                    grid.SelectedCells.Clear();
                // A filler header past the last column reports -1, so nothing is added; without
                // Ctrl the selection has still been emptied above.
                int columnDisplayIndex = (dep as DataGridColumnHeader).DisplayIndex; // this gives you the columnDisplayIndex that was clicked
                if (columnDisplayIndex < 0)
                    return;
                for (int rowIndex = 0; rowIndex < grid.Items.Count; rowIndex++)
                {
                    // create a cellinfo for the cell you want to add to the selected cells collection
                    grid.CurrentCell = new DataGridCellInfo(grid.Items[rowIndex], grid.ColumnFromDisplayIndex(columnDisplayIndex));
                    // Skips cells already selected, so a Ctrl-click on a column that is already
                    // selected adds no duplicates. CurrentCell ends on the last row.
                    if (grid.SelectedCells.Contains(grid.CurrentCell) == false)
                        grid.SelectedCells.Add(grid.CurrentCell);
                }
            }
        }

        private void CheckBox1_Click(object sender, RoutedEventArgs e)
        {
            // Only the first matching view model is marked. A DataContext of neither type records
            // no change.
            var vmAptFileHandler = this.DataContext as ViewModel.AptFileHandler;
            if (vmAptFileHandler != null)
            {
                vmAptFileHandler.HasChanges = true;
                return;
            }

            var vmProductDefinitionHandler = this.DataContext as ViewModel.StanForD_v3p6.ProductDefinitionHandler;
            if (vmProductDefinitionHandler != null)
            {
                vmProductDefinitionHandler.HasChanges = true;
            }


        }
    }

}
