/*
 * Two one-way WPF multi-value converters tell a data grid whether a column index or a cell sits at
 * the end of the table held by the bound view model, returning a boolean. Each takes values[0] as
 * the thing to test and values[1] as the view model. The view model's concrete type picks which
 * DataView's table is measured, and an unrecognised view model gives false. Both production
 * aliases resolve to HarvestedProductionHandler, so a handler of that type enters both of its
 * branches.
 */
using System;
using System.Windows.Data;
using VmProduction_v2p1 =
    SilviA.ViewModel.HarvestedProductionHandler;
using VmProduction_v3p6 =
    SilviA.ViewModel.HarvestedProductionHandler;
using VmPrd = SilviA.ViewModel.PrdFileHandler;
using VmSimproj = SilviA.ViewModel.SimprojFileHandler;
using System.Data;
using System.Windows.Controls;

namespace SilviA.Classes
{
    public class LastColumnConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        /// <summary>
        /// values must hold at least two items, or indexing throws. values[0] is converted with
        /// Convert.ToInt32, so a null index becomes 0 and a non-numeric one throws.
        /// </summary>
        public object Convert(object[] values, Type targetType,
                              object parameter, System.Globalization.CultureInfo culture)
        {

            if (values[1] is VmProduction_v2p1)
            {
                var count =
                    (values[1] as VmProduction_v2p1).ProductionGridDataView.
                    Table.Columns.Count;
                // Production grids match count - 2, the table's second-to-last column, while the
                // assortment and stock grids below match count - 1. With six table columns, index
                // 4 is the match for production and index 5 for the others. The count is of
                // DataTable columns, not of grid columns.
                if (System.Convert.ToInt32(values[0]) == count - 2)
                {
                    return true;
                }
            }

            if (values[1] is VmProduction_v3p6)
            {
                var count =
                    (values[1] as VmProduction_v3p6).ProductionGridDataView.
                    Table.Columns.Count;
                if (System.Convert.ToInt32(values[0]) == count - 2)
                {
                    return true;
                }
            }

            if (values[1] is VmPrd)
            {
                var count =
                     (values[1] as VmPrd).AssortmentInfoDataView.
                    Table.Columns.Count;
                if (System.Convert.ToInt32(values[0]) == count - 1)
                {
                    return true;
                }
            }

            if (values[1] is VmSimproj)
            {
                var count =
                    (values[1] as VmSimproj).StocknotaDatagridDataview.
                    Table.Columns.Count;
                if (System.Convert.ToInt32(values[0]) == count - 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only suitable for one-way bindings, since nothing is produced back for the sources.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes,
                                    object parameter, System.Globalization.CultureInfo culture)
        {


            return null;

        }

        #endregion
    }

    public class LastRowConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType,
                              object parameter, System.Globalization.CultureInfo culture)
        {

            // values[0] must be a DataGridCell whose DataContext is a DataRowView, or the casts
            // below throw. Cells in the column displayed first are never marked.
            if (values[0] is DataGridCell && values[1] is VmProduction_v2p1)
            {
                var cell = values[0] as DataGridCell;
                if (cell.Column.DisplayIndex == 0)
                {
                    return false;
                }
                // The row's position comes from scanning the cell's table in storage order and
                // comparing each DataRow to the cell's row, so sorting or filtering in the view
                // does not change it. A row that is not found leaves index at the row count, and
                // each call is linear in the number of rows.
                var table = ((DataRowView)cell.DataContext).Row.Table;
                var index = 0;
                foreach (DataRow row in table.Rows)
                {
                    if (row.Equals(((DataRowView)cell.DataContext).Row))
                    {
                        break;
                    }
                    index++;
                }
                var count = (values[1] as VmProduction_v2p1).
                    ProductionGridDataView.Table.Rows.Count;
                // With ten rows, the last one sits at index 9, matching 10 - 1. The count comes
                // from the view model's table, not from the cell's.
                if (index == count - 1)
                {
                    return true;
                }
            }

            if (values[0] is DataGridCell && values[1] is VmProduction_v3p6)
            {
                var cell = values[0] as DataGridCell;
                var table = ((DataRowView)cell.DataContext).Row.Table;
                var index = 0;
                foreach (DataRow row in table.Rows)
                {
                    if (row.Equals(((DataRowView)cell.DataContext).Row))
                    {
                        break;
                    }
                    index++;
                }
                var count = (values[1] as VmProduction_v3p6).
                    ProductionGridDataView.Table.Rows.Count;
                if (index == count - 1)
                {
                    return true;
                }
            }

            if (values[0] is DataGridCell && values[1] is VmPrd)
            {
                var cell = values[0] as DataGridCell;
                if (cell.Column.DisplayIndex == 0)
                {
                    return false;
                }
                var table = ((DataRowView) cell.DataContext).Row.Table;
                var index = 0;
                foreach (DataRow row in table.Rows)
                {
                    if (row.Equals(((DataRowView) cell.DataContext).Row))
                    {
                        break;
                    }
                    index++;
                }
                var count = ((VmPrd) values[1]).AssortmentInfoDataView.Table.Rows.Count;
                if (index == count - 1)
                {
                    return true;
                }
            }

            
            if (values[0] is DataGridCell && values[1] is VmSimproj)
            {
                var cell = values[0] as DataGridCell;
                if (cell.Column.DisplayIndex == 0)
                {
                    return false;
                }
                var table = ((DataRowView)cell.DataContext).Row.Table;
                var index = 0;
                foreach (DataRow row in table.Rows)
                {
                    if (row.Equals(((DataRowView)cell.DataContext).Row))
                    {
                        break;
                    }
                    index++;
                }
                var count = (values[1] as VmSimproj).StocknotaDatagridDataview.
                    Table.Rows.Count;
                if (index == count - 1)
                {
                    return true;
                }
            }

            return false;

        }

        public object[] ConvertBack(object value, Type[] targetTypes,
                                    object parameter, System.Globalization.CultureInfo culture)
        {


            return null;

        }

        #endregion
    }
}
