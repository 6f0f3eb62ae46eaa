/*
 * Code-behind for a matrix editor built from several data grids. It localizes its captions and
 * lets a click on a column header select that whole column. After edits it marks the DataContext's
 * handler as changed, and it keeps neighbouring grids scrolled in step. Edits end in UpdateSums,
 * which works with either of two handler types. Scroll events find the inner ScrollViewer of
 * DistributionDataGrid and of HorizontalDataGrid and cache each in a field, so vertical moves are
 * mirrored in the first grid and horizontal moves in the second.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using App.Threading;
using SilviA.Classes;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for DistributionMatrixDataGridUserControl.xaml
    /// </summary>
    public partial class DistributionMatrixDataGridUserControl : UserControl
    {
        public DistributionMatrixDataGridUserControl()
        {
            InitializeComponent();
            InitializeLanguage();
        }

        /// <summary>
        /// All captions come from PIECESIZE_INFO_BOX using the same scheme: filter on FORMNAME,
        /// then take the trimmed TEXTPOST of row 0. The description column uses the fixed key
        /// 'dgcSpecies' instead of a control name. A missing row throws, and the empty catch leaves
        /// that caption and all later ones at their XAML values.
        /// </summary>
        private void InitializeLanguage()
        {
            try
            {
                var languageHandler = ViewModel.LanguageHandler.GetLanguageForSource("PIECESIZE_INFO_BOX", AppInfo.Language).Tables["LanguageData"].DefaultView;

                languageHandler.RowFilter = "FORMNAME = '" + MatrixGroupBox.Name + "'";
                MatrixGroupBox.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();
                languageHandler.RowFilter = "FORMNAME = '" + MatrixCheckBox.Name + "'";
                MatrixCheckBox.Content = languageHandler[0]["TEXTPOST"].ToString().Trim();

                languageHandler.RowFilter = "FORMNAME = '" + ProductGroupBox.Name + "'";
                ProductGroupBox.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();

                languageHandler.RowFilter = "FORMNAME = '" + ChannelGroupBox.Name + "'";
                ChannelGroupBox.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();
                languageHandler.RowFilter = "FORMNAME = '" + ChannelCheckBox.Name + "'";
                ChannelCheckBox.Content = languageHandler[0]["TEXTPOST"].ToString().Trim();
                languageHandler.RowFilter = "FORMNAME = '" + NoteGroupBox.Name + "'";
                NoteGroupBox.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();
                languageHandler.RowFilter = "FORMNAME = 'dgcSpecies'";
                DescriptionColumn.Header = languageHandler[0]["TEXTPOST"].ToString().Trim();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setting it hands the menu to AssortmentDataGrid; reading it always returns null, not
        /// that grid's menu.
        /// </summary>
        public ContextMenu GridContextMenu
        {
            get
            {
                return null;
            }

            set
            {
                AssortmentDataGrid.ContextMenu = value;
            }
        }

        /// <summary>
        /// Walks up from the clicked element to the nearest cell, column header or DataGrid. Only a
        /// column header leads to action, which selects every cell of that column; clicks on cells
        /// or empty grid area only focus the grid.
        /// </summary>
        public void Grid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DependencyObject originalSource = (DependencyObject)e.OriginalSource;
            bool messageBoxResult = AssortmentDataGrid.Focus();

            while ((originalSource != null) && !(originalSource is DataGridCell) && !(originalSource is DataGridColumnHeader) && !(originalSource is DataGrid))
            {
                originalSource = VisualTreeHelper.GetParent(originalSource);
            }

            var dataGridColumnHeader = originalSource as DataGridColumnHeader;

            if (dataGridColumnHeader != null)
            {
                // e.Source is cast, so the handler must be attached to a DataGrid.
                var myDataGrid = (DataGrid)e.Source;

                // clear previous selection except when ctrl key is down
                if (!Keyboard.IsKeyDown(Key.LeftCtrl))
                {
                    if (!Keyboard.IsKeyDown(Key.RightCtrl))
                    {
                        myDataGrid.SelectedCells.Clear();
                    }
                }

                int currentColumn = dataGridColumnHeader.DisplayIndex;
                // A header not tied to a column reports a negative index, and the method returns
                // here, although an unmodified click has already cleared the selection.
                if (currentColumn < 0)
                {
                    return;
                }

                // Example: with 3 rows and a click on the header at index 2, cells (row 0, 2),
                // (row 1, 2) and (row 2, 2) are added. With Ctrl held, cells already selected are
                // skipped by the Contains check, so none is added twice. CurrentCell ends on the
                // last row.
                for (int i = 0; i < myDataGrid.Items.Count; ++i)
                {
                    myDataGrid.CurrentCell = new DataGridCellInfo(myDataGrid.Items[i], myDataGrid.Columns[currentColumn]);

                    if (!myDataGrid.SelectedCells.Contains(myDataGrid.CurrentCell))
                    {
                        myDataGrid.SelectedCells.Add(myDataGrid.CurrentCell);
                    }
                }
            }
        }

        private void AssortmentDistributionDataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // A diameter column (Cell1 to Cell40) shows and takes the distribution of its cell, not the cell.
            if (e.PropertyType == typeof(ViewModel.MatrixCellValueInfo))
                ((DataGridBoundColumn)e.Column).Binding = new System.Windows.Data.Binding(e.PropertyName + ".Distribution");
        }

        /// <summary>
        /// Ends of both cell edits and row edits go through UpdateSums.
        /// </summary>
        private void AssortmentDistributionDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            UpdateSums();
        }

        /// <summary>
        /// Updates the sums in the DataGrid related to it's source (DataContext).
        /// </summary>
        public void UpdateSums()
        {
            // Either handler type gets HasChanges set and has its selected product's
            // SetSalvageValueSet called; a null or any other DataContext leaves everything
            // untouched.
            if (DataContext is ViewModel.AptFileHandler)
            {
                var aptFileHandler = DataContext as ViewModel.AptFileHandler;
                aptFileHandler.HasChanges = true;
                aptFileHandler.SelectedProduct.SetSalvageValueSet();
            }
            else if (DataContext is ViewModel.StanForD_v3p6.ProductDefinitionHandler)
            {
                var aptFileHandler = DataContext as ViewModel.StanForD_v3p6.ProductDefinitionHandler;
                aptFileHandler.HasChanges = true;
                aptFileHandler.SelectedProduct.SetSalvageValueSet();
            }
        }

        /// <summary>
        /// Inner ScrollViewers of DistributionDataGrid and HorizontalDataGrid, found when first
        /// needed and then reused; a null result is looked up again on the next scroll.
        /// </summary>
        ScrollViewer Part2ScrollViewer = null;
        ScrollViewer AssortmentHeaderScrollViewer = null;

        /// <summary>
        /// Offsets are copied as absolute values, so a grid scrolled to vertical offset 40 puts
        /// DistributionDataGrid at 40 too, whatever the size of this step. A zero change on an axis
        /// leaves that partner grid untouched.
        /// </summary>
        private void AssortmentDistributionDataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (e.VerticalChange != 0)
            {
                if (Part2ScrollViewer == null)
                    Part2ScrollViewer = GetPart2ScrollViewer();

                if (Part2ScrollViewer != null)
                    Part2ScrollViewer.ScrollToVerticalOffset(e.VerticalOffset);
            }

            if (e.HorizontalChange != 0)
            {
                if (AssortmentHeaderScrollViewer == null)
                    AssortmentHeaderScrollViewer = GetAssortmentHeaderScrollViewer();

                if (AssortmentHeaderScrollViewer != null)
                    AssortmentHeaderScrollViewer.ScrollToHorizontalOffset(e.HorizontalOffset);
            }
        }

        /// <summary>
        /// Searches only two levels of the grid's visual tree, its direct children and their
        /// children, and returns the first ScrollViewer it finds. Before the template has produced
        /// those children, it returns null.
        /// </summary>
        private ScrollViewer GetAssortmentHeaderScrollViewer()
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount((DependencyObject)HorizontalDataGrid); i++)
            {
                // Get all top level visual children.
                DependencyObject obj = VisualTreeHelper.GetChild((DependencyObject)HorizontalDataGrid, i);

                // Go to a lower level.
                for (int i2 = 0; i2 < VisualTreeHelper.GetChildrenCount(obj); i2++)
                {
                    DependencyObject obj2 = VisualTreeHelper.GetChild(obj, i2);

                    // Get the ScrollViewer object.
                    if (obj2 is ScrollViewer)
                    {
                        return obj2 as ScrollViewer;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Same two-level search as GetAssortmentHeaderScrollViewer, but on DistributionDataGrid.
        /// </summary>
        private ScrollViewer GetPart2ScrollViewer()
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount((DependencyObject)DistributionDataGrid); i++)
            {
                // Get all top level visual children.
                DependencyObject obj = VisualTreeHelper.GetChild((DependencyObject)DistributionDataGrid, i);

                // Go to a lower level.
                for (int i2 = 0; i2 < VisualTreeHelper.GetChildrenCount(obj); i2++)
                {
                    DependencyObject obj2 = VisualTreeHelper.GetChild(obj, i2);

                    // Get the ScrollViewer object.
                    if (obj2 is ScrollViewer)
                    {
                        return obj2 as ScrollViewer;
                    }
                }
            }

            return null;
        }

        private void AssortmentDistributionDataGrid_RowEditEnding(object sender, DataGridRowEditEndingEventArgs e)
        {
            UpdateSums();
        }
    }
}
