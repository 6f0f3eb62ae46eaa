/*
 * Builds the "Summarized" total rows and the product matrix report shown for harvested production.
 * Selecting a species row filters the per-product rows into SelectedSpecieProductSummary and
 * recomputes the product totals and the bunched product totals from them. Each Summarize_ method
 * clears its target collection and adds one labelled row whose fields are sums of the input rows.
 * The species, bunched species, felled and value species variants fall back to their full source
 * collection when given null or an empty list; the product-level variants leave their target empty
 * instead. Selecting a species-product list item rebuilds a DataTable from the product matrices of
 * every item marked Show and exposes its DefaultView as ProductionGridDataView, while clearing
 * that selection collapses the report grid.
 */
using EvdaNix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data;
using System.Collections.ObjectModel;
using C1.WPF.FlexGrid;
using C1.WPF;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;
using System.Xml.Serialization;
using System.Windows.Media.Animation;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Backing field for the selected species row; the getter replaces null with an empty row,
        /// so bindings never read null even when nothing is selected.
        /// </summary>
        private ProductionInfoSummaryRow _SelectedProductionSummarySpecie;
        private ProductionInfoSummaryRowCollection _ProductionSummarySpecies;
        /// <summary>
        /// Per-product rows of the selected species; this is set to null when the species selection
        /// is cleared, and its getter does not create a replacement.
        /// </summary>
        private ProductionInfoSummaryRowCollection _SelectedSpecieProductSummary;
        private ProductionInfoSummaryRowCollection _ProductionSummarySpeciesSummary;
        private ProductionInfoSummaryRowCollection _ProductionSummaryProductSummary;
        private ProductionInfoSummaryRowCollection _BunchedProductionSummarySpeciesSummary;
        private ProductionInfoSummaryRowCollection _BunchedProductionSummaryProductSummary;
        private FelledProductionSummaryRowCollection _SummaryFelledProductionSummaryRowCollection;
        private ProductionRowCollection _SummarySelectedValueSummarySpecieCollection;
        private ProductionRowCollection _SummarySelectedValueListSpecie;
        private ObservableCollection<SpecieProductListViewItem> _ProductInstructionInfoPerSpeciesList;
        private SpecieProductListViewItem _SelectedSpecieProductListViewItem;
        /// <summary>
        /// Left unset, this holds default(Visibility), which is Visible, until a null list-item
        /// selection collapses it.
        /// </summary>
        private Visibility _ShowReportDataGrid;

        /// <summary>
        /// Summary of production for each specie.
        /// </summary>
        public ProductionInfoSummaryRow SelectedProductionSummarySpecie
        {
            get
            {
                // Lazily creates an empty row, which also means the getter never returns null even
                // right after the setter stored null.
                if (_SelectedProductionSummarySpecie == null)
                {
                    _SelectedProductionSummarySpecie = new ProductionInfoSummaryRow();
                }
                return _SelectedProductionSummarySpecie;
            }
            set
            {
                // The filtering and summing below run only when SetProperty reports a change, so
                // selecting the same row again does not rebuild the product summaries.
                if (SetProperty(ref _SelectedProductionSummarySpecie, value))
                {
                    if (value != null)
                    {
                        if (CombineKeys)
                        {
                            // With CombineKeys the rows are matched by the species user id, so
                            // products of species groups that share it are gathered together.
                            // Otherwise the species group key must match.
                            SelectedSpecieProductSummary = new ProductionInfoSummaryRowCollection(_ProductionPerProductRowsPerSpecie.Where(i => i.SpeciesGroupUserId == value.SpeciesGroupUserId));
                        }
                        else
                        {
                            SelectedSpecieProductSummary = new ProductionInfoSummaryRowCollection(_ProductionPerProductRowsPerSpecie.Where(i => i.SpeciesGroupKey == value.SpeciesGroupKey));
                        }
                        
                        
                        // Both the product totals and the bunched product totals are refreshed
                        // from the rows just filtered; each call gets its own list copy. For
                        // example, filtered rows with 10 and 20 logs produce one summary row with
                        // NumberOfLogs 30.
                        Summarize_ProductVolume_Products(SelectedSpecieProductSummary.ToList());
                        Summarize_ProductVolume_Products_Bunched(SelectedSpecieProductSummary.ToList());
                    }
                    else
                    {
                        // Passing null makes both product-level summaries clear their collections
                        // and return without adding a row, so the totals grids empty along with
                        // the product list.
                        SelectedSpecieProductSummary = null;
                        Summarize_ProductVolume_Products(null);
                        Summarize_ProductVolume_Products_Bunched(null);
                    }
                }
            }
        }


        /// <summary>
        /// Summary of product.
        /// </summary>
        public ProductionInfoSummaryRowCollection ProductionSummarySpecies
        {
            get
            {
                // This collection is not lazily created and stays null until assigned; several
                // Summarize_ methods read it as their fallback source.
                return _ProductionSummarySpecies;
            }
            set
            {
                if (SetProperty(ref _ProductionSummarySpecies, value))
                {

                }
            }
        }

        /// <summary>
        /// All products of the selected specie.
        /// </summary>
        public ProductionInfoSummaryRowCollection SelectedSpecieProductSummary
        {
            get
            {
                return _SelectedSpecieProductSummary;
            }
            set
            {
                // A new filtered product list also raises change notices for the selected species
                // and the selected list item, so views bound to those re-read them.
                if (SetProperty(ref _SelectedSpecieProductSummary, value))
                {
                    OnPropertyChanged(nameof(SelectedProductionSummarySpecie));
                    OnPropertyChanged(nameof(SelectedSpecieProductListViewItem));
                }
            }
        }

        /// <summary>
        /// A collection to sum up the production summary.
        /// </summary>
        public ProductionInfoSummaryRowCollection ProductionSummarySpeciesSummary
        {
            get
            {
                if (_ProductionSummarySpeciesSummary == null)
                {
                    _ProductionSummarySpeciesSummary = new ProductionInfoSummaryRowCollection();
                }
                return _ProductionSummarySpeciesSummary;
            }
            set
            {
                if (SetProperty(ref _ProductionSummarySpeciesSummary, value))
                {

                }
            }
        }

        /// <summary>
        /// A collection to sum up the product production for selected specie.
        /// </summary>
        public ProductionInfoSummaryRowCollection ProductionSummaryProductSummary
        {
            get
            {
                if (_ProductionSummaryProductSummary == null)
                {
                    _ProductionSummaryProductSummary = new ProductionInfoSummaryRowCollection();
                }
                return _ProductionSummaryProductSummary;
            }
            set
            {
                if (SetProperty(ref _ProductionSummaryProductSummary, value))
                {
                
                }
            }
        }
        internal void Summarize_ProductVolume(List<ProductionInfoSummaryRow> productionInfoSummaryRowList)
        {
            // Clearing first keeps the collection at a single summary row however often this is
            // called.
            ProductionSummarySpeciesSummary.Clear();
            // With no input rows the totals cover every species row in ProductionSummarySpecies.
            if (productionInfoSummaryRowList == null || productionInfoSummaryRowList.Any() == false)
            {
                productionInfoSummaryRowList = ProductionSummarySpecies.ToList();
            }
            ProductionInfoSummaryRow ppr = new ProductionInfoSummaryRow();
            ppr.Name = LanguageHandler.GetLanguageText("Summarized", "SummarizedUpperCase");
            decimal totalAvgLengthStem = 0;
            decimal totalAvgVolumeStem = 0;
            foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowList)
            {
                ppr.NumberOfStems += item.NumberOfStems;
                ppr.TotalLength += item.TotalLength;
                // Averages are collected here and later divided by the row count, giving an
                // unweighted mean of the per-row averages. Rows with 2 stems averaging 10 and 8
                // stems averaging 20 give AvgLengthStem 15, not 18.
                totalAvgLengthStem += item.AvgLengthStem;
                totalAvgVolumeStem += item.AvgVolumeStem;
                ppr.TotalVolume += item.TotalVolume;
                ppr.TotalVolumeSob += item.TotalVolumeSob;
                ppr.TotalVolumeSub += item.TotalVolumeSub;
            }
            // The count guard yields 0 instead of a division by zero when the fallback collection
            // is also empty; the summary row is still added with all totals at zero.
            ppr.AvgLengthStem = productionInfoSummaryRowList.Count > 0 ? totalAvgLengthStem / productionInfoSummaryRowList.Count : 0;
            ppr.AvgVolumeStem = productionInfoSummaryRowList.Count > 0 ? totalAvgVolumeStem / productionInfoSummaryRowList.Count : 0;
            ProductionSummarySpeciesSummary.Add(ppr);
        }
        /// <summary>
        /// Sums the products of the selected species; unlike the species version it has no fallback
        /// source.
        /// </summary>
        internal void Summarize_ProductVolume_Products(List<ProductionInfoSummaryRow> productionInfoSummaryRowList)
        {
            ProductionSummaryProductSummary.Clear();
            if (productionInfoSummaryRowList == null || productionInfoSummaryRowList.Any() == false)
            {
                // Returning after the Clear leaves no summary row at all, which is how a cleared
                // species selection shows empty product totals.
                return;
            }
            ProductionInfoSummaryRow ppr = new ProductionInfoSummaryRow();
            ppr.Name = LanguageHandler.GetLanguageText("Summarized", "SummarizedUpperCase");
            decimal totalAvgLengthStem = 0;
            decimal totalAvgVolumeStem = 0;
            foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowList)
            {
                ppr.NumberOfLogs += item.NumberOfLogs;
                ppr.TotalLength += item.TotalLength;
                // Per-log averages are accumulated here but stored in the stem average fields of
                // the summary row, so the product totals grid reads AvgLengthStem and
                // AvgVolumeStem.
                totalAvgLengthStem += item.AvgLengthLog;
                totalAvgVolumeStem += item.AvgVolumeLog;
                ppr.TotalVolume += item.TotalVolume;
                ppr.TotalVolumeSob += item.TotalVolumeSob;
                ppr.TotalVolumeSub += item.TotalVolumeSub;
            }
            // No zero guard is needed because an empty list returned earlier. Logs averaging 4.0
            // and 5.0 give AvgLengthStem 4.5.
            ppr.AvgLengthStem = totalAvgLengthStem / productionInfoSummaryRowList.Count;
            ppr.AvgVolumeStem = totalAvgVolumeStem / productionInfoSummaryRowList.Count;
            ProductionSummaryProductSummary.Add(ppr);
        }

        /// <summary>
        /// A collection to sum up the production summary.
        /// </summary>
        public ProductionInfoSummaryRowCollection BunchedProductionSummarySpeciesSummary
        {
            get
            {
                if (_BunchedProductionSummarySpeciesSummary == null)
                {
                    _BunchedProductionSummarySpeciesSummary = new ProductionInfoSummaryRowCollection();
                }
                return _BunchedProductionSummarySpeciesSummary;
            }
            set
            {
                if (SetProperty(ref _BunchedProductionSummarySpeciesSummary, value))
                {

                }
            }
        }
        /// <summary>
        /// Same fallback as the species summary, but only bunched counts and totals are added; no
        /// averages are computed for bunched production.
        /// </summary>
        internal void Summarize_ProductVolume_Bunched(List<ProductionInfoSummaryRow> productionInfoSummaryRowList)
        {
            BunchedProductionSummarySpeciesSummary.Clear();
            if (productionInfoSummaryRowList == null || productionInfoSummaryRowList.Any() == false)
            {
                productionInfoSummaryRowList = ProductionSummarySpecies.ToList();
            }
            ProductionInfoSummaryRow ppr = new ProductionInfoSummaryRow();
            ppr.Name = LanguageHandler.GetLanguageText("Summarized", "SummarizedUpperCase");
            foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowList)
            {
                ppr.NumberOfBunchedStems += item.NumberOfBunchedStems;
                // Bunch counts are summed across species rows here; the product-level version
                // below adds bunched logs instead of stems and bunches.
                ppr.NumberOfBunches += item.NumberOfBunches;
                ppr.TotalBunchedLength += item.TotalBunchedLength;
                ppr.TotalBunchedVolume += item.TotalBunchedVolume;
                ppr.TotalBunchedVolumeSob += item.TotalBunchedVolumeSob;
                ppr.TotalBunchedVolumeSub += item.TotalBunchedVolumeSub;
            }
            BunchedProductionSummarySpeciesSummary.Add(ppr);
        }

        /// <summary>
        /// A collection to sum up the product production for selected specie.
        /// </summary>
        public ProductionInfoSummaryRowCollection BunchedProductionSummaryProductSummary
        {
            get
            {
                if (_BunchedProductionSummaryProductSummary == null)
                {
                    _BunchedProductionSummaryProductSummary = new ProductionInfoSummaryRowCollection();
                }
                return _BunchedProductionSummaryProductSummary;
            }
            set
            {
                if (SetProperty(ref _BunchedProductionSummaryProductSummary, value))
                {
                    
                }
            }
        }
        /// <summary>
        /// Bunched totals for the selected species' products; like the unbunched product version it
        /// returns with an empty collection when given no rows.
        /// </summary>
        internal void Summarize_ProductVolume_Products_Bunched(List<ProductionInfoSummaryRow> productionInfoSummaryRowList)
        {
            BunchedProductionSummaryProductSummary.Clear();
            if (productionInfoSummaryRowList == null || productionInfoSummaryRowList.Any() == false)
            {
                return;
            }
            ProductionInfoSummaryRow ppr = new ProductionInfoSummaryRow();
            ppr.Name = LanguageHandler.GetLanguageText("Summarized", "SummarizedUpperCase");
            foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowList)
            {
                // Only bunched log counts and bunched length and volume are summed; the stem and
                // bunch counts stay at their defaults on this row.
                ppr.NumberOfBunchedLogs += item.NumberOfBunchedLogs;
                ppr.TotalBunchedLength += item.TotalBunchedLength;
                ppr.TotalBunchedVolume += item.TotalBunchedVolume;
                ppr.TotalBunchedVolumeSob += item.TotalBunchedVolumeSob;
                ppr.TotalBunchedVolumeSub += item.TotalBunchedVolumeSub;
            }
            BunchedProductionSummaryProductSummary.Add(ppr);
        }
        /// <summary>
        /// A collection to sum up the production summary.
        /// </summary>
        public FelledProductionSummaryRowCollection SummaryFelledProductionSummaryRowCollection
        {
            get
            {
                if (_SummaryFelledProductionSummaryRowCollection == null)
                {
                    _SummaryFelledProductionSummaryRowCollection = new FelledProductionSummaryRowCollection();
                }
                return _SummaryFelledProductionSummaryRowCollection;
            }
            set
            {
                if (SetProperty(ref _SummaryFelledProductionSummaryRowCollection, value))
                {

                }
            }
        }
        /// <summary>
        /// Totals for felled production; the fallback source is
        /// FelledProductionSummaryRowCollection, which is separate from the summary collection
        /// cleared here.
        /// </summary>
        internal void Summarize_Felled_Product_Production(List<FelledProductionSummaryRow> productionInfoSummaryRowList)
        {
            SummaryFelledProductionSummaryRowCollection.Clear();
            if (productionInfoSummaryRowList == null || productionInfoSummaryRowList.Any() == false)
            {
			    productionInfoSummaryRowList = FelledProductionSummaryRowCollection.ToList();
            }
            FelledProductionSummaryRow feps = new FelledProductionSummaryRow();
            // The label goes into SpecieName here, as the felled rows are named by species rather
            // than through Name.
            feps.SpecieName = LanguageHandler.GetLanguageText("Summarized", "SummarizedUpperCase");
            foreach (FelledProductionSummaryRow item in productionInfoSummaryRowList)
            {
                feps.NumberOfStems += item.NumberOfStems;
                // AccumulatedDBH is summed as given by each row; no average diameter is derived
                // from it and NumberOfStems.
                feps.AccumulatedDBH += item.AccumulatedDBH;
                feps.TotalVolumeSob += item.TotalVolumeSob;
                feps.TotalVolumeSub += item.TotalVolumeSub;
                feps.TotalBunchedVolumeSob += item.TotalBunchedVolumeSob;
                feps.TotalBunchedVolumeSub += item.TotalBunchedVolumeSub;
            }
            SummaryFelledProductionSummaryRowCollection.Add(feps);
        }


        /// <summary>
        /// A collection that summarizes the selected value summary species.
        /// </summary>
        public ProductionRowCollection SummarySelectedValueSummarySpecieCollection
        {
            get
            {
                if (_SummarySelectedValueSummarySpecieCollection == null)
                {
                    _SummarySelectedValueSummarySpecieCollection = new ProductionRowCollection();
                }
                return _SummarySelectedValueSummarySpecieCollection;
            }
            set
            {
                if (SetProperty(ref _SummarySelectedValueSummarySpecieCollection, value))
                {

                }
            }
        }

        /// <summary>
        /// Totals for the value-per-species list, falling back to every row of ValueSummarySpecies
        /// when given nothing.
        /// </summary>
        internal void Summarize_Value_Specie(List<ProductionRow> productionInfoSummaryRowList)
        {
            SummarySelectedValueSummarySpecieCollection.Clear();
            if (productionInfoSummaryRowList == null || productionInfoSummaryRowList.Any() == false)
            {
               productionInfoSummaryRowList = ValueSummarySpecies.ToList();
            }
            ProductionRow vppr = new ProductionRow();
            vppr.SpecieName = LanguageHandler.GetLanguageText("Summarized", "SummarizedUpperCase");
            foreach (ProductionRow item in productionInfoSummaryRowList)
            {
                // Every field, ValueM3Price included, is a plain sum of the row values; none is
                // recomputed from the summed value and volume.
                vppr.AccumulatedValue += item.AccumulatedValue;
                vppr.PriceTypeVolume += item.PriceTypeVolume;
                vppr.ValueM3Price += item.ValueM3Price;
                vppr.VolumeM3Sub += item.VolumeM3Sub;
                vppr.ValueFub += item.ValueFub;
                vppr.VolumeM3Sob += item.VolumeM3Sob;
            }
            SummarySelectedValueSummarySpecieCollection.Add(vppr);
        }

        /// <summary>
        /// A collection that summarizes the selected value list of a specie.
        /// </summary>
        public ProductionRowCollection SummarySelectedValueListSpecie
        {
            get
            {
                if (_SummarySelectedValueListSpecie == null)
                {
                    _SummarySelectedValueListSpecie = new ProductionRowCollection();
                }
                return _SummarySelectedValueListSpecie;
            }
            set
            {
                if (SetProperty(ref _SummarySelectedValueListSpecie, value))
                {

                }
            }
        }
        /// <summary>
        /// Totals for the value list of one species' products; with no rows it leaves the
        /// collection empty rather than falling back.
        /// </summary>
        internal void Summarize_Value_Product(List<ProductionRow> productionInfoSummaryRowList)
        {
            SummarySelectedValueListSpecie.Clear();
            if (productionInfoSummaryRowList == null || productionInfoSummaryRowList.Any() == false)
            {
                return;
            }
            ProductionRow vppr = new ProductionRow();
            // The label is written to ProductName, so the summary row lines up with the product
            // column of that list.
            vppr.ProductName = LanguageHandler.GetLanguageText("Summarized", "SummarizedUpperCase");
            foreach (ProductionRow item in productionInfoSummaryRowList)
            {
                vppr.AccumulatedValue += item.AccumulatedValue;
                vppr.PriceTypeVolume += item.PriceTypeVolume;
                vppr.ValueM3Price += item.ValueM3Price;
                vppr.VolumeM3Sub += item.VolumeM3Sub;
                vppr.ValueFub += item.ValueFub;
                vppr.VolumeM3Sob += item.VolumeM3Sob;
            }
            SummarySelectedValueListSpecie.Add(vppr);
        }


        /// <summary>
        /// Used to set species and product value and volume.
        /// </summary>
        public ObservableCollection<SpecieProductListViewItem> ProductInstructionInfoPerSpeciesList
        {
            get
            {
                if (_ProductInstructionInfoPerSpeciesList == null)
                {
                    _ProductInstructionInfoPerSpeciesList = new ObservableCollection<SpecieProductListViewItem>();
                }
                return _ProductInstructionInfoPerSpeciesList;
            }
            set
            {
                if (SetProperty(ref _ProductInstructionInfoPerSpeciesList, value))
                {

                }
            }
        }

        /// <summary>
        /// Runs product matrix report. If not - set report visability to collapsed.
        /// </summary>
        public SpecieProductListViewItem SelectedSpecieProductListViewItem
        {
            get
            {
                return _SelectedSpecieProductListViewItem;
            }
            set
            {
                // The SetProperty result is ignored, so assigning the same item again still
                // reloads and shows the report.
                SetProperty(ref _SelectedSpecieProductListViewItem, value);
                if (value == null)
                {
                    // A null selection only hides the grid; ProductionGridDataView keeps whatever
                    // it last held.
                    ShowReportDataGrid = Visibility.Collapsed;
                }
                else
                {
                    // The data view must be loaded before it is shown, as showing reads the
                    // freshly built ProductionGridDataView.
                    Load_ProductionGridDataView();
                    Show_ProductionGridDataView();
                }
            }
        }

        private void Load_ProductionGridDataView()
        {
            // The report covers every list item whose Show flag is true, not only the selected
            // item.
            List<SpecieProductListViewItem> selectedProducts = ProductInstructionInfoPerSpeciesList.Where(i => i.Show == true).ToList();
            // The selected report type's ID is cast to ProductMatrixReportType; when no table is
            // produced the null-conditional leaves ProductionGridDataView null.
            ProductionGridDataView = GetCombinedLogMatrix(selectedProducts, (ProductMatrixReportType)SelectedReportType.ID)?.DefaultView;
        }

        /// <summary>
        /// Sets visibility of the report
        /// </summary>
        public Visibility ShowReportDataGrid
        {
            get
            {
                return _ShowReportDataGrid;
            }
            set
            {
                if (SetProperty(ref _ShowReportDataGrid, value))
                {

                }
            }
        }

        public DataTable GetCombinedLogMatrix(List<SpecieProductListViewItem> selectedProducts, ProductMatrixReportType reportType)
        {
            // An empty selection yields null rather than an empty table; selectedProducts itself
            // must not be null.
            if (selectedProducts.Any() == false)
            {
                return null;
            }
            List<ProductionInfoSummaryRow> productionInfoSummaryRowList = new List<ProductionInfoSummaryRow>();
            foreach (SpecieProductListViewItem spli in selectedProducts)
            {
                // Only products whose definition is a classified machine-harvested production
                // definition are added; any other product key is skipped.
                if (retreiveProductGivenProductKey(spli.ProductKey) is EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionMachineHarvestedProductionType)
                {
                    if (CombineKeys)
                    {
                        // With CombineKeys a row is found by product name alone and the first
                        // match wins, so products sharing a name across species map to one row.
                        ProductionInfoSummaryRow pis = _ProductionPerProductRowsPerSpecie.FirstOrDefault(i => i.Name == spli.ProductName);
                        if (pis != null)
                        {
                            // The Contains check stops a row reached through several list items
                            // from being added, and so counted, twice.
                            if (productionInfoSummaryRowList.Contains(pis) == false)
                            {
                                productionInfoSummaryRowList.Add(pis);
                            }
                        }
                    }
                    else
                    {
                        // Without CombineKeys both species group key and product key must match,
                        // so each species' product keeps its own row.
                        ProductionInfoSummaryRow pis = _ProductionPerProductRowsPerSpecie.FirstOrDefault(i => i.SpeciesGroupKey == spli.SpeciesGroupKey && i.ProductKey == spli.ProductKey);
                        if (pis != null)
                        {
                            if (productionInfoSummaryRowList.Contains(pis) == false)
                            {
                                productionInfoSummaryRowList.Add(pis);
                            }
                        }
                    }
                }
            }
            // Null is returned when none of the shown items matched a per-product row.
            if (productionInfoSummaryRowList.Any() == false)
            {
                return null;
            }
            // The table's layout is created from the collected rows before any cell values are
            // added to it.
            DataTable LogLabDGVD = CreateLogTable(productionInfoSummaryRowList);
            foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowList)
            {
                // Walks every cell of each product's matrix, second dimension outer and first
                // inner, passing the cell's length and diameter as text together with the value
                // picked by the report type.
                for (int j = 0; j < item.ProductMatrix.GetLength(1); j++)
                {
                    for (int i = 0; i < item.ProductMatrix.GetLength(0); i++)
                    {
                        switch (reportType)
                        {
                            case ProductMatrixReportType.LogReport:
                                // The log report passes the cell's log count converted to a
                                // string, while the other report types pass a volume field.
                                AddValueToLogMatrix(LogLabDGVD, item.ProductMatrix[i, j].length.ToString(), item.ProductMatrix[i, j].diameter.ToString(), item.ProductMatrix[i, j].number.ToString());
                                break;
                            case ProductMatrixReportType.VolumeOnBarkReport:
                                AddValueToLogMatrix(LogLabDGVD, item.ProductMatrix[i, j].length.ToString(), item.ProductMatrix[i, j].diameter.ToString(), item.ProductMatrix[i, j].TotalVolumeSob);
                                break;
                            case ProductMatrixReportType.VolumeUnderBarkReport:
                                AddValueToLogMatrix(LogLabDGVD, item.ProductMatrix[i, j].length.ToString(), item.ProductMatrix[i, j].diameter.ToString(), item.ProductMatrix[i, j].TotalVolumeSub);
                                break;
                            case ProductMatrixReportType.BunchedVolumeOnBarkReport:
                                AddValueToLogMatrix(LogLabDGVD, item.ProductMatrix[i, j].length.ToString(), item.ProductMatrix[i, j].diameter.ToString(), item.ProductMatrix[i, j].TotalBunchedVolumeSob);
                                break;
                            case ProductMatrixReportType.BunchedVolumeUnderBarkReport:
                                AddValueToLogMatrix(LogLabDGVD, item.ProductMatrix[i, j].length.ToString(), item.ProductMatrix[i, j].diameter.ToString(), item.ProductMatrix[i, j].TotalBunchedVolumeSub);
                                break;
                            case ProductMatrixReportType.PriceTypeVolume:
                                // The price type volume report uses the cell's TotalVolume.
                                AddValueToLogMatrix(LogLabDGVD, item.ProductMatrix[i, j].length.ToString(), item.ProductMatrix[i, j].diameter.ToString(), item.ProductMatrix[i, j].TotalVolume);

                                break;
                            // An unlisted report type adds no values, leaving the table as
                            // created.
                            default:
                                break;
                        }
                    }
                }
            }
            // When relative values are on, the filled table is passed once more to
            // PadBarkVolumeInLogMatrix before it is returned.
            if (ShowRelativeValues)
            {
                PadBarkVolumeInLogMatrix(LogLabDGVD);
            }
            return LogLabDGVD;
        }

    }




}
