/*
 * Backs a view that compares the price matrices of one species' products. Choosing a species
 * filters the product list, rebuilds the limit-value lists and picks a left and a right product.
 * Any change to either product, or to SlopeValue, rebuilds a grid. Each grid cell records whether
 * the left product's volume times price beats, loses to or equals the right product's at the same
 * length and diameter class index. A line chart plots a volume-adjusted price for every product of
 * the species along one class axis, with the other class held at the chosen limit value. Property
 * setters drive all of this rebuilding.
 */
using App.Threading;
using C1.WPF.C1Chart;
using EvdaNix.StanForD;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;

namespace SilviA.ViewModel.StanForD_v3p6
{
    /// <summary>
    /// Holds every selection as a property whose setter rebuilds what depends on it. The chart and
    /// unit label must therefore be assigned before any setter that builds the chart runs. The grid
    /// is rebuilt from SelectedAssortmentLeft and SelectedAssortmentRight. The chart is rebuilt
    /// from SpecieAssortmentList, SelectedLimitType, SelectedLimitValue and SlopeValue.
    /// </summary>
    public class AnalyzePriceListHandler : EventHandlingHelperClass
    {
        #region Variables
        /// <summary>
        /// Taken from the first product in Init. The class lists do not depend on it: each limit
        /// type offers the classes its chart holds fixed.
        /// </summary>
        private bool withRotation;

        /// <summary>
        /// Column captions for the comparison grid. A fresh instance is built from the left product
        /// on every grid rebuild, so captions from an earlier product never linger.
        /// </summary>
        private MatrixHeaders _matrixHeaders;
        /// <summary>
        /// Every product handed to the constructor. The species filter copies from it and never
        /// changes it.
        /// </summary>
        private ProductCollection _allAssortmentList;

        /// <summary>
        /// Products whose SpeciesId matches the selected species. It feeds the limit-value lists,
        /// the left/right defaults and every chart series.
        /// </summary>
        private ProductCollection _specieAssortmentList;

        /// <summary>
        /// Left product of the comparison. Its class counts and its rotate flag decide the grid's
        /// shape and headers.
        /// </summary>
        private ProductInfo _allAssortmentLeft;
        /// <summary>
        /// Right product of the comparison. It is indexed by the left product's class positions,
        /// and positions it lacks show as -5.
        /// </summary>
        private ProductInfo _allAssortmentRight;

        private SpeciesInfo _selectedSpecie;
        private SpeciesInfoCollection _specieInfoList;

        /// <summary>
        /// Grid rows. Each rebuild replaces the whole collection rather than editing rows in place.
        /// </summary>
        private CompareProductResultCollection _compareProductResult;

        /// <summary>
        /// Backing field for the lazily built list of the two limit types.
        /// </summary>
        private LimitTypeCollection _limitTypeList;
        /// <summary>
        /// Backing field. The getter falls back to the first limit type, so reads never see null.
        /// </summary>
        private LimitTypeInfo _selectedLimitType;

        /// <summary>
        /// Class value the chart holds fixed. It is null when the selected type offers no values,
        /// and then the chart stays empty.
        /// </summary>
        private LimitValueInfo _selectedLimitValue;

        /// <summary>
        /// Brush per product name, reused on every chart rebuild so a product keeps its colour for
        /// the handler's lifetime. The dictionary is never cleared.
        /// </summary>
        private readonly Dictionary<string, Brush> _limitLabelBrushList = new Dictionary<string, Brush>();
        /// <summary>
        /// Colour index per product name, taken from the product's position in the list where the
        /// name was first seen. A name keeps its first index even if its position changes with a
        /// later species.
        /// </summary>
        private readonly Dictionary<string, int> _limitLabelBrushIndexList = new Dictionary<string, int>();

        /// <summary>
        /// Chart whose series are cleared and refilled by BuildLimitCalculationChart. It must be
        /// set before Init.
        /// </summary>
        private C1Chart _limitCalculationChart;
        /// <summary>
        /// Label whose content is set to the selected limit type's unit text.
        /// </summary>
        private Label _limitValueUnitLabel;

        /// <summary>
        /// Slope passed to the volume helpers. It starts at 0, Init sets it to 10, and the step
        /// commands keep it within 0 to 50.
        /// </summary>
        private int _slopeValue;


        #endregion

        #region Constructors and Destructors

        #region AnalyzePriceListHandler

        /// <summary>
        /// Stores the chart and label first and only then runs Init, because Init's setters write
        /// to the label and redraw the chart.
        /// </summary>
        public AnalyzePriceListHandler(
            ProductCollection products,
            SpeciesInfoCollection species,
            C1Chart limitCalculationChart,
            Label limitValueUnitLabel)
        {
            // Needed before Init: SlopeValue = 10 in Init already calls
            // BuildLimitCalculationChart, which clears this chart's data.
            LimitCalculationChart = limitCalculationChart;
            LimitValueUnitLabel = limitValueUnitLabel;
            // Selects the first species and the first limit type, which builds the grid, headers
            // and chart.
            Init(products, species);
        }


        #endregion

        #endregion

        #region Properties

        #region MatrixHeaders

        /// <summary>
        /// Bound grid captions. They are set only by BuildMatrixHeaders.
        /// </summary>
        public MatrixHeaders MatrixHeaders
        {
            get => _matrixHeaders;
            set => SetProperty(ref _matrixHeaders, value);
        }

        #endregion
        #region AssortmentList

        /// <summary>
        /// Source list for species filtering. Replacing it does not refilter; only setting
        /// SelectedSpecie does.
        /// </summary>
        public ProductCollection AllAssortmentList
        {
            get => _allAssortmentList;
            set => SetProperty(ref _allAssortmentList, value);
        }

        #endregion

        #region SpecieAssortmentList

        /// <summary>
        /// Setting this list rebuilds the limit values and then chooses default left and right
        /// products, each of which rebuilds the grid.
        /// </summary>
        public ProductCollection SpecieAssortmentList
        {
            get => _specieAssortmentList;
            set
            {
                // Stores the list before SetLimitValues runs, because SetLimitValues reads the new
                // list through the property.
                SetProperty(ref _specieAssortmentList, value);
                // Runs before the products are chosen, so the chart is redrawn once with the new
                // limit value before the grid is rebuilt.
                SetLimitValues();
                // With an empty list, the left and right selections are not touched here.
                if (SpecieAssortmentList.Count > 0)
                {
                    // Setting the left product rebuilds the grid against the right product still
                    // in place. The right assignment below then rebuilds it again against the
                    // final pair.
                    SelectedAssortmentLeft = SpecieAssortmentList[0];
                    if (SpecieAssortmentList.Count > 1)
                    {
                        SelectedAssortmentRight = SpecieAssortmentList[1];
                    }
                    else
                    {
                        // A species with one product is compared with itself. Every cell then gets
                        // equal values on both sides and shows -2.
                        SelectedAssortmentRight = SpecieAssortmentList[0];
                    }
                }
            }
        }

        #endregion

        #region SelectedAssortmentLeft

        /// <summary>
        /// Each assignment rebuilds the grid against the current right product, even if the value
        /// is unchanged.
        /// </summary>
        public ProductInfo SelectedAssortmentLeft
        {
            get => _allAssortmentLeft;
            set
            {
                SetProperty(ref _allAssortmentLeft, value);
                // Called even when only one side is set. BuildCompareProductMatrix returns an
                // empty grid while either side is null.
                BuildCompareProductMatrix(SelectedAssortmentLeft, SelectedAssortmentRight);
            }
        }

