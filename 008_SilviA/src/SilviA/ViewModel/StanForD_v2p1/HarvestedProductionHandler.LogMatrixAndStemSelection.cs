/*
 * Builds the DataTables behind the log-matrix grids and drives the species, stem and stem-profile
 * selection of a harvested-production view model. BuildCombinedLogMatrix lays out an empty grid of
 * sorted diameter and length classes that ends in a total column and a total row. AddToMatrixCell
 * adds a value into one cell and into the matching totals, and NormalizeColumnsByTotal rescales
 * the filled grid to per-mille shares of the grand total. The useLengthColumns field decides
 * whether lengths or diameters become the columns, both when building and when looking up cells.
 * Choosing a species rebuilds the stem list and selects its first entry, which in turn loads and
 * shows that stem's profile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.Windows;
using SilviA.Classes;

namespace SilviA.ViewModel.StanForD_v2p1
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {

        /// <summary>
        /// Created lazily, so readers never get null. The stem list builders clear and refill this
        /// same instance rather than replacing it.
        /// </summary>
        public SortableObservableCollection<IDValueObject> StemProfileList 
        {
            get
            {
                if (stemProfileItems == null)
                {
                    stemProfileItems = new SortableObservableCollection<IDValueObject>();
                }
                return stemProfileItems;
            }
            set => this.SetProperty(ref this.stemProfileItems, value);
        }

        /// <summary>
        /// Setting a non-null stem loads its profile before the property itself changes.
        /// </summary>
        public IDValueObject SelectedStem
        {
            get => selectedStemItem; 
            set
            {
                if (value != null)
                {
                    // The ID, as a string, is the key for the profile cache. The returned profile
                    // is not used here, because SelectStemProfile already publishes it through
                    // StemProfilePresentationObject and LogDataRowCollection. This runs even when
                    // the same stem is set again.
                    var logg = SelectStemProfile(value.ID.ToString());
                }
                this.SetProperty(ref this.selectedStemItem, value);
            }
        }


        /// <summary>
        /// Expects the layout made by BuildCombinedLogMatrix: column 0 holds labels, and the last
        /// column and last row hold totals, with the grand total in the bottom-right corner. Inner
        /// cells are rewritten as whole per-mille shares of that grand total, and the totals are
        /// then rebuilt from the new values.
        /// </summary>
        private void NormalizeColumnsByTotal(DataTable report_Data_Table)
        {
            decimal volume;
            // An empty or unparseable corner cell leaves volume at 0, so it takes the all-zero
            // branch below.
            decimal.TryParse(report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][report_Data_Table.Columns.Count - 1].ToString(), out volume);
            // With no total to divide by, every cell outside the label column becomes "0",
            // including the total row and column.
            if (volume == 0)
            {
                for (var count_col = 1; count_col < report_Data_Table.Columns.Count; count_col++)
                {
                    for (var count_row = 0; count_row < report_Data_Table.Rows.Count; count_row++)
                    {
                        report_Data_Table.Rows[count_row][count_col] = 0.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            else
            {

                // The bounds skip the label column, the total column and the total row, so only
                // inner cells are rescaled.
                for (var count_col = 1; count_col < report_Data_Table.Columns.Count - 1; count_col++)
                {
                    for (var count_row = 0; count_row < report_Data_Table.Rows.Count - 1; count_row++)
                    {
                        decimal col_volume;
                        decimal.TryParse(report_Data_Table.Rows[count_row][count_col].ToString(), out col_volume);
                        // Example: a cell of 25 with a grand total of 250 gives 0.1, stored as
                        // 100. Math.Round on a decimal rounds halves to even, so 12.5 becomes 12.
                        var ratio = col_volume / volume;
                        report_Data_Table.Rows[count_row][count_col] = Convert.ToInt32(Math.Round(ratio * 1000));
                    }
                }
                // The totals are first set to zero, then each per-mille cell is added onto its
                // column total, its row total and the corner cell.
                for (var count_col = 1; count_col < report_Data_Table.Columns.Count; count_col++)
                {
                    report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][count_col] = 0.ToString(CultureInfo.InvariantCulture);
                }
                for (var count_row = 0; count_row < report_Data_Table.Rows.Count; count_row++)
                {
                    report_Data_Table.Rows[count_row][report_Data_Table.Columns.Count - 1] = 0.ToString(CultureInfo.InvariantCulture);
                }
                // Because each cell was rounded on its own, the rebuilt corner is the sum of the
                // rounded shares and can differ slightly from 1000. For example, three cells of
                // 1/3 each give 333 + 333 + 333 = 999.
                for (var count_col = 1; count_col < report_Data_Table.Columns.Count - 1; count_col++)
                {
                    for (var count_row = 0; count_row < report_Data_Table.Rows.Count - 1; count_row++)
                    {
                        decimal row_col_value, null_val;
                        // The inner cells now hold ints and the totals hold strings, so each is
                        // read back through ToString and TryParse before adding.
                        decimal.TryParse(report_Data_Table.Rows[count_row][count_col].ToString(), out row_col_value);
                        decimal.TryParse(report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][count_col].ToString(), out null_val);
                        report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][count_col] = (row_col_value + null_val).ToString(CultureInfo.InvariantCulture);
                        decimal.TryParse(report_Data_Table.Rows[count_row][report_Data_Table.Columns.Count - 1].ToString(), out null_val);
                        report_Data_Table.Rows[count_row][report_Data_Table.Columns.Count - 1] = (row_col_value + null_val).ToString(CultureInfo.InvariantCulture);
                        decimal.TryParse(report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][report_Data_Table.Columns.Count - 1].ToString(), out null_val);
                        report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][report_Data_Table.Columns.Count - 1] = (row_col_value + null_val).ToString(CultureInfo.InvariantCulture);
                    }
                }
            }

        }
        /// <summary>
        /// Adds the number ni to one inner cell and keeps the layout's totals in step: the cell's
        /// column total, its row total and the grand total in the corner. A value that is not a
        /// decimal is ignored entirely.
        /// </summary>
        private void AddToMatrixCell(DataTable report_Data_Table, string FIRST_COLUMN_NAME, string first_column_name, string ni)
        {
            decimal ni_decimal;
            if (!decimal.TryParse(ni, out ni_decimal)) return;
            var count_col = 1;
            var count_row = 0;
            // With length columns, FIRST_COLUMN_NAME picks the column and first_column_name picks
            // the row. Otherwise the two roles swap, so a caller can pass the same pair whichever
            // way the grid is oriented.
            if (useLengthColumns)
            {
                // Columns are matched on Caption, which BuildCombinedLogMatrix sets to the same
                // text as ColumnName.
                while (count_col < report_Data_Table.Columns.Count - 1)
                {
                    if (report_Data_Table.Columns[count_col].Caption == FIRST_COLUMN_NAME)
                    {
                        break;
                    }
                    count_col++;
                }
                // Rows are matched on the text in column 0. If no label matches, a search stops on
                // the last index, so the value is added at the total row or total column instead.
                while (count_row < report_Data_Table.Rows.Count - 1)
                {
                    if (report_Data_Table.Rows[count_row][0].ToString() == first_column_name)
                        break;
                    count_row++;
                }
            }
            else
            {
                while (count_col < report_Data_Table.Columns.Count - 1)
                {
                    if (report_Data_Table.Columns[count_col].Caption == first_column_name)
                    {
                        break;
                    }
                    count_col++;
                }
                while (count_row < report_Data_Table.Rows.Count - 1)
                {
                    if (report_Data_Table.Rows[count_row][0].ToString() == FIRST_COLUMN_NAME)
                        break;
                    count_row++;
                }
            }
            decimal matrix_value;
            // Cells that were never written hold DBNull. Their ToString is empty and fails to
            // parse, so they count as 0.
            decimal.TryParse(report_Data_Table.Rows[count_row][count_col].ToString(), out matrix_value);
            report_Data_Table.Rows[count_row][count_col] = (matrix_value + ni_decimal);
            decimal.TryParse(report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][count_col].ToString(), out matrix_value);
            report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][count_col] = (matrix_value + ni_decimal);
            decimal.TryParse(report_Data_Table.Rows[count_row][report_Data_Table.Columns.Count - 1].ToString(), out matrix_value);
            report_Data_Table.Rows[count_row][report_Data_Table.Columns.Count - 1] = (matrix_value + ni_decimal);
            decimal.TryParse(report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][report_Data_Table.Columns.Count - 1].ToString(), out matrix_value);
            report_Data_Table.Rows[report_Data_Table.Rows.Count - 1][report_Data_Table.Columns.Count - 1] = (matrix_value + ni_decimal);
        }
        /// <summary>
        /// Creates the empty grid for a set of summaries. It has a label column and one column per
        /// distinct class sorted ascending, one row per distinct class of the other kind, and
        /// finally a total column and a total row. AddToMatrixCell and NormalizeColumnsByTotal rely
        /// on the totals being last.
        /// </summary>
        private DataTable BuildCombinedLogMatrix(List<ProductionInfoSummaryRow> list)
        {
            var Report_Data_Table = new DataTable();
            if (useLengthColumns)
            {
                Report_Data_Table.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("SilviA:Species", "Find3_LogMatrix_DBH")));
            }
            else
            {
                Report_Data_Table.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("SilviA:Species", "Find3_LogMatrix_Length")));
            }

            // Without length columns, diameters become columns and lengths become rows. With
            // length columns it is the other way round, and the label header reads DBH.
            if (!useLengthColumns)
            {
                var xes = GetSortedDiameters(list);
                for (var count = 0; count < xes.Count; count++)
                {
                    Report_Data_Table.Columns.Add();
                    // ColumnName is also set to the class value, and this works because
                    // GetSortedDiameters and GetSortedLengths return each value only once.
                    Report_Data_Table.Columns[count + 1].ColumnName = Report_Data_Table.Columns[count + 1].Caption = xes[count].ToString();
                }
                foreach (var item in GetSortedLengths(list))
                {
                    var row = Report_Data_Table.NewRow();
                    row[0] = item;
                    Report_Data_Table.Rows.Add(row);
                }
            }
            else
            {
                var yes = GetSortedLengths(list);
                for (var count = 0; count < yes.Count; count++)
                {
                    Report_Data_Table.Columns.Add();
                    Report_Data_Table.Columns[count + 1].ColumnName = Report_Data_Table.Columns[count + 1].Caption = yes[count].ToString();
                }
                foreach (var item in GetSortedDiameters(list))
                {
                    DataRow row = Report_Data_Table.NewRow();
                    row[0] = item;
                    Report_Data_Table.Rows.Add(row);
                }
            }
            // The total column is added after all class columns, so Columns.Count - 1 always
            // points at it.
            Report_Data_Table.Columns.Add();
            Report_Data_Table.Columns[Report_Data_Table.Columns.Count - 1].ColumnName = Report_Data_Table.Columns[Report_Data_Table.Columns.Count - 1].Caption = LanguageHandler.GetLanguageText("SilviA:SilviANew", "LogProductDialog_TotalHeaderTitle");
            var totalRow = Report_Data_Table.NewRow();
            totalRow[0] = LanguageHandler.GetLanguageText("SilviA:SilviANew", "LogProductDialog_TotalHeaderTitle");
            Report_Data_Table.Rows.Add(totalRow);
            // The total row has just been added, so this test always passes and the grid is always
            // made visible.
            if (Report_Data_Table.Rows.Count > 0)
            {
                ShowReportDataGrid = Visibility.Visible;
            }
            return Report_Data_Table;
        }
        /// <summary>
        /// Collects the distinct diameters found in the first row of each summary's ProductMatrix,
        /// where the second index runs over diameters, and returns them in ascending order. For
        /// example, diameters {40, 20} and {20, 30} give 20, 30, 40. An empty list gives an empty
        /// result.
        /// </summary>
        private static List<int> GetSortedDiameters(List<ProductionInfoSummaryRow> list)
        {
            var toReturn = new List<int>();
            foreach (var item in list)
            {
                for (var count = 0; count < item.ProductMatrix.GetLength(1); count++)
                {
                    if (!toReturn.Contains(item.ProductMatrix[0, count].diameter))
                    {
                        toReturn.Add(item.ProductMatrix[0, count].diameter);
                    }
                }
            }
            toReturn = toReturn.OrderBy(val => val).ToList();
            return toReturn;
        }
        /// <summary>
        /// Works like GetSortedDiameters, but reads lengths down the first column of each
        /// ProductMatrix, where the first index runs over lengths.
        /// </summary>
        private static List<int> GetSortedLengths(List<ProductionInfoSummaryRow> list)
        {
            var toReturn = new List<int>();
            foreach (var item in list)
            {
                for (var count = 0; count < item.ProductMatrix.GetLength(0); count++)
                {
                    if (!toReturn.Contains(item.ProductMatrix[count, 0].length))
                    {
                        toReturn.Add(item.ProductMatrix[count, 0].length);
                    }
                }
            }
            toReturn = toReturn.OrderBy(val => val).ToList();
            return toReturn;
        }


        /// <summary>
        /// Wraps one species group and product in a one-item list and hands it to
        /// GetCombinedLogMatrix, so a single log matrix goes through the same path as a combined
        /// one.
        /// </summary>
        public DataTable GetLogMatrix(string speciesGroupKey, string productKey, string ProductUserId, ProductMatrixReportType reportType)
        {
            var spss = new List<SpecieProductListViewItem>(){new SpecieProductListViewItem()
            {
                ProductKey = productKey, 
                SpeciesGroupKey = speciesGroupKey,
                ProductUserId = ProductUserId
            }
            };
            return GetCombinedLogMatrix(spss, reportType);
        }

        /// <summary>
        /// Builds only the column layout for one summary's matrix: a label column, one column per
        /// class taken in matrix order without sorting, and a total column. Unlike
        /// BuildCombinedLogMatrix, it adds no rows and no total row. When specie_group is true,
        /// lengths from the first index become columns; otherwise diameters from the second index
        /// do.
        /// </summary>
        private static DataTable BuildProductMatrixTable(ProductionInfoSummaryRow sum, bool specie_group)
        {
            var Report_Data_Table = new DataTable();

            #region create the datatable
            if (specie_group)
            {
                Report_Data_Table.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("SilviA:Species", "Find3_LogMatrix_DBH")));
            }
            else
            {
                Report_Data_Table.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("SilviA:Species", "Find3_LogMatrix_Length")));
            }


            if (specie_group)
            {
                for (var count = 0; count < sum.ProductMatrix.GetLength(0); count++)
                {
                    Report_Data_Table.Columns.Add();
                    Report_Data_Table.Columns[count + 1].Caption = Report_Data_Table.Columns[count + 1].ColumnName = sum.ProductMatrix[count, 0].length.ToString();
                }
            }
            else
            {
                for (var count = 0; count < sum.ProductMatrix.GetLength(1); count++)
                {
                    Report_Data_Table.Columns.Add();
                    Report_Data_Table.Columns[count + 1].Caption = Report_Data_Table.Columns[count + 1].ColumnName = sum.ProductMatrix[0, count].diameter.ToString();
                }
            }

            Report_Data_Table.Columns.Add();
            Report_Data_Table.Columns[Report_Data_Table.Columns.Count - 1].Caption = Report_Data_Table.Columns[Report_Data_Table.Columns.Count - 1].ColumnName = LanguageHandler.GetLanguageText("SilviA:SilviANew", "LogProductDialog_TotalHeaderTitle");
            #endregion

            return Report_Data_Table;
        }

        /// <summary>
        /// Fills StemProfileList with the stems of one species group and selects the first, which
        /// loads its profile through SelectedStem. Only the first machine's stems are read.
        /// </summary>
        public void CreateStemSelectionListByKey(string speciesGroupKey)
        {
            if (harvestedProductionInterface == null) return;
            if (harvestedProductionInterface.HarvestedProduction.Machine[0].Stem == null) return;

            // A repeated call with the same key leaves the list and selection as they are.
            // lastSpeciesGroupKey is only updated at the end, so the null-guard returns above do
            // not change it.
            if (speciesGroupKey == lastSpeciesGroupKey) return;
            IEnumerable<StemHarvestedProductionType> stem;
            // The all-species key takes every stem. Any other key keeps stems that have at least
            // one product whose sorting tree refers to that group key.
            if (speciesGroupKey == EvdaNix.Schema.StanForD.StanForD2010.V2p1.StanForDLookups.SingleSpeciesAllKey)
            {
                stem = harvestedProductionInterface.HarvestedProduction.Machine[0].Stem;
            }
            else
            {
                stem = harvestedProductionInterface.HarvestedProduction.Machine[0].Stem
                    .Where(xx => xx.GetProducts().Any(
                        yy => yy.GetSortingTree() != null &&
                        yy.GetSortingTree().ReferenceToGroup.ToList()
                        .Contains(speciesGroupKey)
                    ));
            }
            // The Where above is lazy, so it and the search filter are both evaluated during the
            // loop below.
            stem = SelectedSearchAttributesCollection.ApplySearchFilter<StemHarvestedProductionType>(stem);

            StemProfileList.Clear();
            if (stem != null)
            {
                foreach (var item in stem)
                {
                    // Only stems whose Item is a SingleTreeProcessedStemType are listed here. Null
                    // entries fail this test and are skipped.
                    if (item?.Item is SingleTreeProcessedStemType)
                    {
                        StemProfileList.Add(new IDValueObject(item.StemKey, item.StemNumber));
                    }
                }
            }
            // An empty list clears the selection, and the SelectedStem setter then loads no
            // profile.
            if (StemProfileList.Count > 0)
            {
                SelectedStem = StemProfileList[0];
            }
            else
            {
                SelectedStem = null;
            }


            lastSpeciesGroupKey = speciesGroupKey;
        }

        /// <summary>
        /// Same flow as CreateStemSelectionListByKey, but it matches the user-facing group id. It
        /// has no repeat-call check, and it lists every non-null stem, not only single-tree
        /// processed ones.
        /// </summary>
        public void CreateStemSelectionListByUserId(string speciesGroupUserId)
        {
            if (harvestedProductionInterface == null)
                return;
            if (harvestedProductionInterface.HarvestedProduction.Machine[0].Stem == null)
                return;

            IEnumerable<StemHarvestedProductionType> stem;
            if (speciesGroupUserId == EvdaNix.Schema.StanForD.StanForD2010.V2p1.StanForDLookups.SingleSpeciesAllKey)
            {
                stem = harvestedProductionInterface.HarvestedProduction.Machine[0].Stem;
            }
            else
            {
                // Resolves the user id to the internal group keys whose UserSpeciesGroupId is a
                // UserIDType with that Value. If none match, the list is empty and no stem passes
                // the filter below.
                var groups = 
                    harvestedProductionInterface.HarvestedProduction.Machine[0].SpeciesGroupDefinition
                    .Where(xx => xx.UserSpeciesGroupId is UserIDType yy && yy.Value == speciesGroupUserId)
                    .Select(xx => xx.SpeciesGroupKey).ToList();

                // A stem is kept when any of its products' sorting trees refers to any of the
                // resolved keys.
                stem = harvestedProductionInterface.HarvestedProduction.Machine[0].Stem
                    .Where(xx => xx.GetProducts().Any(
                        yy => yy.GetSortingTree() != null &&
                        yy.GetSortingTree().ReferenceToGroup.ToList()
                        .Any(y => groups.Contains(y))
                    ));
            }
            stem = SelectedSearchAttributesCollection.ApplySearchFilter<StemHarvestedProductionType>(stem);
            StemProfileList.Clear();
            if (stem!=null)
            {
                foreach (var item in stem)
                {
                    if (item != null)
                    {
                        StemProfileList.Add(new IDValueObject(item.StemKey, item.StemNumber));
                    }
                }
            }
            if (StemProfileList.Count > 0)
            {
                SelectedStem = StemProfileList[0];
            }
            else
            {
                SelectedStem = null;
            }
        }


        /// <summary>
        /// Created lazily, so SelectedSpecie can call Any on it without a null check.
        /// </summary>
        public SpeciesSelectionList SpeciesSelectionList
        {
            get
            {
                if (speciesSelections == null)
                {
                    speciesSelections = new SpeciesSelectionList();
                }
                return speciesSelections;
            }
            set => this.SetProperty(ref this.speciesSelections, value);
        }

        /// <summary>
        /// Reading this property has a side effect: while nothing is selected and the list has
        /// entries, the getter selects the first entry through the setter, which builds the stem
        /// list and search attributes.
        /// </summary>
        public IDValueObject SelectedSpecie
        {
            get 
            {
                if (selectedSpecieItem == null)
                {
                    if (SpeciesSelectionList.Any())
                    {
                        SelectedSpecie = SpeciesSelectionList[0];
                    }
                }
                return selectedSpecieItem; 
            }
            set
            {
                // Nothing is rebuilt when SetProperty reports false, and a null species only
                // clears the selection.
                if(!this.SetProperty(ref this.selectedSpecieItem, value))
                    return;

                if (value == null)
                    return;

                // A UserIDType ID takes the user-id path with its Value. Any other ID is used as a
                // group key string. The stem list is built before SearchAttributeCollection is
                // replaced, so it is filtered by whatever SelectedSearchAttributesCollection holds
                // at that moment.
                if (value.ID is UserIDType)
                {
                    var speciesGroupUserId = ((UserIDType)value.ID).Value;
                    CreateStemSelectionListByUserId(speciesGroupUserId);
                    SearchAttributeCollection = BuildSearchAttributes(speciesGroupUserId);
                }
                else
                {

                    CreateStemSelectionListByKey(value.ID.ToString());
                    SearchAttributeCollection = BuildSearchAttributes(value.ID.ToString());
                }
                // BuildSearchAttributes must return at least one entry, because the first one is
                // selected without checking.
                SelectedSearchAttribute = SearchAttributeCollection[0];
                // Raises a change notification for StemProfileList itself, in addition to the
                // collection's own change events from Clear and Add.
                OnPropertyChanged("StemProfileList");
            }
        }

        /// <summary>
        /// Created lazily, so SelectStemProfile can read LogDataRowCollection even when no profile
        /// has been found yet.
        /// </summary>
        public StemProfilePresentationObject StemProfilePresentationObject
        {
            get
            {
                if (stemProfilePresentation == null)
                {
                    stemProfilePresentation = new StemProfilePresentationObject();
                }
                return stemProfilePresentation;
            }
            set => this.SetProperty(ref this.stemProfilePresentation, value);
        }

        /// <summary>
        /// Returns the profile for a stem key and makes it current. Profiles are cached in
        /// StemProfiles and built on first use by CreateStemProfile.
        /// </summary>
        public StemProfilePresentationObject SelectStemProfile(string stemKey) 
        {
            
            if (StemProfiles == null)
            {
                StemProfiles = new Dictionary<string, StemProfilePresentationObject>();
            }
            // The key is checked again after CreateStemProfile, so a key that still has no profile
            // leaves the current presentation object unchanged.
            if (StemProfiles.ContainsKey(stemKey) == false)
            {
                CreateStemProfile(stemKey);
            }
            if (StemProfiles.ContainsKey(stemKey)) 
            {
                // The chart is shown only when the profile has X data. A profile without it hides
                // the chart but still becomes current.
                if (StemProfiles[stemKey].XDataSeries == null)
                {
                    ChartStemProfileVisible = false;
                }
                else
                {
                    ChartStemProfileVisible = true;
                }
                StemProfilePresentationObject = StemProfiles[stemKey]; 
            }
            // This reads from the current presentation object, which is the previous or a new
            // empty one when the key had no profile.
            LogDataRowCollection = StemProfilePresentationObject.LogDataRowCollection;
            return StemProfilePresentationObject; 
        }

    }
}
