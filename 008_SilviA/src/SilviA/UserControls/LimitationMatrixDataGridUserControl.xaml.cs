using SilviA.ViewModel;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace SilviA.UserControls
{
    public partial class LimitationMatrixDataGridUserControl : UserControl
    {
        public LimitationMatrixDataGridUserControl()
        {
            InitializeComponent();
            SetTextsFromLanguage();
        }
        private void SetTextsFromLanguage()
        {
            // Captions are read in order. The first failing lookup leaves that caption and all
            // later ones unset.
            try
            {
                DataView tb = ViewModel.LanguageHandler.GetLanguageForSource("LimitationMatrixDataGridUC", Properties.Settings.Default.Language).Tables["Control"].DefaultView;
                // Groupbox Header
                tb.RowFilter = "CtrlName = '" + TopGroupBox.Name + "'";
                TopGroupBox.Header = tb[0]["Header"].ToString().Trim();
                // Label Text
                tb.RowFilter = "CtrlName = '" + TopLabel.Name + "'";
                TopLabel.Content = tb[0]["Header"].ToString().Trim();
                // Groupbox Header
                tb.RowFilter = "CtrlName = '" + BottomGroupBox.Name + "'";
                BottomGroupBox.Header = tb[0]["Header"].ToString().Trim();
                // Label Text
                tb.RowFilter = "CtrlName = '" + BottomLabel.Name + "'";
                BottomLabel.Content = tb[0]["Header"].ToString().Trim();

            }
            catch { }
        }
        //------------------------------------------------------------------------------------
        public ContextMenu GridContextMenu
        {
            get { return null; }
            // The property only forwards a menu to the inner grid; it never reads one back.
            set { AssortmentLimitationDataGrid.ContextMenu = value; }
        } 
        //------------------------
        public void Grid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //Check if we clicked in the header of a column
            DependencyObject dep = (DependencyObject)e.OriginalSource;

            //The user might have clicked on the border or gridline around the header so lets check they didn't
            bool focus = AssortmentLimitationDataGrid.Focus(); // on every preview mouse button down, the datagrid must have focus to avoid Copy/Paste errors
                                                               //iteratively traverse the visual tree
            while ((dep != null) && !(dep is DataGridCell) && !(dep is DataGridColumnHeader) && !(dep is DataGrid))
            {
                // Climb the visual tree until reaching a cell, a column header or the grid itself.
                // Reaching null means none of them was hit.
                DependencyObject parent = VisualTreeHelper.GetParent(dep);

                dep = parent;
            }

            //now check what the source was from the loop
            if (dep is DataGridColumnHeader)
            {
                //clicked on the Header

                //clear any previous selection
                DataGrid dg = ((DataGrid)e.Source);
                // The selection is cleared only when neither Ctrl key is held, so Ctrl+click adds
                // another column to the existing selection.
                if (!Keyboard.IsKeyDown(Key.LeftCtrl))
                {
                    if (!Keyboard.IsKeyDown(Key.RightCtrl))
                        dg.SelectedCells.Clear();
                }

                //select the whole column
                int ind = ((dep as DataGridColumnHeader).DisplayIndex);
                // A header with no column reports a negative index, and Columns cannot be indexed
                // with it.
                if (ind < 0)
                    return;
                for (int i = 0; i < dg.Items.Count; i++)
                {
                    // The current cell moves row by row and ends on the last row of the column.
                    dg.CurrentCell = new DataGridCellInfo(dg.Items[i], dg.Columns[ind]);
                    // Cells already selected are skipped, so Ctrl+clicking the same column again
                    // adds no duplicates.
                    if (!dg.SelectedCells.Contains(dg.CurrentCell))
                        dg.SelectedCells.Add(dg.CurrentCell);
                }
            }
        }
        private void AssortmentLimitationDataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // A diameter column (Cell1 to Cell40) shows and takes the limitation of its cell, not the cell.
            if (e.PropertyType == typeof(MatrixCellValueInfo))
                ((DataGridBoundColumn)e.Column).Binding = new System.Windows.Data.Binding(e.PropertyName + ".Limitation");
        }
        private void AssortmentLimitationDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // The data context may be either handler type. Whichever one it is gets HasChanges
            // set, and any other type is left untouched.
            AptFileHandler h = this.DataContext as AptFileHandler;
            if (h != null) { h.HasChanges = true; }
            ViewModel.StanForD_v3p6.ProductDefinitionHandler prodHandler = this.DataContext as ViewModel.StanForD_v3p6.ProductDefinitionHandler;
            if (prodHandler != null) { prodHandler.HasChanges = true; }
        }
    }
}