        #endregion
        #region SelectedAssortmentRight

        /// <summary>
        /// Same as the left side: every assignment triggers a full grid rebuild.
        /// </summary>
        public ProductInfo SelectedAssortmentRight
        {
            get => _allAssortmentRight;
            set
            {
                SetProperty(ref _allAssortmentRight, value);
                BuildCompareProductMatrix(SelectedAssortmentLeft, SelectedAssortmentRight);
            }
        }

        #endregion

        #region SelectedSpecie

        /// <summary>
        /// Filters the products by species and, through SpecieAssortmentList, refreshes limit
        /// values, selections, grid and chart.
        /// </summary>
        public SpeciesInfo SelectedSpecie
        {
            get => _selectedSpecie;
            set
            {
                SetProperty(ref _selectedSpecie, value);
                if (SelectedSpecie != null)
                {
                    // Matches product SpeciesId against the species' SpeciesOrder. ToList copies
                    // the products, so AllAssortmentList keeps its contents.
                    SpecieAssortmentList = new ProductCollection(AllAssortmentList.ToList().FindAll(c => c.SpeciesId == SelectedSpecie.SpeciesOrder));
                }
                else
                {
                    // Clearing the species gives an empty product list. SetLimitValues then sets
                    // empty limit lists and a null limit value, which blanks the chart.
                    SpecieAssortmentList = new ProductCollection();
                }
            }
        }
        #endregion

        #region SpecieInfoList

        /// <summary>
        /// Species offered for selection. Init picks the first entry if there is one.
        /// </summary>
        public SpeciesInfoCollection SpeciesInfoList
        {
            get => _specieInfoList;
            set => SetProperty(ref _specieInfoList, value);
        }

        #endregion

        #region CompareProductResult
        /// <summary>
        /// Bound grid rows. They are replaced on every rebuild, and an empty collection is used
        /// when either product is missing.
        /// </summary>
        public CompareProductResultCollection CompareProductResult
        {
            get => _compareProductResult;
            set => SetProperty(ref _compareProductResult, value);
        }

        #endregion

        #region LimitTypeList

        /// <summary>
        /// Built once on first read, with Diameter first and Length second. Index 0 is therefore
        /// the Diameter type, which Init selects. Each entry starts with an empty value list until
        /// SetLimitValues replaces it.
        /// </summary>
        public LimitTypeCollection LimitTypeList
        {
            get => _limitTypeList ?? (_limitTypeList = new LimitTypeCollection
            {
                new LimitTypeInfo
                {
                    // Text for both the type name and its unit label comes from the language
                    // handler in the current AppInfo.Language.
                    LimitType = LimitTypeEnum.Diameter,
                    LimitTypeName = LanguageHandler.GetLanguageText("USER", "GENERAL_LABEL_DIAMETER_CLASS_INCLUDING_BARK", AppInfo.Language),
                    LimitValueList = new LimitValueCollection(),
                    LimitTypeValueUnitLabel = LanguageHandler.GetLanguageText("USER", "GENERAL_LABEL_DIAMETER_CLASS_INCLUDING_BARK_UNIT", AppInfo.Language)
                },
                new LimitTypeInfo
                {
                    LimitType = LimitTypeEnum.Length,
                    LimitTypeName = LanguageHandler.GetLanguageText("USER", "GENERAL_LABEL_LENGTH_CLASS", AppInfo.Language),
                    LimitValueList = new LimitValueCollection(),
                    LimitTypeValueUnitLabel = LanguageHandler.GetLanguageText("USER", "GENERAL_LABEL_LENGTH_CLASS_UNIT", AppInfo.Language)
                },
            });
            // Replacing the list does not refresh SelectedLimitType, which may still point at an
            // entry of the old list.
            set => SetProperty(ref _limitTypeList, value);
        }

        #endregion

        #region SelectedLimitType

        /// <summary>
        /// Changing the limit type picks its first value, updates the unit label and redraws the
        /// chart.
        /// </summary>
        public LimitTypeInfo SelectedLimitType
        {
            // Falls back to the first limit type and stores it, so code reading this before any
            // selection gets the Diameter type.
            get => _selectedLimitType ?? (_selectedLimitType = LimitTypeList[0]);
            set
            {
                SetProperty(ref _selectedLimitType, value);
                // Choosing the first value redraws the chart once. The explicit call below redraws
                // it again after the label text is set.
                if (SelectedLimitType.LimitValueList.Count > 0)
                {
                    SelectedLimitValue = SelectedLimitType.LimitValueList[0];
                }
                // Requires LimitValueUnitLabel to be set, which the constructor does before Init.
                LimitValueUnitLabel.Content = SelectedLimitType.LimitTypeValueUnitLabel;
                // Redraws even when the value list was empty and SelectedLimitValue kept its
                // previous value.
                BuildLimitCalculationChart(LimitCalculationChart);
            }
        }

        #endregion

        #region SelectedLimitValue

        /// <summary>
        /// Class value held fixed on the chart, used as a lower bound when searching the product's
        /// classes.
        /// </summary>
        public LimitValueInfo SelectedLimitValue
        {
            get => _selectedLimitValue;
            set
            {
                SetProperty(ref _selectedLimitValue, value);
                // Redraws on every assignment, including the null that SetLimitValues assigns for
                // an empty list.
                BuildLimitCalculationChart(LimitCalculationChart);
            }
        }

        #endregion

        #region C1Chart

        /// <summary>
        /// Chart supplied by the view. The handler only replaces its series and axis settings.
        /// </summary>
        public C1Chart LimitCalculationChart
        {
            get => _limitCalculationChart;
            set => SetProperty(ref _limitCalculationChart, value);
        }

        #endregion
        #region LimitValueUnitLabel
        /// <summary>
        /// View label that shows the selected limit type's unit text.
        /// </summary>
        public Label LimitValueUnitLabel
        {
            get => _limitValueUnitLabel;
            set => SetProperty(ref _limitValueUnitLabel, value);
        }


        #endregion
        #region SlopeValue

        /// <summary>
        /// Slope used by the GetM3FVolume and middle-measured volume calls. Changing it rebuilds
        /// both the grid and the chart.
        /// </summary>
        public int SlopeValue
        {
            get => _slopeValue;
            set
            {
                // Rebuilds only when SetProperty reports that the value actually changed, so
                // setting the same slope does no work.
                if (SetProperty(ref _slopeValue, value))
                {
                    BuildCompareProductMatrix(SelectedAssortmentLeft, SelectedAssortmentRight);
                    BuildLimitCalculationChart(LimitCalculationChart);
                }
            }
        }

        #endregion

        #region StepUpCommand

        RelayCommand _stepUpCommand;
        /// <summary>
        /// Raises the slope by one, enabled while it is below 50.
        /// </summary>
        public RelayCommand StepUpCommand
        {
            get => _stepUpCommand ?? (_stepUpCommand = new RelayCommand(pi => StepUp(), pi => CanStepUp()));
            set => SetProperty(ref _stepUpCommand, value);
        }

        private bool CanStepUp()
        {
            // Upper bound of 50 applies only through this command; the SlopeValue setter accepts
            // any int.
            return SlopeValue < 50;
        }

