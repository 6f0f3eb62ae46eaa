/*
 * A WPF control that shows an ImportFdiViewModel's list of Leverans items in a data grid, with
 * buttons that set or clear each item's IsSelected. The constructor sets translated column headers
 * and button captions. The view model is not read at construction; it is taken from the
 * DataContext the first time a mark or unmark button is clicked. A left-click handler selects the
 * clicked cell or its row, and that grid selection is what MarkAllButton_Click uses to limit
 * marking to chosen rows.
 */
#pragma warning disable CS1591
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Collections;
using SilviA.Properties;
using System.Xml.Schema;
using EvdaNix.Schema.StanForD;

namespace SilviA.UserControls {
    public partial class ImportFdiUserControl : UserControl {

        private ImportFdiViewModel _importFdiViewModel;

        public ImportFdiUserControl() {
            InitializeComponent();
            SetLanguage();
        }

        /// <summary>
        /// Column headers are looked up by fixed keys, and the buttons by their Name. There is no
        /// try/catch here, so a key with no matching row makes l[0] throw out of the constructor.
        /// </summary>
        private void SetLanguage() {
            var l = LanguageHandler.GetLanguageForSource(SilviA.Properties.LanguageResource.ImportFdiTable, global::App.Threading.AppInfo.Language).Tables["Language"].DefaultView;

            l.RowFilter = "Language = 'FirstColumn'";
            FirstColumn.Header = l[0]["Translation"].ToString().Trim();
            l.RowFilter = "Language = 'SecondColumn'";
            SecondColumn.Header = l[0]["Translation"].ToString().Trim();
            l.RowFilter = "Language = 'ThirdColumn'";
            ThirdColumn.Header = l[0]["Translation"].ToString().Trim();
            l.RowFilter = "Language = 'FourthColumn'";
            FourthColumn.Header = l[0]["Translation"].ToString().Trim();
            l.RowFilter = "Language = 'FifthColumn'";
            FifthColumn.Header = l[0]["Translation"].ToString().Trim();
            l.RowFilter = "Language = 'SixthColumn'";
            SixthColumn.Header = l[0]["Translation"].ToString().Trim();

            l.RowFilter = "Language = '" + MarkAllButton.Name + "'";
            MarkAllButton.Content = l[0]["Translation"].ToString().Trim();
            l.RowFilter = "Language = '" + UnmarkAllButton.Name + "'";
            UnmarkAllButton.Content = l[0]["Translation"].ToString().Trim();
        }

        /// <summary>
        /// The click selects the cell, or its whole row in FullRow mode, instead of starting an
        /// edit. Other selection units get focus only.
        /// </summary>
        private void DataGridCell_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            var dataGridCell = sender as DataGridCell;
            if (dataGridCell == null) return;
            // we never want a switch to edit mode on click
            // instead we always want cells selected
            if (dataGridCell.IsEditing) {
                return;
            }
            if (!dataGridCell.IsFocused) {
                var handled = dataGridCell.Focus();
            }

            // The cell's grid is found by walking up the visual tree, because the sender carries
            // no direct grid reference here.
            var dataGrid = General.FindVisualParent<DataGrid>(dataGridCell);
            if (dataGrid == null) {
                return;
            }

            if (dataGrid.SelectionUnit == DataGridSelectionUnit.Cell) {
                if (!dataGridCell.IsSelected)
                    dataGridCell.IsSelected = true;
            }
            else if (dataGrid.SelectionUnit == DataGridSelectionUnit.FullRow) {
                var dataGridRow = General.FindVisualParent<DataGridRow>(dataGridCell);
                if (dataGridRow == null) return;
                if (!dataGridRow.IsSelected)
                    dataGridRow.IsSelected = true;
            }

        }

        /// <summary>
        /// The view model is cached on first use, so a later change of DataContext is not seen.
        /// </summary>
        private void MarkAllButton_Click(object sender, RoutedEventArgs e) {
            if (_importFdiViewModel == null) {
                var viewmodel = this.DataContext as ImportFdiViewModel;
                if (viewmodel != null) _importFdiViewModel = viewmodel;
            }
            // A null list means nothing is loaded yet, and the click does nothing.
            if (_importFdiViewModel.ImportPresentationObjectList == null) {
                return;
            }

            // Om någon cell har markerats så ska bara markerade celler markeras
            if (ImportDataGrid.SelectedCells.Count > 1) {
                // Each selected item is cast to Leverans. Several cells in one row
                // just mark that row again.
                using (IEnumerator<DataGridCellInfo> e2 = ImportDataGrid.SelectedCells.GetEnumerator()) {
                    while (e2.MoveNext()) {
                        ((Leverans)e2.Current.Item).IsSelected = true;
                    }
                }
            }
            else {
                // With one or no selected cells, every item is marked. A single clicked cell
                // therefore does not limit marking, while selecting cells in two rows marks just
                // those two rows.
                using (IEnumerator<Leverans> enumerator = _importFdiViewModel.ImportPresentationObjectList.GetEnumerator()) {
                    while (enumerator.MoveNext()) {
                        enumerator.Current.IsSelected = true;
                    }
                }
            }


        }

        /// <summary>
        /// Every item is cleared, whatever cells are selected in the grid.
        /// </summary>
        private void UnmarkAllButton_Click(object sender, RoutedEventArgs e) {
            if (_importFdiViewModel == null) {
                var viewmodel = this.DataContext as ImportFdiViewModel;
                if (viewmodel != null) _importFdiViewModel = viewmodel;
            }
            using (IEnumerator<SilviA.Classes.Leverans> enumerator = _importFdiViewModel.ImportPresentationObjectList.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    enumerator.Current.IsSelected = false;
                }
            }
        }


    }

}
