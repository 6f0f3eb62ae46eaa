/*
 * Builds and fills the log matrix tables for the harvested production view, and drives stem
 * selection. CreateLogTable lays out a grid with a label column, one column per length or diameter
 * class (swapped when _RotateMatrixes is set), a sum column and a sum row. AddValueToLogMatrix
 * adds a value into one cell and into that cell's row sum, column sum and grand total.
 * PadBarkVolumeInLogMatrix then turns the inner cells into per-mille shares of the grand total.
 * Picking a species rebuilds the stem list and selects its first stem, and selecting a stem loads
 * that stem's profile from a per-key cache and publishes its log data rows. Only the first machine
 * of HarvestedProduction is read.
 */
namespace SilviA.ViewModel
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using C1.WPF.FlexGrid;
    using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
    using EvdaNix.SilviCalc;
    using Classes;
    using SilviA;
    using static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ProductMatrixListType;
    using EvdaNix.Extensions;
    using EvdaNix.Helpers;
    using System.Xml.Serialization;
    using EvdaNix.Http;
    using System.Net.Http;

    /// <summary>
    /// Presentation model for the harvested production
    /// </summary>
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Choices for the stem picker, built from each stem's key and number; the list is created
        /// on first read.
        /// </summary>
        private SortableObservableCollection<IDValueObject> _StemProfileList;
        private IDValueObject _SelectedStem;
        /// <summary>
        /// Species group key that CreateStemSelectionListByKey last built the stem list for; a
        /// later call with the same key returns at once.
        /// </summary>
        private string _StemSelectionListKey;
        private SpeciesSelectionList _SpeciesSelectionList;
        private IDValueObject _SelectedSpecie;
        private StemProfilePresentationObject _StemProfilePresentationObject;

        #region Log data calculations
        /// <summary>
        /// Replaces each inner cell with its share of the grand total in thousandths, then rebuilds
        /// the sum row and sum column from those rounded shares.
        /// </summary>
        private void PadBarkVolumeInLogMatrix(DataTable table)
        {
            decimal barkSum;
            // The grand total sits in the bottom-right cell; if it cannot be parsed, TryParse
            // leaves zero and the zero branch runs.
            var tryiso = decimal.TryParse(table.Rows[table.Rows.Count - 1][table.Columns.Count - 1].ToString(), out barkSum);
            
            // A zero total would make the division below fail, so every cell outside the label
            // column, sums included, is set to a formatted zero instead.
            if (barkSum == 0)
            {
                for (int i = 1; i < table.Columns.Count; i++)
                {
                    for (int ii = 0; ii < table.Rows.Count; ii++)
                    {
                        table.Rows[ii][i] = 0.ToString("N3");
                    }
                }
                return;
            }
            // Example: with a grand total of 4, a cell holding 1 becomes 1 / 4 * 1000 = 250.
            for (int i = 1; i < table.Columns.Count - 1; i++)
            {
                for (int ii = 0; ii < table.Rows.Count - 1; ii++)
                {
                    var tryi = decimal.TryParse(table.Rows[ii][i].ToString(), out decimal barkValue);
                    var indexedDoubleBarkValue = (barkValue / barkSum);
                    // Inner cells are stored as whole numbers here, while the sums below are
                    // stored as strings formatted to three decimals.
                    table.Rows[ii][i] = Convert.ToInt32(Math.Round(indexedDoubleBarkValue * 1000));
                }
            }

            // The sums are cleared first so that the loop below can rebuild them from the rounded
            // cell values.
            for (int i = 1; i < table.Columns.Count; i++)
            {
                table.Rows[table.Rows.Count - 1][i] = 0.ToString("N3");
            }
            for (int ii = 0; ii < table.Rows.Count; ii++)
            {
                table.Rows[ii][table.Columns.Count - 1] = 0.ToString("N3");
            }

            // Each inner cell is added to its column sum, its row sum and the grand total.
            // Example: three cells of 1 with a total of 3 each become 333, so the new grand total
            // is 999, not 1000.
            for (int i = 1; i < table.Columns.Count - 1; i++)
            {
                for (int ii = 0; ii < table.Rows.Count - 1; ii++)
                {
                    var tryi = decimal.TryParse(table.Rows[ii][i].ToString(), out decimal barkValueInRow);
                    var tryii = decimal.TryParse(table.Rows[table.Rows.Count - 1][i].ToString(), out decimal barkValueInSumCol);
                    table.Rows[table.Rows.Count - 1][i] = (barkValueInSumCol + barkValueInRow).ToString("N3");
                    var tryiii = decimal.TryParse(table.Rows[ii][table.Columns.Count - 1].ToString(), out decimal barkValueInSumRow);
                    table.Rows[ii][table.Columns.Count - 1] = (barkValueInSumRow + barkValueInRow).ToString("N3");
                    var tryiv = decimal.TryParse(table.Rows[table.Rows.Count - 1][table.Columns.Count - 1].ToString(), out decimal barkValueInCount);
                    table.Rows[table.Rows.Count - 1][table.Columns.Count - 1] = (barkValueInCount + barkValueInRow).ToString("N3");
                }
            }
        }

        /// <summary>
        /// Adds a parsed value into the cell found by its two class labels and keeps that cell's
        /// row sum, column sum and grand total in step.
        /// </summary>
        private void AddValueToLogMatrix(DataTable table, string baseClassRow, string baseClassColumn, string value)
        {
            decimal tempValue;
            var tryi = decimal.TryParse(value, out tempValue);

            // A value that is not a decimal is ignored and leaves the table untouched.
            if (!tryi)
            {
                return;
            }

            int columnIndex = 1;
            int rowIndex = 0;

            // When rotated, baseClassRow is matched against the column captions and
            // baseClassColumn against the row labels; otherwise the roles swap. This follows the
            // way CreateLogTable swaps lengths and diameters.
            if (_RotateMatrixes == true)
            {
                // Both searches stop before the sum column and sum row, so a label with no match
                // leaves the index on the sum column or sum row.
                for (; columnIndex < (table.Columns.Count - 1); columnIndex++)
                {
                    if (table.Columns[columnIndex].Caption == baseClassRow)
                    {
                        break;
                    }
                }

                for (; rowIndex < table.Rows.Count - 1; rowIndex++)
                {
                    if (table.Rows[rowIndex][0].ToString() == baseClassColumn)
                    {
                        break;
                    }
                }
            }
            else
            {
                for (; columnIndex < (table.Columns.Count - 1); columnIndex++)
                {
                    if (table.Columns[columnIndex].Caption == baseClassColumn)
                        break;
                }
                for (; rowIndex < table.Rows.Count - 1; rowIndex++)
                {
                    if (table.Rows[rowIndex][0].ToString() == baseClassRow)
                        break;
                }
            }

            // A cell with no value yet fails to parse and counts as zero.
            var y = decimal.TryParse(table.Rows[rowIndex][columnIndex].ToString(), out decimal previousValue);

            // The cell, its column sum, its row sum and the grand total all grow by the same
            // amount. Example: adding 0.25 to empty cells raises each of the four by 0.25.
            table.Rows[rowIndex][columnIndex] = previousValue + tempValue;
            var trz = decimal.TryParse(table.Rows[table.Rows.Count - 1][columnIndex].ToString(), out decimal columnSum);
            table.Rows[table.Rows.Count - 1][columnIndex] = columnSum + tempValue;
            var aba = decimal.TryParse(table.Rows[rowIndex][table.Columns.Count - 1].ToString(), out decimal rowSum);
            table.Rows[rowIndex][table.Columns.Count - 1] = rowSum + tempValue;

            var trv = decimal.TryParse(table.Rows[table.Rows.Count - 1][table.Columns.Count - 1].ToString(), out decimal countSum);

            table.Rows[table.Rows.Count - 1][table.Columns.Count - 1] = countSum + tempValue;

        }

        /// <summary>
        /// Wraps a single species and product pair as a one-item list and returns the table built
        /// by GetCombinedLogMatrix.
        /// </summary>
        public DataTable GetLogMatrix(string speciesGroupKey, string productKey, string ProductUserId, ProductMatrixReportType reportType)
        {
            // With CombineKeys the matrix is found by product name, made here as the summary rows'
            // names are: "Log (A)" for name "Log" with info "A".
            var product = retreiveProductGivenProductKey(productKey) as ClassifiedProductDefinitionMachineHarvestedProductionType;
            // If the product is not found or is not a classified product, the name is null. The
            // info part is added only when it is non-empty, so "Log" with empty info stays "Log".
            var productName = product?.ProductInfo?.Value?.Length > 0 ? product.ProductName + " (" + product.ProductInfo.Value + ")" : product?.ProductName;
            var specieProductlistViewItems = new List<SpecieProductListViewItem> { new SpecieProductListViewItem { ProductKey = productKey, SpeciesGroupKey = speciesGroupKey, ProductUserId = ProductUserId, ProductName = productName } };
            return GetCombinedLogMatrix(specieProductlistViewItems, reportType);
        }

        /// <summary>
        /// Builds an empty matrix from the union of all classes in the summary rows, with a label
        /// column first and a sum column and sum row last.
        /// </summary>
        private DataTable CreateLogTable(List<ProductionInfoSummaryRow> productionInfoSummaryRows)
        {
            DataTable table = new DataTable();

            // Both branches add the same header column; only the class layout below depends on
            // rotation.
            if (_RotateMatrixes == true)
            {
                table.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("PageHeader", "Header.Products")));
            }
            else
            {
                table.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("PageHeader", "Header.Products")));
            }

            // When rotated, lengths become columns and diameters become rows. Example: lengths
            // 430, 370, 430 give the columns "370" and "430".
            if (_RotateMatrixes == true)
            {
                var uniqueLengths = CreateSortedLogLengthList(productionInfoSummaryRows);

                for (int i = 0; i < uniqueLengths.Count; i++)
                {
                    table.Columns.Add();
                    // The caption holds the class as text, and AddValueToLogMatrix finds columns
                    // by this caption and rows by the text of their first cell.
                    table.Columns[i + 1].ColumnName = table.Columns[i + 1].Caption = uniqueLengths[i].ToString();
                }

                foreach (var diameterClass in CreateSortedLogDiameterList(productionInfoSummaryRows))
                {
                    var row = table.NewRow();

                    row[0] = diameterClass;

                    table.Rows.Add(row);
                }

            }
            else
            {
                var uniqueDiameters = CreateSortedLogDiameterList(productionInfoSummaryRows);

                for (int i = 0; i < uniqueDiameters.Count; i++)
                {
                    table.Columns.Add();
                    table.Columns[i + 1].ColumnName = table.Columns[i + 1].Caption = uniqueDiameters[i].ToString();
                }

                foreach (var lengthClass in CreateSortedLogLengthList(productionInfoSummaryRows))
                {
                    var row = table.NewRow();

                    row[0] = lengthClass;

                    table.Rows.Add(row);
                }
            }

            // The sum column and sum row are added last so they stay at index Count - 1, where the
            // other methods look for them.
            table.Columns.Add();
            table.Columns[table.Columns.Count - 1].ColumnName = table.Columns[table.Columns.Count - 1].Caption = LanguageHandler.GetLanguageText("HarvestedProductionPage", "TextBlockText.Sum");
            var row2 = table.NewRow();

            row2[0] = LanguageHandler.GetLanguageText("HarvestedProductionPage", "TextBlockText.Sum");
            table.Rows.Add(row2);
            // The sum row was just added, so the row count is at least one and the grid is shown
            // whenever a table is built.
            if (table.Rows.Count > 0)
            {
                ShowReportDataGrid = Visibility.Visible;
            }
            return table;
        }

        /// <summary>
        /// Reads the diameter of each column from the first row of every product matrix and returns
        /// the distinct values in ascending order.
        /// </summary>
        private static List<int> CreateSortedLogDiameterList(List<ProductionInfoSummaryRow> productionInfoSummaryRows)
        {
            List<int> uniqueDiameters = new List<int>();

            foreach (var productionInfoSummaryRow in productionInfoSummaryRows)
            {
                for (int j = 0; j < productionInfoSummaryRow.ProductMatrix.GetLength(1); j++)
                {
                    if (!uniqueDiameters.Contains(productionInfoSummaryRow.ProductMatrix[0, j].diameter))
                    {
                        uniqueDiameters.Add(productionInfoSummaryRow.ProductMatrix[0, j].diameter);
                    }
                }
            }
            uniqueDiameters = uniqueDiameters.OrderBy(x => x).ToList();
            return uniqueDiameters;
        }


        /// <summary>
        /// Reads the length of each row from the first column of every product matrix and returns
        /// the distinct values in ascending order.
        /// </summary>
        private static List<int> CreateSortedLogLengthList(List<ProductionInfoSummaryRow> productionInfoSummaryRows)
        {
            List<int> uniqueLengths = new List<int>();
            foreach (var productionInfoSummaryRow in productionInfoSummaryRows)
            {
                for (int j = 0; j < productionInfoSummaryRow.ProductMatrix.GetLength(0); j++)
                {
                    if (!uniqueLengths.Contains(productionInfoSummaryRow.ProductMatrix[j, 0].length))
                    {
                        uniqueLengths.Add(productionInfoSummaryRow.ProductMatrix[j, 0].length);
                    }
                }
            }

            uniqueLengths = uniqueLengths.OrderBy(x => x).ToList();
            return uniqueLengths;
        }

        /// <summary>
        /// Builds only the header for one summary row: the label column, one column per length or
        /// per diameter of that row's matrix, and a sum column. No data rows are added.
        /// </summary>
        private static DataTable CreateLogTableForRow(ProductionInfoSummaryRow productionInfoSummaryRow, bool showLengthsAsColumns)
        {
            DataTable table = new DataTable();

            if (showLengthsAsColumns)
            {
                table.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("PageHeader", "Header.Products")));
            }
            else
            {
                table.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("PageHeader", "Header.Products")));
            }

            if (showLengthsAsColumns)
            {
                for (int i = 0; i < productionInfoSummaryRow.ProductMatrix.GetLength(0); i++)
                {
                    table.Columns.Add();
                    // Column names must be unique within a DataTable, so a length repeated in one
                    // matrix would raise a DuplicateNameException here.
                    table.Columns[i + 1].Caption = table.Columns[i + 1].ColumnName = productionInfoSummaryRow.ProductMatrix[i, 0].length.ToString();
                }
            }
            else
            {
                for (int i = 0; i < productionInfoSummaryRow.ProductMatrix.GetLength(1); i++)
                {
                    table.Columns.Add();
                    table.Columns[i + 1].Caption = table.Columns[i + 1].ColumnName = productionInfoSummaryRow.ProductMatrix[0, i].diameter.ToString();
                }
            }

            table.Columns.Add();
            table.Columns[table.Columns.Count - 1].Caption = table.Columns[table.Columns.Count - 1].ColumnName = LanguageHandler.GetLanguageText("HarvestedProductionPage", "TextBlockText.Sum");
            return table;
        }


        #endregion

        /// <summary>
        /// Created empty on first read, so bindings never see null.
        /// </summary>
        public SortableObservableCollection<IDValueObject> StemProfileList
        {
            get
            {
                if (_StemProfileList == null)
                {
                    _StemProfileList = new SortableObservableCollection<IDValueObject>();
                }
                return _StemProfileList;
            }
            set
            {
                SetProperty(ref _StemProfileList, value);
            }
        }

        /// <summary>
        /// Setting a stem loads its profile before the selection is stored.
        /// </summary>
        public IDValueObject SelectedStem
        {
            get
            {
                return _SelectedStem;
            }
            set
            {
                // A null selection skips loading, so the last loaded profile stays in place.
                if (value != null)
                {
                    var mereloidag = SelectStemProfile(value.ID.ToString());
                }

                SetProperty(ref _SelectedStem, value);
            }
        }

        /// <summary>
        /// Rebuilds the stem picker for one species group key, or for all stems when the key is
        /// "*", and selects the first entry.
        /// </summary>
        public void CreateStemSelectionListByKey(string speciesGroupKey)
        {
            if (HarvestedProduction == null)
            {
                return;
            }

            // Only the first machine's stems are listed.
            if (HarvestedProduction.Machine[0].Stem == null)
            {
                return;
            }
            // The same key returns early, so the list is not rebuilt even if the search filter has
            // changed since.
            if (speciesGroupKey == _StemSelectionListKey)
            {
                return;
            }

            IEnumerable<StemHarvestedProductionType> StemEnumerable;
            if (speciesGroupKey == "*")
            {
                StemEnumerable = HarvestedProduction.Machine[0].Stem;
            }
            else
            {
                StemEnumerable = HarvestedProduction.Machine[0].Stem.Where(p => p != null && p.SpeciesGroupKey.ToString() == speciesGroupKey);
            }

            // Stems are wrapped in list-view rows so the active search attributes can filter them,
            // then unwrapped again.
            StemEnumerable = SelectedSearchAttributesCollection.ApplySearchFilter(StemEnumerable.Where(s => s != null).Select(s => new HarvestedProductionListViewRow(s))).Select(r => r.Stem);

            StemProfileList.Clear();
            if (StemEnumerable != null)
            {
                foreach (var stem in StemEnumerable)
                {
                    // Only single-tree processed stems are listed; stems with any other item type
                    // are skipped.
                    if (stem?.Item is SingleTreeProcessedStemType)
                    {
                        StemProfileList.Add(new IDValueObject(stem.StemKey, stem.StemNumber));
                    }
                }
            }
            
            // Assigning SelectedStem runs its setter, which loads the first stem's profile; an
            // empty list clears the selection.
            if (StemProfileList.Count > 0)
            {
                SelectedStem = StemProfileList[0];
            }
            else
            {
                SelectedStem = null;
            }

            // The key is stored only after a full rebuild, so an early return keeps the previous
            // key.
            _StemSelectionListKey = speciesGroupKey;
        }


        /// <summary>
        /// Rebuilds the stem picker for a species group user ID, which may stand for several
        /// species group keys. Unlike the by-key version, it does not check or update
        /// _StemSelectionListKey and lists every non-null stem whatever its item type.
        /// </summary>
        public void CreateStemSelectionListByUserId(string speciesGroupUserId)
        {

            if (HarvestedProduction == null)
            {
                return;
            }

            if (HarvestedProduction.Machine[0].Stem == null)
            {
                return;
            }
            IEnumerable<StemHarvestedProductionType> StemEnumerable;
            if (speciesGroupUserId == "*")
            {
                StemEnumerable = HarvestedProduction.Machine[0].Stem;
            }
            else
            {
                // Example: if keys 1 and 3 share the user ID, stems of both groups are kept.
                var speciesGroupKeys = HarvestedProduction.Machine[0].SpeciesGroupDefinition.Where(p => p.SpeciesGroupUserID == speciesGroupUserId).Select(p => p.SpeciesGroupKey).ToList();
                StemEnumerable = HarvestedProduction.Machine[0].Stem.Where(p => p != null && speciesGroupKeys.Contains(p.SpeciesGroupKey));
            }

            StemEnumerable = SelectedSearchAttributesCollection.ApplySearchFilter(StemEnumerable.Where(s => s != null).Select(s => new HarvestedProductionListViewRow(s))).Select(r => r.Stem);

            StemProfileList.Clear();
            if (StemEnumerable != null)
            {
                foreach (var stem in StemEnumerable)
                {
                    if (stem != null)
                    {
                        StemProfileList.Add(new IDValueObject(stem.StemKey, stem.StemNumber));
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
        /// Created empty on first read.
        /// </summary>
        public SpeciesSelectionList SpeciesSelectionList
        {
            get
            {
                if (_SpeciesSelectionList == null)
                {
                    _SpeciesSelectionList = new SpeciesSelectionList();
                }
                return _SpeciesSelectionList;
            }
            set
            {
                SetProperty(ref _SpeciesSelectionList, value);
            }
        }
        /// <summary>
        /// Reading this with nothing selected picks the first species through the setter, so the
        /// first read also builds the stem list.
        /// </summary>
        public IDValueObject SelectedSpecie
        {
            get
            {
                if (_SelectedSpecie == null)
                {
                    if (SpeciesSelectionList.Any())
                    {
                        SelectedSpecie = SpeciesSelectionList[0];
                    }
                }
                return _SelectedSpecie;
            }
            set
            {
                // The dependent lists are rebuilt only when SetProperty returns true for the new
                // value.
                if (SetProperty(ref _SelectedSpecie, value))
                {
                    if (value == null)
                        return;
                    // With combined keys the species list holds user IDs (one may stand for
                    // several keys), otherwise keys.
                    if (CombineKeys)
                        CreateStemSelectionListByUserId(value.ID.ToString());
                    else
                        CreateStemSelectionListByKey(value.ID.ToString());

                    // The search attributes are refreshed for this species and the first one is
                    // selected, so the collection is expected to hold at least one entry.
                    SearchAttributeCollection = GetPossibleSearchAttributes(value.ID.ToString());
                    SelectedSearchAttribute = SearchAttributeCollection[0];
                    // Raises a change notice for DiameterClassIndex, which bindings read from the
                    // new selection.
                    OnPropertyChanged("DiameterClassIndex");
                }
            }
        }
        /// <summary>
        /// Created empty on first read, so LogDataRowCollection can be read even before any stem is
        /// chosen.
        /// </summary>
        public StemProfilePresentationObject StemProfilePresentationObject
        {
            get
            {
                if (_StemProfilePresentationObject == null)
                {
                    _StemProfilePresentationObject = new StemProfilePresentationObject();
                }
                return _StemProfilePresentationObject;
            }
            set
            {
                SetProperty(ref _StemProfilePresentationObject, value);
            }
        }

        /// <summary>
        /// Makes the profile for a stem key current, building it on first use and reusing the
        /// cached one after that.
        /// </summary>
        public StemProfilePresentationObject SelectStemProfile(string stemKey)
        {
            // The profile cache is created on first use.
            if (StemProfiles == null)
            {
                StemProfiles = new Dictionary<string, StemProfilePresentationObject>();
            }

            if (!StemProfiles.ContainsKey(stemKey))
            {
                CreateStemProfile(stemKey);
            }

            // Checked again because CreateStemProfile may add no entry; in that case the previous
            // presentation object stays current.
            if (StemProfiles.ContainsKey(stemKey))
            {
                // The chart is hidden when the profile has no X series.
                if (StemProfiles[stemKey].XDataSeries == null)
                {
                    this.ChartStemProfileVisible = false;
                }
                else
                {
                    this.ChartStemProfileVisible = true;
                }
                this.StemProfilePresentationObject = StemProfiles[stemKey];
            }
            
            // The log rows always come from the current presentation object, which may still be
            // the previous one if no profile was found.
            LogDataRowCollection = StemProfilePresentationObject.LogDataRowCollection;
            
            return StemProfilePresentationObject;
        }
    }
}