        private void StepUp()
        {
            // Goes through the setter, so each step rebuilds the grid and the chart.
            SlopeValue += 1;
        }
        #endregion

        #region StepDownCommand

        RelayCommand _stepDownCommand;
        /// <summary>
        /// Lowers the slope by one, enabled while it is above 0.
        /// </summary>
        public RelayCommand StepDownCommand
        {
            get => _stepDownCommand ?? (_stepDownCommand = new RelayCommand(pi => StepDown(), pi => CanStepDown()));
            set => SetProperty(ref _stepDownCommand, value);
        }

        private bool CanStepDown()
        {
            // Keeps the command from taking the slope below 0.
            return SlopeValue > 0;
        }

        private void StepDown()
        {
            // Each step rebuilds the grid and the chart through the SlopeValue setter.
            SlopeValue -= 1;
        }

        #endregion

        #endregion

        #region Methods personal

        #region Init
        /// <summary>
        /// Order matters here. Selecting a species builds the limit lists from it. SelectedLimitType
        /// comes last, so the unit label is set and the first limit value is picked from the lists
        /// just built. With no species the lists stay empty and the chart is blank.
        /// </summary>
        private void Init(ProductCollection products, SpeciesInfoCollection species)
        {
            // The first product's rotate flag is read only when there is a product; otherwise
            // withRotation stays false.
            if (products.Count > 0)
            {
                this.withRotation = products[0].GetRotateMatrixes();
            }
            // Runs while no products or selections exist. The grid comes out empty and the chart
            // is cleared, but the chart must already be set.
            SlopeValue = 10;
            // Assigned before SpeciesInfoList and SelectedSpecie, because the species filter reads
            // this list.
            AllAssortmentList = products;
            SpeciesInfoList = species;

            // With no species, no product list is built and SpecieAssortmentList stays null.
            if (SpeciesInfoList.Count > 0)
            {
                SelectedSpecie = SpeciesInfoList[0];
            }
            // Assigned explicitly so the setter runs even though the getter could already return
            // this entry lazily. The setter sets the unit label and draws the chart.
            SelectedLimitType = LimitTypeList[0];
        }
        #endregion



        #region BuildCompareProductMatrix
        /// <summary>
        /// Rebuilds headers and rows for the current pair. The left product's rotate flag chooses
        /// between a length-per-row and a diameter-per-row layout.
        /// </summary>
        private void BuildCompareProductMatrix(ProductInfo assortment1, ProductInfo assortment2)
        {
            // Occurs during Init and while only one side has been chosen. The grid is emptied and
            // the headers are left as they were.
            if (assortment1 == null || assortment2 == null)
            {
                CompareProductResult = new CompareProductResultCollection();
                return;
            }

            // Headers come only from the left product, and the right product's classes never
            // appear in them.
            BuildMatrixHeaders(assortment1);
            // Only the left product's rotate flag is read, so the right product is indexed in the
            // same orientation whatever its own flag says.
            if (!assortment1.GetRotateMatrixes())
            {
                BuildMatrixWithoutRotate(assortment1, assortment2);
                return;
            }
            BuildMatrixWithRotate(assortment1, assortment2);



        }

        /// <summary>
        /// Rotated layout: one row per diameter class of pi1, one column per length class of pi1,
        /// and each cell compares the two products at those class indexes.
        /// </summary>
        private void BuildMatrixWithRotate(ProductInfo pi1, ProductInfo pi2)
        {

            CompareProductResultCollection compareProductResult = new CompareProductResultCollection();
            // Row count follows pi1's diameter classes. The right product may have fewer, and
            // those rows get -5.
            for (int j = 0; j < pi1.NoDiameterClasses; j++)
            {
                CompareProductResultInfo compareProductResultInfo = new CompareProductResultInfo();
                // In this layout the row caption holds a diameter class, even though the property
                // is named LengthValue.
                compareProductResultInfo.LengthValue = pi1.GetDiameterClass(j);

                #region Cell 1

                int cellValue;
                // Columns follow pi1's length classes and match the length headers built in
                // BuildMatrixHeaders.
                for (int i = 0; i < pi1.NoLengthClasses; i++)
                {
                    // Arguments are passed as length index i and diameter index j, which matches
                    // GetCellValue's parameter order.
                    cellValue = GetCellValue(pi1, pi2, i, j);
                    // Only indexes 0 to 39 have a cell. A 41st class or more is computed but
                    // dropped. Columns past pi1's class count keep the row's initial
                    // CellValueInfo.
                    switch (i)
                    {
                        case 0:
                            // Both Value and Color carry the comparison code (-1, -2, -4 or -5),
                            // so the view colours a cell by the result rather than by a price.
                            compareProductResultInfo.Cell1 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 1:
                            compareProductResultInfo.Cell2 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 2:
                            compareProductResultInfo.Cell3 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 3:
                            compareProductResultInfo.Cell4 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 4:
                            compareProductResultInfo.Cell5 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 5:
                            compareProductResultInfo.Cell6 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 6:
                            compareProductResultInfo.Cell7 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 7:
                            compareProductResultInfo.Cell8 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 8:
                            compareProductResultInfo.Cell9 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 9:
                            compareProductResultInfo.Cell10 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 10:
                            compareProductResultInfo.Cell11 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 11:
                            compareProductResultInfo.Cell12 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 12:
                            compareProductResultInfo.Cell13 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 13:
                            compareProductResultInfo.Cell14 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 14:
                            compareProductResultInfo.Cell15 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 15:
                            compareProductResultInfo.Cell16 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 16:
                            compareProductResultInfo.Cell17 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 17:
                            compareProductResultInfo.Cell18 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 18:
                            compareProductResultInfo.Cell19 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 19:
                            compareProductResultInfo.Cell20 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 20:
                            compareProductResultInfo.Cell21 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 21:
                            compareProductResultInfo.Cell22 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 22:
                            compareProductResultInfo.Cell23 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 23:
                            compareProductResultInfo.Cell24 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 24:
                            compareProductResultInfo.Cell25 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 25:
                            compareProductResultInfo.Cell26 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 26:
                            compareProductResultInfo.Cell27 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 27:
                            compareProductResultInfo.Cell28 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 28:
                            compareProductResultInfo.Cell29 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 29:
                            compareProductResultInfo.Cell30 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 30:
                            compareProductResultInfo.Cell31 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 31:
                            compareProductResultInfo.Cell32 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 32:
                            compareProductResultInfo.Cell33 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 33:
                            compareProductResultInfo.Cell34 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 34:
                            compareProductResultInfo.Cell35 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 35:
                            compareProductResultInfo.Cell36 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 36:
                            compareProductResultInfo.Cell37 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 37:
                            compareProductResultInfo.Cell38 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 38:
                            compareProductResultInfo.Cell39 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 39:
                            compareProductResultInfo.Cell40 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                    }
                }
                #endregion
                // Rows are added in pi1's diameter class order.
                compareProductResult.Add(compareProductResultInfo);
            }
            // The whole collection is published once all rows are built.
            CompareProductResult = compareProductResult;
        }

