/*
 * Shows a dialog for editing diameter classes, length classes and per-length margins, all held in
 * a LengthDiameterDefinitionViewModel built from the values and limits passed to the constructor
 * and bound to contentGrid. The cell-edit handlers parse each typed integer into the matching view
 * model entry and raise HasChanges only when the value differs. The OK button runs VerifyValues
 * and closes with DialogResult true only when every check passes. The caller can then read
 * HasChanges and the view model. The scroll handler keeps the length-class grid and the margin
 * grid at the same horizontal offset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using App.Threading;
using SilviA.ViewModel;

namespace SilviA
{
    /// <summary>
    /// Interaction logic for LengthDiameterDefinitionWindow.xaml
    /// </summary>
    public partial class LengthDiameterDefinitionWindow : Window
    {

        /// <summary>
        /// Created once in the constructor; every handler reads it, and callers get the same
        /// instance back through GetLengthDiameterDefinitionViewModel.
        /// </summary>
        LengthDiameterDefinitionViewModel viewModel;
        public LengthDiameterDefinitionWindow(MatrixValueRowCollection values,
            List<int> lengthMargin,
            int maxDia,
            int maxLen)
        {
            // Must run before SetLanguageDictionary, which reads the Name of each control that
            // InitializeComponent creates.
            InitializeComponent();
            SetLanguageDictionary();

            viewModel = new LengthDiameterDefinitionViewModel(values, lengthMargin, maxDia, maxLen);
            // The data context is set on contentGrid, so bindings resolve against the view model
            // only inside that grid.
            contentGrid.DataContext = viewModel;
        }

        /// <summary>
        /// Each lookup filters the language DataView to the row whose TagId equals the control's
        /// Name, then takes that row's "Swedish" column, trimmed, as the control's text. If any
        /// lookup finds no row, dv[0] throws and the empty catch stops the method, so that control
        /// and every later one keep their XAML text.
        /// </summary>
        private void SetLanguageDictionary()
        {
            try
            {
                DataView dv;
                // OK and Cancel are looked up in the "dialogLengthAndDiameterClasses" source;
                // every other control is looked up in "dialogLengthAndDiameterClassesButtons",
                // loaded below.
                dv = LanguageHandler.GetLanguageForSource("dialogLengthAndDiameterClasses", AppInfo.Language).Tables["language"].DefaultView;
                dv.RowFilter = "TagId='" + okButton.Name + "'";
                okButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + cancelButton.Name + "'";
                cancelButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv = LanguageHandler.GetLanguageForSource("dialogLengthAndDiameterClassesButtons", AppInfo.Language).Tables["language"].DefaultView;
                dv.RowFilter = "TagId='" + diameterInputGroup.Name + "'";
                diameterInputGroup.Header = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + diameterInputLabel.Name + "'";
                diameterInputLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + diameterAddButton.Name + "'";
                diameterAddButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + marginInputGroup.Name + "'";
                marginInputGroup.Header = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + marginInputLabel.Name + "'";
                marginInputLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + marginUnitLabel.Name + "'";
                marginUnitLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + marginSetButton.Name + "'";
                marginSetButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + diameterClassesGroup.Name + "'";
                diameterClassesGroup.Header = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + diameterClassesLabel.Name + "'";
                diameterClassesLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthInputGroup.Name + "'";
                lengthInputGroup.Header = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthInputLabel.Name + "'";
                lengthInputLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthAddButton.Name + "'";
                lengthAddButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthRangeGroup.Name + "'";
                lengthRangeGroup.Header = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthRangeLabel.Name + "'";
                lengthRangeLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthStepLabel.Name + "'";
                lengthStepLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthStepButton.Name + "'";
                lengthStepButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthClassesGroup.Name + "'";
                lengthClassesGroup.Header = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthClassesLabel.Name + "'";
                lengthClassesLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + lengthMarginLabel.Name + "'";
                lengthMarginLabel.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + diameterRemoveButton.Name + "'";
                diameterRemoveButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + diameterUpdateButton.Name + "'";
                diameterUpdateButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + diameterRemoveButton.Name + "'";
                lengthRemoveButton.Content = dv[0]["Swedish"].ToString().Trim();
                dv.RowFilter = "TagId='" + diameterUpdateButton.Name + "'";
                lengthUpdateButton.Content = dv[0]["Swedish"].ToString().Trim();
            }
            catch { }
        }

        /// <summary>
        /// Reads the flag that the cell-edit handlers set when a parsed value differs from the
        /// stored one.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return viewModel.HasChanges;
            }
        }

        public LengthDiameterDefinitionViewModel GetLengthDiameterDefinitionViewModel()
        {
            return viewModel;
        }

        #region Grid Selection
        /// <summary>
        /// The clicked cell's column DisplayIndex is used as the class index, so each diameter
        /// class occupies one column.
        /// </summary>
        private void DiameterClassesDataGridCellClick(object sender, RoutedEventArgs e)
        {
            if (viewModel == null) return;

            var cell = sender as DataGridCell;

            if (cell == null) return;

            viewModel.SelectedDiameterIndex = cell.Column.DisplayIndex;
        }

        private void LengthClassesDataGridCellClick(object sender, RoutedEventArgs e)
        {
            if (viewModel == null) return;
            var cell = sender as DataGridCell;

            if (cell == null) return;

            viewModel.SelectedLengthIndex = cell.Column.DisplayIndex;
        }

        #endregion

        #region Grid Edit End
        /// <summary>
        /// When the text parses as an integer, it is stored as the column's NewValue, and
        /// HasChanges is set only if it differs from the old value. Otherwise the text is reset to
        /// the stored value. For example, with NewValue 20, typing "abc" restores "20", while
        /// typing "25" stores 25 and sets HasChanges.
        /// </summary>
        private void dgDiameterClasses_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            var textbox = e.EditingElement as TextBox;
            if (textbox != null)
            {
                int colInd = e.Column.DisplayIndex;
                int value;
                if (Int32.TryParse(textbox.Text, out value))
                {
                    if (value != viewModel.DiameterClasses[colInd].NewValue)
                    {
                        viewModel.HasChanges = true;
                    }
                    viewModel.DiameterClasses[colInd].NewValue = value;
                }
                else
                {
                    textbox.Text = viewModel.DiameterClasses[colInd].NewValue.ToString();
                }
            }
        }
        /// <summary>
        /// Same parse, compare and restore steps as the diameter grid, applied to
        /// LengthClasses[column].NewValue.
        /// </summary>
        private void dgLengthClasses_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            var textbox = e.EditingElement as TextBox;
            if (textbox != null)
            {
                int colInd = e.Column.DisplayIndex;
                int value;
                if (Int32.TryParse(textbox.Text, out value))
                {
                    if (value != viewModel.LengthClasses[colInd].NewValue)
                    {
                        viewModel.HasChanges = true;
                    }
                    viewModel.LengthClasses[colInd].NewValue = value;
                }
                else
                {
                    textbox.Text = viewModel.LengthClasses[colInd].NewValue.ToString();
                }
            }
        }
        /// <summary>
        /// The margin grid shares column indexes with the length-class grid: margin column i edits
        /// LengthClasses[i].Margin, not a separate list.
        /// </summary>
        private void dgLengthMargin_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            var textbox = e.EditingElement as TextBox;
            if (textbox != null)
            {
                int colInd = e.Column.DisplayIndex;
                int value;
                if (Int32.TryParse(textbox.Text, out value))
                {
                    if (value != viewModel.LengthClasses[colInd].Margin)
                    {
                        viewModel.HasChanges = true;
                    }
                    viewModel.LengthClasses[colInd].Margin = value;
                }
                else
                {
                    textbox.Text = viewModel.LengthClasses[colInd].Margin.ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// Checks run in order, and the first failure shows its message and returns false. The
        /// checks are: diameter classes strictly increasing, length classes strictly increasing,
        /// largest diameter below MaxDiameter, and largest length below MaxLength.
        /// </summary>
        public bool VerifyValues()
        {
            AppInfo.ClearKeyboardFocus();
            // Compares each adjacent pair (i-1, i). Equal neighbours fail too: 10, 20, 20 fails at
            // i = 2. A list with fewer than two entries skips the loop.
            int i = 1;
            while (i < viewModel.DiameterClasses.Count)
            {
                if (viewModel.DiameterClasses[i - 1].NewValue >= viewModel.DiameterClasses[i].NewValue)
                {
                    MessageBoxResult res = MessageBox.Show(
                        LanguageHandler.GetLanguageText("dialogLengthAndDiameterClassesButtons", "dialogLengthErr7"),
                        AppInfo.ProductLabel);
                    return false;
                }
                i++;
            }
            i = 1;
            while (i < viewModel.LengthClasses.Count)
            {
                if (viewModel.LengthClasses[i - 1].NewValue >= viewModel.LengthClasses[i].NewValue)
                {
                    MessageBoxResult res = MessageBox.Show(
                        LanguageHandler.GetLanguageText("dialogLengthAndDiameterClassesButtons", "dialogLengthErr8"),
                        AppInfo.ProductLabel);
                    return false;
                }
                i++;
            }

            // OrderBy then Last yields the largest NewValue. The bound is strict, so a largest
            // class of 60 with MaxDiameter 60 fails. Last throws on an empty sequence, so this
            // check needs at least one diameter class.
            if (viewModel.DiameterClasses.OrderBy(d => d.NewValue).Last().NewValue >= viewModel.MaxDiameter)
            {
                MessageBoxResult res = MessageBox.Show(
                    LanguageHandler.GetLanguageText("dialogLengthAndDiameterClassesButtons", "dialogLengthErr9"),
                    AppInfo.ProductLabel);
                return false;
            }

            // Same strict upper-bound check for length classes against MaxLength. It also needs at
            // least one length class.
            if (viewModel.LengthClasses.OrderBy(l => l.NewValue).Last().NewValue >= viewModel.MaxLength)
            {
                MessageBoxResult res = MessageBox.Show(
                    LanguageHandler.GetLanguageText("dialogLengthAndDiameterClassesButtons", "dialogLengthErr10"),
                    AppInfo.ProductLabel);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only horizontal changes are copied. Vertical scrolling is ignored because
        /// HorizontalChange is zero then. Setting the other grid to the same offset raises its own
        /// ScrollChanged. That event copies the offset back, which causes no further change, so the
        /// two grids settle. The catch covers FindScrollViewer returning null, for instance before
        /// the other grid's template has created its ScrollViewer.
        /// </summary>
        private void DgLengthClasses_OnScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (sender == lengthClassesGrid)
            {
                if (Math.Abs(e.HorizontalChange) > 0)
                {
                    try
                    {
                        FindScrollViewer(lengthMarginGrid).ScrollToHorizontalOffset(e.HorizontalOffset);
                    }
                    catch { }
                }
            }
            else
            {
                if (Math.Abs(e.HorizontalChange) > 0)
                {
                    try
                    {
                        FindScrollViewer(lengthClassesGrid).ScrollToHorizontalOffset(e.HorizontalOffset);
                    }
                    catch { }
                }
            }
        }


        /// <summary>
        /// Depth-first search of the visual tree that returns the first ScrollViewer found, the
        /// element itself included, or null if none exists.
        /// </summary>
        private static ScrollViewer FindScrollViewer(DependencyObject d)
        {
            if (d is ScrollViewer) return (ScrollViewer)d;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(d); i++)
            {
                var sv = FindScrollViewer(VisualTreeHelper.GetChild(d, i));
                if (sv != null) return sv;
            }
            return null;
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            AppInfo.ClearKeyboardFocus();
            // On a failed check the dialog stays open so the user can correct the values.
            if (!VerifyValues()) return;

            DialogResult = true;
            Close();
        }


        /// <summary>
        /// Marking Enter as handled in the preview phase keeps it from reaching the controls inside
        /// the grid.
        /// </summary>
        private void ContentGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Cancels the effect of pressing the enter key
            if (sender is Grid)
            {
                if (e.Key == Key.Return || e.Key == Key.Enter)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Tab moves focus to the next element and is marked handled, so the DataGrid's own Tab
        /// handling does not also run.
        /// </summary>
        private void DataGridCell_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                UIElement element = sender as UIElement;
                if (element != null)
                {
                    TraversalRequest request = new TraversalRequest(FocusNavigationDirection.Next);
                    element.MoveFocus(request);
                }
                e.Handled = true;
            }
        }
    }
}