        /// <summary>
        /// Unrotated layout: one row per length class of pi1 and one column per diameter class.
        /// This is the transpose of BuildMatrixWithRotate.
        /// </summary>
        private void BuildMatrixWithoutRotate(ProductInfo pi1, ProductInfo pi2)
        {

            CompareProductResultCollection compareProductResult = new CompareProductResultCollection();
            // Row count follows pi1's length classes. Rows past the right product's lengths show
            // -5.
            for (int i = 0; i < pi1.NoLengthClasses; i++)
            {
                CompareProductResultInfo compareProductResultInfo = new CompareProductResultInfo();
                // Row caption is the length class at this index.
                compareProductResultInfo.LengthValue = pi1.GetLengthClass(i);

                #region Cell 1

                int cellValue;
                // Columns follow pi1's diameter classes and match the diameter headers built in
                // BuildMatrixHeaders.
                for (int j = 0; j < pi1.NoDiameterClasses; j++)
                {
                    // Passes i as length and j as diameter, the same order as in the rotated
                    // layout.
                    cellValue = GetCellValue(pi1, pi2, i, j);
                    // Only diameter indexes 0 to 39 map to Cell1 to Cell40, and any further class
                    // is dropped.
                    switch (j)
                    {
                        case 0:
                            compareProductResultInfo.Cell1 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 1:
                            compareProductResultInfo.Cell2 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 2:
                            compareProductResultInfo.Cell3 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 3:
                            compareProductResultInfo.Cell4 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 4:
                            compareProductResultInfo.Cell5 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 5:
                            compareProductResultInfo.Cell6 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 6:
                            compareProductResultInfo.Cell7 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 7:
                            compareProductResultInfo.Cell8 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 8:
                            compareProductResultInfo.Cell9 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 9:
                            compareProductResultInfo.Cell10 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 10:
                            compareProductResultInfo.Cell11 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 11:
                            compareProductResultInfo.Cell12 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 12:
                            compareProductResultInfo.Cell13 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 13:
                            compareProductResultInfo.Cell14 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 14:
                            compareProductResultInfo.Cell15 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 15:
                            compareProductResultInfo.Cell16 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 16:
                            compareProductResultInfo.Cell17 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 17:
                            compareProductResultInfo.Cell18 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 18:
                            compareProductResultInfo.Cell19 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 19:
                            compareProductResultInfo.Cell20 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 20:
                            compareProductResultInfo.Cell21 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 21:
                            compareProductResultInfo.Cell22 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 22:
                            compareProductResultInfo.Cell23 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 23:
                            compareProductResultInfo.Cell24 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 24:
                            compareProductResultInfo.Cell25 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 25:
                            compareProductResultInfo.Cell26 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 26:
                            compareProductResultInfo.Cell27 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 27:
                            compareProductResultInfo.Cell28 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 28:
                            compareProductResultInfo.Cell29 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 29:
                            compareProductResultInfo.Cell30 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 30:
                            compareProductResultInfo.Cell31 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 31:
                            compareProductResultInfo.Cell32 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 32:
                            compareProductResultInfo.Cell33 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 33:
                            compareProductResultInfo.Cell34 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 34:
                            compareProductResultInfo.Cell35 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 35:
                            compareProductResultInfo.Cell36 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 36:
                            compareProductResultInfo.Cell37 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 37:
                            compareProductResultInfo.Cell38 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 38:
                            compareProductResultInfo.Cell39 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                        case 39:
                            compareProductResultInfo.Cell40 = new CellValueInfo { Value = cellValue, Color = cellValue, IsVisible = true };
                            break;
                    }
                }
                #endregion
                // Rows are added in pi1's length class order.
                compareProductResult.Add(compareProductResultInfo);
            }
            // The finished grid replaces the previous one in a single assignment.
            CompareProductResult = compareProductResult;
        }

        /// <summary>
        /// Returns a code for one cell: -4 when pi1's volume times price is higher, -1 when lower,
        /// -2 when equal, and -5 when pi2 lacks that index. Classes are matched by position, not by
        /// value, so two products with different class limits compare their own classes at the same
        /// index.
        /// </summary>
        private int GetCellValue(ProductInfo pi1, ProductInfo pi2, int len, int dia)
        {
            int indexLength = len;
            int indexDiameter = dia;

            // pi1's lookups are not bounds-checked here. The callers' loops keep the indexes
            // within pi1's class counts.
            int length = pi1.MatrixValueRowCollection.GetLängder()[indexLength];
            int diameter = pi1.MatrixValueRowCollection.GetDiametrar()[indexDiameter];
            // Price of pi1 at this length and diameter index.
            int price = pi1.MatrixValueRowCollection.GetCellByIndex(indexLength, indexDiameter).Price;
            // The price type ID is cast to PriceTypes and decides which volume helper each side
            // uses below.
            PriceTypes priceType = (PriceTypes)pi1.PriceType.ID;

            List<int> lengths = pi2.MatrixValueRowCollection.GetLängder();
            List<int> diameters = pi2.MatrixValueRowCollection.GetDiametrar();
            // Example: if pi1 has 8 length classes and pi2 has 6, indexes 6 and 7 return -5
            // without reading pi2's prices.
            if (indexLength >= lengths.Count)
            {
                return -5;
            }

            if (indexDiameter >= diameters.Count)
            {
                return -5;
            }

            // pi2's own class values at the same indexes. They may differ from pi1's values.
            int compareLength = lengths[indexLength];
            int compareDiameter = diameters[indexDiameter];
            // pi2's price at the same index pair. Both indexes were checked against pi2's lists
            // just above.
            int comparePrice = pi2.MatrixValueRowCollection.GetCellByIndex(indexLength, indexDiameter).Price;
            PriceTypes comparePriceType = (PriceTypes)pi2.PriceType.ID;
            double m3Volume;
            double compareVolume;
            // When the two price types differ, each side uses the volume of its own price type:
            // GetM3ToVolume for M3Topmätt, GetM3FVolume with SlopeValue for any other. When both
            // are M3Topmätt, SlopeValue has no effect on the cell.
            if (priceType != comparePriceType)
            {
                m3Volume = priceType == PriceTypes.m3to
                    ? VolumeCalculationHelper.GetM3ToVolume(length, diameter)
                    : VolumeCalculationHelper.GetM3FVolume(length, diameter, this.SlopeValue);
                compareVolume = comparePriceType == PriceTypes.m3to
                    ? VolumeCalculationHelper.GetM3ToVolume(compareLength, compareDiameter)
                    : VolumeCalculationHelper.GetM3FVolume(compareLength, compareDiameter, this.SlopeValue);
            }
            else
            {
                if (priceType == PriceTypes.m3to)
                {
                    m3Volume = VolumeCalculationHelper.GetM3ToVolume(length, diameter);
                    compareVolume = VolumeCalculationHelper.GetM3ToVolume(compareLength, compareDiameter);
                }
                else
                {
                    m3Volume = VolumeCalculationHelper.GetM3FVolume(length, diameter, this.SlopeValue);
                    compareVolume = VolumeCalculationHelper.GetM3FVolume(compareLength, compareDiameter, this.SlopeValue);
                }
            }

            // Volume times price for each side. For example, volumes 0.25 and 0.25 with prices 400
            // and 380 give 100 and 95, so the cell is -4.
            double m3pris = m3Volume * price;
            double m32pris = compareVolume * comparePrice;
            // Exact double comparison. Equal only when both products are identical, such as a
            // product compared with itself.
            if (m3pris > m32pris)
            {
                return -4;
            }else if (m3pris < m32pris)
            {
                return -1;
            }
            else
            {
                // Also reached when either product is NaN, since both comparisons are then false.
                return -2;
            }
        }

        /// <summary>
        /// Builds captions for the grid columns from pi1. The unrotated layout gets diameter
        /// classes and the rotated layout gets length classes, matching the column loops of the two
        /// matrix builders.
        /// </summary>
        private void BuildMatrixHeaders(ProductInfo pi1)
        {
            MatrixHeaders mh = new MatrixHeaders();

            // Uses the same rotate flag as BuildCompareProductMatrix, so captions and columns
            // always follow the same orientation.
            if (!pi1.GetRotateMatrixes())
            {
                for (int i = 0; i < pi1.NoDiameterClasses; i++)
                {
                    int diameterClass = pi1.GetDiameterClass(i);
                    SetValueToHeader(i, mh, diameterClass);
                }
            }
            else
            {
                // Rotated: columns are length classes.
                for (int i = 0; i < pi1.NoLengthClasses; i++)
                {
                    int lengthClass = pi1.GetLengthClass(i);
                    SetValueToHeader(i, mh, lengthClass);
                }
            }

            // A new instance is assigned each time, so captions left from a product with more
            // classes disappear.
            this.MatrixHeaders = mh;
        }


        /// <summary>
        /// Writes value as text into Header1 to Header40 by zero-based index. Any index outside 0
        /// to 39 is ignored.
        /// </summary>
        private static void SetValueToHeader(int headerNumber, MatrixHeaders matrixHeaders, int value)
        {
            // Index 0 maps to Header1, index 39 to Header40.
            switch (headerNumber)
            {
                case 0:
                    matrixHeaders.Header1 = value.ToString();

                    break;
                case 1:
                    matrixHeaders.Header2 = value.ToString();

                    break;
                case 2:
                    matrixHeaders.Header3 = value.ToString();

                    break;
                case 3:
                    matrixHeaders.Header4 = value.ToString();

                    break;
                case 4:
                    matrixHeaders.Header5 = value.ToString();

                    break;
                case 5:
                    matrixHeaders.Header6 = value.ToString();

                    break;
                case 6:
                    matrixHeaders.Header7 = value.ToString();

                    break;
                case 7:
                    matrixHeaders.Header8 = value.ToString();

                    break;
                case 8:
                    matrixHeaders.Header9 = value.ToString();

                    break;
                case 9:
                    matrixHeaders.Header10 = value.ToString();

                    break;
                case 10:
                    matrixHeaders.Header11 = value.ToString();

                    break;
                case 11:
                    matrixHeaders.Header12 = value.ToString();

                    break;
                case 12:
                    matrixHeaders.Header13 = value.ToString();

                    break;
                case 13:
                    matrixHeaders.Header14 = value.ToString();

                    break;
                case 14:
                    matrixHeaders.Header15 = value.ToString();

                    break;
                case 15:
                    matrixHeaders.Header16 = value.ToString();

                    break;
                case 16:
                    matrixHeaders.Header17 = value.ToString();

                    break;
                case 17:
                    matrixHeaders.Header18 = value.ToString();

                    break;
                case 18:
                    matrixHeaders.Header19 = value.ToString();

                    break;
                case 19:
                    matrixHeaders.Header20 = value.ToString();

                    break;
                case 20:
                    matrixHeaders.Header21 = value.ToString();

                    break;
                case 21:
                    matrixHeaders.Header22 = value.ToString();

                    break;
                case 22:
                    matrixHeaders.Header23 = value.ToString();

                    break;
                case 23:
                    matrixHeaders.Header24 = value.ToString();

                    break;
                case 24:
                    matrixHeaders.Header25 = value.ToString();

                    break;
                case 25:
                    matrixHeaders.Header26 = value.ToString();

                    break;
                case 26:
                    matrixHeaders.Header27 = value.ToString();

                    break;
                case 27:
                    matrixHeaders.Header28 = value.ToString();

                    break;
                case 28:
                    matrixHeaders.Header29 = value.ToString();

                    break;
                case 29:
                    matrixHeaders.Header30 = value.ToString();

                    break;
                case 30:
                    matrixHeaders.Header31 = value.ToString();

                    break;
                case 31:
                    matrixHeaders.Header32 = value.ToString();

                    break;
                case 32:
                    matrixHeaders.Header33 = value.ToString();

                    break;
                case 33:
                    matrixHeaders.Header34 = value.ToString();

                    break;
                case 34:
                    matrixHeaders.Header35 = value.ToString();

                    break;
                case 35:
                    matrixHeaders.Header36 = value.ToString();

                    break;
                case 36:
                    matrixHeaders.Header37 = value.ToString();

                    break;
                case 37:
                    matrixHeaders.Header38 = value.ToString();

                    break;
                case 38:
                    matrixHeaders.Header39 = value.ToString();

                    break;
                case 39:
                    matrixHeaders.Header40 = value.ToString();

                    break;
            }
        }

        #endregion

        #region BuildLimitCalculationChart
        /// <summary>
        /// Builds one series per product of the species. Each series plots a price scaled by a
        /// volume ratio along one class axis, with the other class fixed near SelectedLimitValue.
        /// It also assigns each series a colour that stays with the product name.
        /// </summary>
        private IEnumerable<DataSeries> GetLimitCalculationChartData()
        {
            // The SelectedLimitType getter never returns null, so this check in practice returns
            // an empty set only while no limit value is chosen.
            if (SelectedLimitType == null || SelectedLimitValue == null)
            {
                return new DataSeriesCollection();
            }

            DataSeriesCollection dataSeries = new DataSeriesCollection();
            // Position of the product in SpecieAssortmentList. It becomes the colour index the
            // first time the product's name is seen.
            int labelId = 0;
            // SpecieAssortmentList is reached only after a limit value exists. SetLimitValues sets
            // a value only from a non-null product list.
            foreach (var productInfo in this.SpecieAssortmentList)
            {
                // The Length type plots price across length classes at a fixed diameter, and the
                // Diameter type plots across diameter classes at a fixed length.
                switch (this.SelectedLimitType.LimitType)
                {
                    case LimitTypeEnum.Length:
                        // Finds the first diameter class at or above the limit, or the last class
                        // if none reaches it, assuming ascending classes. For example, with
                        // classes 10, 20, 30, 40 and limit 25, the index becomes 2 (class 30);
                        // with limit 50 it becomes 3 (class 40).
                        int indexBeingThatSize = 0;
                        for (int i = 0; i < productInfo.NoDiameterClasses; i++)
                        {
                            // The check reads the index set on the previous pass, one step behind
                            // i. That is why the loop stops on the first class that meets the
                            // limit rather than the one before it.
                            if (productInfo.GetDiameterClass(indexBeingThatSize) >= this.SelectedLimitValue.LimitValue)
                            {
                                break;
                            }
                            indexBeingThatSize = i;
                        }

                        // Diameter class value held fixed for every point of this series.
                        int beingThatSize = productInfo.GetDiameterClass(indexBeingThatSize);
                        XYDataSeries xyDataSeries = new XYDataSeries
                        {
                            Label = productInfo.ProductName,
                            XValues = new DoubleCollection(),
                            Values = new DoubleCollection()
                        };
                        for (int i = 0; i < productInfo.NoLengthClasses; i++)
                        {
                            int length = productInfo.GetLengthClass(i);
                            xyDataSeries.XValues.Add(length);

                            // Price at length index i and the fixed diameter index.
                            int price1 = productInfo.GetCell(i, indexBeingThatSize).Price;

                            // Volume from GetM3FVolume at the current slope. It is the denominator
                            // that every price type is scaled against.
                            double m3TopUnderBark1 = VolumeCalculationHelper.GetM3FVolume(length, beingThatSize, this.SlopeValue);

                            double m3Top1 = 0;
                            // Picks the volume for the product's own price type. Any price type
                            // not listed leaves m3Top1 at 0, so its points plot as 0.
                            switch ((PriceTypes)productInfo.PriceType.ID)
                            {
                                case PriceTypes.m3to:
                                case PriceTypes.m3tobutt:
                                case PriceTypes.m3toDE:
                                    m3Top1 = VolumeCalculationHelper.GetM3ToVolume(length, beingThatSize);
                                    break;
                                case PriceTypes.m3s:
                                case PriceTypes.log:
                                case PriceTypes.m3sNO:
                                case PriceTypes.board_feet:
                                case PriceTypes.logNO:
                                case PriceTypes.m3sB:
                                    m3Top1 = VolumeCalculationHelper.GetM3FVolume(length, beingThatSize, this.SlopeValue);
                                    break;
                                case PriceTypes.m3miDE:
                                case PriceTypes.m3smimi:
                                case PriceTypes.m3sm:
                                case PriceTypes.m3sEST:
                                    m3Top1 = VolumeCalculationHelper.GetM3MiddleMeasuredVolume(length, beingThatSize, this.SlopeValue);
                                    break;
                            }
                            // For GetM3FVolume-based types the ratio is 1, so the point is the raw
                            // price. For example, volumes 0.18 and 0.20 with price 500 plot as
                            // 450.
                            double tillValue = (m3Top1 / m3TopUnderBark1) * price1;

                            xyDataSeries.Values.Add(tillValue);
                        }

                        dataSeries.Add(xyDataSeries);
                        // Only the first index seen for a name is kept. A same-named product later
                        // in the list, or in another species, reuses that colour.
                        if (!this._limitLabelBrushIndexList.ContainsKey(xyDataSeries.Label))
                        {
                            this._limitLabelBrushIndexList.Add(xyDataSeries.Label, labelId);
                        }

                        break;
                    case LimitTypeEnum.Diameter:
                        // Same search as above, over length classes: it finds the first length at
                        // or above the limit, or the last length if none reaches it.
                        int indexBeingThatLength = 0;
                        for (int i = 0; i < productInfo.NoLengthClasses; i++)
                        {
                            // Reads the index from the previous pass, so the loop ends on the
                            // first length that meets the limit.
                            if (productInfo.GetLengthClass(indexBeingThatLength) >= this.SelectedLimitValue.LimitValue)
                            {
                                break;
                            }
                            indexBeingThatLength = i;
                        }

                        // Length class value held fixed for every point of this series.
                        int beingThatLength = productInfo.GetLengthClass(indexBeingThatLength);
                        XYDataSeries xyDataSeries2 = new XYDataSeries
                        {
                            Label = productInfo.ProductName,
                            XValues = new DoubleCollection(),
                            Values = new DoubleCollection()
                        };
                        for (int i = 0; i < productInfo.NoDiameterClasses; i++)
                        {
                            int diameter = productInfo.GetDiameterClass(i);
                            xyDataSeries2.XValues.Add(diameter);

                            // Price at the fixed length index and diameter index i.
                            int price1 = productInfo.GetCell(indexBeingThatLength, i).Price;

                            // Denominator for this point: GetM3FVolume at the fixed length and
                            // this diameter.
                            double m3TopUnderBark1 = VolumeCalculationHelper.GetM3FVolume(beingThatLength, diameter, this.SlopeValue);

                            double m3Top1 = 0;
                            switch ((PriceTypes)productInfo.PriceType.ID)
                            {
                                case PriceTypes.m3to:
                                case PriceTypes.m3tobutt:
                                case PriceTypes.m3toDE:
                                    m3Top1 = VolumeCalculationHelper.GetM3ToVolume(beingThatLength, diameter);
                                    break;
                                case PriceTypes.m3s:
                                case PriceTypes.log:
                                case PriceTypes.m3sNO:
                                case PriceTypes.board_feet:
                                case PriceTypes.logNO:
                                case PriceTypes.m3sB:
                                    m3Top1 = VolumeCalculationHelper.GetM3FVolume(beingThatLength, diameter, this.SlopeValue);
                                    break;
                                case PriceTypes.m3miDE:
                                case PriceTypes.m3smimi:
                                case PriceTypes.m3sm:
                                case PriceTypes.m3sEST:
                                    m3Top1 = VolumeCalculationHelper.GetM3MiddleMeasuredVolume(beingThatLength, diameter, this.SlopeValue);
                                    break;
                            }
                            // Price rescaled by the ratio of the price type's volume to
                            // GetM3FVolume. Types outside the switch give 0.
                            double tillValue = (m3Top1 / m3TopUnderBark1) * price1;

                            xyDataSeries2.Values.Add(tillValue);
                        }

                        dataSeries.Add(xyDataSeries2);

                        // Colour index is stored once per product name, as in the Length branch.
                        if (!this._limitLabelBrushIndexList.ContainsKey(xyDataSeries2.Label))
                        {
                            this._limitLabelBrushIndexList.Add(xyDataSeries2.Label, labelId);
                        }
                        break;
                }
                // Advances for every product in either branch, so indexes match list positions.
                labelId++;
            }

            // The cast holds because only XYDataSeries are added above.
            foreach (XYDataSeries xyDataSeries in dataSeries)
            {
                xyDataSeries.ConnectionStrokeThickness = 3;

                // Creates the brush for a name already present with a null brush.
                if (this._limitLabelBrushList.ContainsKey(xyDataSeries.Label))
                {
                    if (this._limitLabelBrushList[xyDataSeries.Label] == null)
                    {
                        Color color = ColorSelector.GetColor(this._limitLabelBrushIndexList[xyDataSeries.Label]);
                        this._limitLabelBrushList[xyDataSeries.Label] = new SolidColorBrush(color);
                    }
                }
                // First time a name is seen: creates and stores its brush from the recorded colour
                // index.
                if (!this._limitLabelBrushList.ContainsKey(xyDataSeries.Label))
                {
                    Color color = ColorSelector.GetColor(this._limitLabelBrushIndexList[xyDataSeries.Label]);
                    this._limitLabelBrushList.Add(xyDataSeries.Label, new SolidColorBrush(color));
                }
                // The same brush object is reused for this name on every rebuild.
                xyDataSeries.ConnectionFill = this._limitLabelBrushList[xyDataSeries.Label];
            }

            return dataSeries;
        }

        /// <summary>
        /// Replaces every series on the chart and resets the axes. It depends on the chart being
        /// set and on SelectedLimitType, which the getter never returns as null.
        /// </summary>
        private void BuildLimitCalculationChart(C1Chart c1Chart)
        {
            // Clears the old series first, so a redraw never stacks series from an earlier
            // species, type or slope.
            c1Chart.Data.Children.Clear();

            foreach (DataSeries dataSeries in GetLimitCalculationChartData())
            {
                c1Chart.Data.Children.Add(dataSeries);
            }

            // Y axis starts at 0 and grows to the largest plotted value.
            c1Chart.View.AxisY.AutoMax = true;
            c1Chart.View.AxisY.Min = 0;
            c1Chart.View.AxisY.Title = LanguageHandler.GetLanguageText("USER", "GENERAL_LABEL_PRICE");


            // X axis title is the limit type's name plus a text chosen by type below.
            c1Chart.View.AxisX.Title = SelectedLimitType.LimitTypeName;
            // Length adds a diameter-class text and Diameter adds a length-class text, matching
            // the class each chart holds fixed.
            switch (SelectedLimitType.LimitType)
            {
                case LimitTypeEnum.Length:
                    c1Chart.View.AxisX.Title += LanguageHandler.GetLanguageText("USER", "BUCKING_XOFCLASSES_DIAMETER");
                    break;
                case LimitTypeEnum.Diameter:
                    c1Chart.View.AxisX.Title += LanguageHandler.GetLanguageText("USER", "SPACIAL_CUTTING_XOFCLASSES_LENGTH");
                    break;
                default:
                    break;
            }
            // The chart object is the same instance with new contents, so the property change is
            // announced explicitly.
            OnPropertyChanged("LimitCalculationChart");
        }

        /// <summary>
        /// Collects the distinct length and diameter classes of all the species' products, sorts
        /// them ascending, hands them to the limit types and selects the first value of the current
        /// type.
        /// </summary>
        private void SetLimitValues()
        {
            // Returns only when the list is null. An empty list still runs and leaves both limit
            // types with empty lists and a null selected value.
            if (SpecieAssortmentList == null)
            {
                return;
            }
            List<int> lengths = new List<int>();
            List<int> diameters = new List<int>();

            // Classes from every product are merged, so a value may appear in the list even if
            // some products lack it. The chart search then falls back to each product's nearest
            // class.
            foreach (var productInfo in SpecieAssortmentList)
            {
                for (int i = 0; i < productInfo.NoDiameterClasses; i++)
                {
                    int diameter = productInfo.GetDiameterClass(i);
                    if (!diameters.Contains(diameter))
                    {
                        diameters.Add(diameter);
                    }
                }

                for (int i = 0; i < productInfo.NoLengthClasses; i++)
                {
                    int length = productInfo.GetLengthClass(i);
                    if (!lengths.Contains(length))
                    {
                        lengths.Add(length);
                    }
                }
            }
            // Sorting makes the first entry the smallest class, which the closing line selects.
            lengths.Sort();
            diameters.Sort();

            // Lists are rebuilt each time, so the previous species' values are discarded with the
            // old collections.
            LimitValueCollection lengthValues = new LimitValueCollection();
            foreach (var length in lengths)
            {
                lengthValues.Add(new LimitValueInfo
                {
                    LimitValue = length,
                    LimitValueName = length.ToString()
                });
            }

            LimitValueCollection diameterValues = new LimitValueCollection();
            foreach (var diameter in diameters)
            {
                diameterValues.Add(new LimitValueInfo
                {
                    LimitValue = diameter,
                    LimitValueName = diameter.ToString()
                });
            }

            foreach (var limitType in LimitTypeList)
            {
                switch (limitType.LimitType)
                {
                    case LimitTypeEnum.Length:
                        // Each limit type offers the classes its chart holds fixed, whatever the
                        // matrix layout: Length fixes a diameter class, Diameter a length class.
                        limitType.LimitValueList = diameterValues;
                        break;
                    case LimitTypeEnum.Diameter:
                        limitType.LimitValueList = lengthValues;
                        break;
                }
            }
            // Example: diameters 20, 10 and 30 become 10, 20, 30; under the Length type, 10 is
            // selected. An empty list selects null, which leaves the chart empty.
            SelectedLimitValue = SelectedLimitType.LimitValueList.FirstOrDefault();
        }


        #endregion


        #endregion

        #region Classes

        /// <summary>
        /// Rows for the comparison grid, bound through CompareProductResult.
        /// </summary>
        public class CompareProductResultCollection : SortableObservableCollection<CompareProductResultInfo> { }
        /// <summary>
        /// One grid row. LengthValue holds the row's class (a length unrotated, a diameter
        /// rotated), and Cell1 to Cell40 hold its columns.
        /// </summary>
        public class CompareProductResultInfo : EventHandlingHelperClass
        {
            private int __LengthValue;

            /// <summary>
            /// The row's class caption. In the rotated layout it holds a diameter class despite the
            /// name.
            /// </summary>
            public int LengthValue
            {
                get => __LengthValue;
                set => SetProperty(ref __LengthValue, value);
            }
            /// <summary>
            /// Every cell starts as a new CellValueInfo, so columns beyond the products' class
            /// counts are not null.
            /// </summary>
            private CellValueInfo __Cell1 = new CellValueInfo();
            private CellValueInfo __Cell2 = new CellValueInfo();
            private CellValueInfo __Cell3 = new CellValueInfo();
            private CellValueInfo __Cell4 = new CellValueInfo();
            private CellValueInfo __Cell5 = new CellValueInfo();
            private CellValueInfo __Cell6 = new CellValueInfo();
            private CellValueInfo __Cell7 = new CellValueInfo();
            private CellValueInfo __Cell8 = new CellValueInfo();
            private CellValueInfo __Cell9 = new CellValueInfo();
            private CellValueInfo __Cell10 = new CellValueInfo();
            private CellValueInfo __Cell11 = new CellValueInfo();
            private CellValueInfo __Cell12 = new CellValueInfo();
            private CellValueInfo __Cell13 = new CellValueInfo();
            private CellValueInfo __Cell14 = new CellValueInfo();
            private CellValueInfo __Cell15 = new CellValueInfo();
            private CellValueInfo __Cell16 = new CellValueInfo();
            private CellValueInfo __Cell17 = new CellValueInfo();
            private CellValueInfo __Cell18 = new CellValueInfo();
            private CellValueInfo __Cell19 = new CellValueInfo();
            private CellValueInfo __Cell20 = new CellValueInfo();
            private CellValueInfo __Cell21 = new CellValueInfo();
            private CellValueInfo __Cell22 = new CellValueInfo();
            private CellValueInfo __Cell23 = new CellValueInfo();
            private CellValueInfo __Cell24 = new CellValueInfo();
            private CellValueInfo __Cell25 = new CellValueInfo();
            private CellValueInfo __Cell26 = new CellValueInfo();
            private CellValueInfo __Cell27 = new CellValueInfo();
            private CellValueInfo __Cell28 = new CellValueInfo();
            private CellValueInfo __Cell29 = new CellValueInfo();
            private CellValueInfo __Cell30 = new CellValueInfo();
            private CellValueInfo __Cell31 = new CellValueInfo();
            private CellValueInfo __Cell32 = new CellValueInfo();
            private CellValueInfo __Cell33 = new CellValueInfo();
            private CellValueInfo __Cell34 = new CellValueInfo();
            private CellValueInfo __Cell35 = new CellValueInfo();
            private CellValueInfo __Cell36 = new CellValueInfo();
            private CellValueInfo __Cell37 = new CellValueInfo();
            private CellValueInfo __Cell38 = new CellValueInfo();
            private CellValueInfo __Cell39 = new CellValueInfo();
            private CellValueInfo __Cell40 = new CellValueInfo();

            /// <summary>
            /// Column 1 of the row. Cell2 to Cell40 follow the same pattern for the next columns.
            /// </summary>
            public CellValueInfo Cell1
            {
                get => __Cell1;
                set => SetProperty(ref __Cell1, value);
            }

            public CellValueInfo Cell2
            {
                get => __Cell2;
                set => SetProperty(ref __Cell2, value);
            }

            public CellValueInfo Cell3
            {
                get => __Cell3;
                set => SetProperty(ref __Cell3, value);
            }

            public CellValueInfo Cell4
            {
                get => __Cell4;
                set => SetProperty(ref __Cell4, value);
            }

            public CellValueInfo Cell5
            {
                get => __Cell5;
                set => SetProperty(ref __Cell5, value);
            }

            public CellValueInfo Cell6
            {
                get => __Cell6;
                set => SetProperty(ref __Cell6, value);
            }

            public CellValueInfo Cell7
            {
                get => __Cell7;
                set => SetProperty(ref __Cell7, value);
            }

            public CellValueInfo Cell8
            {
                get => __Cell8;
                set => SetProperty(ref __Cell8, value);
            }

            public CellValueInfo Cell9
            {
                get => __Cell9;
                set => SetProperty(ref __Cell9, value);
            }

            public CellValueInfo Cell10
            {
                get => __Cell10;
                set => SetProperty(ref __Cell10, value);
            }

            public CellValueInfo Cell11
            {
                get => __Cell11;
                set => SetProperty(ref __Cell11, value);
            }

            public CellValueInfo Cell12
            {
                get => __Cell12;
                set => SetProperty(ref __Cell12, value);
            }

            public CellValueInfo Cell13
            {
                get => __Cell13;
                set => SetProperty(ref __Cell13, value);
            }

            public CellValueInfo Cell14
            {
                get => __Cell14;
                set => SetProperty(ref __Cell14, value);
            }

            public CellValueInfo Cell15
            {
                get => __Cell15;
                set => SetProperty(ref __Cell15, value);
            }

            public CellValueInfo Cell16
            {
                get => __Cell16;
                set => SetProperty(ref __Cell16, value);
            }

            public CellValueInfo Cell17
            {
                get => __Cell17;
                set => SetProperty(ref __Cell17, value);
            }

            public CellValueInfo Cell18
            {
                get => __Cell18;
                set => SetProperty(ref __Cell18, value);
            }

            public CellValueInfo Cell19
            {
                get => __Cell19;
                set => SetProperty(ref __Cell19, value);
            }

            public CellValueInfo Cell20
            {
                get => __Cell20;
                set => SetProperty(ref __Cell20, value);
            }

            public CellValueInfo Cell21
            {
                get => __Cell21;
                set => SetProperty(ref __Cell21, value);
            }

            public CellValueInfo Cell22
            {
                get => __Cell22;
                set => SetProperty(ref __Cell22, value);
            }

            public CellValueInfo Cell23
            {
                get => __Cell23;
                set => SetProperty(ref __Cell23, value);
            }

            public CellValueInfo Cell24
            {
                get => __Cell24;
                set => SetProperty(ref __Cell24, value);
            }

            public CellValueInfo Cell25
            {
                get => __Cell25;
                set => SetProperty(ref __Cell25, value);
            }

            public CellValueInfo Cell26
            {
                get => __Cell26;
                set => SetProperty(ref __Cell26, value);
            }

            public CellValueInfo Cell27
            {
                get => __Cell27;
                set => SetProperty(ref __Cell27, value);
            }

            public CellValueInfo Cell28
            {
                get => __Cell28;
                set => SetProperty(ref __Cell28, value);
            }

            public CellValueInfo Cell29
            {
                get => __Cell29;
                set => SetProperty(ref __Cell29, value);
            }

            public CellValueInfo Cell30
            {
                get => __Cell30;
                set => SetProperty(ref __Cell30, value);
            }

            public CellValueInfo Cell31
            {
                get => __Cell31;
                set => SetProperty(ref __Cell31, value);
            }

            public CellValueInfo Cell32
            {
                get => __Cell32;
                set => SetProperty(ref __Cell32, value);
            }

            public CellValueInfo Cell33
            {
                get => __Cell33;
                set => SetProperty(ref __Cell33, value);
            }

            public CellValueInfo Cell34
            {
                get => __Cell34;
                set => SetProperty(ref __Cell34, value);
            }

            public CellValueInfo Cell35
            {
                get => __Cell35;
                set => SetProperty(ref __Cell35, value);
            }

            public CellValueInfo Cell36
            {
                get => __Cell36;
                set => SetProperty(ref __Cell36, value);
            }

            public CellValueInfo Cell37
            {
                get => __Cell37;
                set => SetProperty(ref __Cell37, value);
            }

            public CellValueInfo Cell38
            {
                get => __Cell38;
                set => SetProperty(ref __Cell38, value);
            }

            public CellValueInfo Cell39
            {
                get => __Cell39;
                set => SetProperty(ref __Cell39, value);
            }

            public CellValueInfo Cell40
            {
                get => __Cell40;
                set => SetProperty(ref __Cell40, value);
            }
        }
        /// <summary>
        /// Entries offered as limit types. LimitTypeList fills it with the Diameter and Length
        /// entries.
        /// </summary>
        public class LimitTypeCollection : SortableObservableCollection<LimitTypeInfo> { }
        /// <summary>
        /// One selectable limit type, with its display name, its unit text and the class values it
        /// offers.
        /// </summary>
        public class LimitTypeInfo : EventHandlingHelperClass
        {
            private LimitTypeEnum _limitType;

            public LimitTypeEnum LimitType
            {
                get => _limitType;
                set => SetProperty(ref _limitType, value);
            }

            private string _limitTypeName;

            public string LimitTypeName
            {
                get => _limitTypeName;
                set => SetProperty(ref _limitTypeName, value);
            }

            /// <summary>
            /// Replaced with a new collection by each SetLimitValues run. Length receives diameter
            /// classes and Diameter receives length classes.
            /// </summary>
            private LimitValueCollection _limitValueList;
            public LimitValueCollection LimitValueList
            {
                get => _limitValueList;
                set => SetProperty(ref _limitValueList, value);
            }

            /// <summary>
            /// Text shown in LimitValueUnitLabel when this type is selected.
            /// </summary>
            private string _limitTypeValueUnitLabel;
            public string LimitTypeValueUnitLabel
            {
                get => _limitTypeValueUnitLabel;
                set => SetProperty(ref _limitTypeValueUnitLabel, value);
            }
        }
        /// <summary>
        /// Chooses which class the chart varies along its X axis, and so which branch
        /// GetLimitCalculationChartData takes.
        /// </summary>
        public enum LimitTypeEnum
        {
            Length,
            Diameter
        }
        /// <summary>
        /// Class values offered for the selected limit type, sorted ascending by SetLimitValues.
        /// </summary>
        public class LimitValueCollection : SortableObservableCollection<LimitValueInfo> { }
        /// <summary>
        /// One selectable class value. The chart's class search compares LimitValue against product
        /// classes.
        /// </summary>
        public class LimitValueInfo : EventHandlingHelperClass
        {
            private string __LimitValueName;
            /// <summary>
            /// Display text, set to LimitValue as a string.
            /// </summary>
            public string LimitValueName
            {
                get => __LimitValueName;
                set => SetProperty(ref __LimitValueName, value);
            }

            private int __LimitValue;
            /// <summary>
            /// Class value used as the lower bound when the chart finds the class to hold fixed.
            /// </summary>
            public int LimitValue
            {
                get => __LimitValue;
                set => SetProperty(ref __LimitValue, value);
            }
        }


        #endregion
    }
}
