/*
 * Backs a WPF view that compares timber product price lists for one species in two ways: a grid
 * comparing two chosen products cell by cell, and a chart of price curves for every product of
 * that species. The constructor stores the chart and label, then runs productListHandler, whose
 * property assignments cascade. Choosing a species filters the products, which rebuilds the limit
 * value lists and picks default left and right products, whose setters rebuild the grid and its
 * headers. Limit type, limit value and slope setters redraw the chart through plotPriceCompare and
 * compareChartList. Two dictionaries keep each product name's colour stable across redraws.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using App.Threading;
using C1.WPF.C1Chart;
using EvdaNix.StanForD;
using SilviA.Classes;
using Label = System.Windows.Controls.Label;

#endregion

namespace SilviA.ViewModel.StanForD_v2p1
{
    /// <summary>
    /// Most public setters here store the value through SetProperty and then recompute the grid,
    /// the chart or both at once, so assigning a property also recalculates. The chart and the unit
    /// label are dereferenced inside these setters, so they must be non-null before any selection
    /// is made.
    /// </summary>
    public class AnalyzePriceListHandler : EventHandlingHelperClass
    {
        #region Private Fields
        /// <summary>
        /// Line brush per product name for the chart. Entries are created the first time a name is
        /// plotted and then reused. A product therefore keeps its colour when the chart is redrawn
        /// for another limit type, limit value, slope or species.
        /// </summary>
        private readonly Dictionary<string, Brush> _brushes = new Dictionary<string, Brush>();
        /// <summary>
        /// Maps a product name to its position in SpecieAssortmentList when it was first plotted;
        /// ColorSelector uses that position as the colour index. Entries are only added when
        /// missing, so a name keeps its first index after a species switch. Products sharing a name
        /// share one entry and one colour.
        /// </summary>
        private readonly Dictionary<string, int> _xDeltaValueIndexLookup = new Dictionary<string, int>();
        /// <summary>
        /// The first product's GetRotateMatrixes result. The limit value lists do not depend on
        /// it: each limit type offers the classes its chart holds fixed.
        /// </summary>
        private bool _speciePriceListStartWithBiggestDiameterOrSmallestLength;
        /// <summary>
        /// Column headers of the comparison grid. Only setMatrixHeaders replaces them, and it
        /// builds them from the left product alone.
        /// </summary>
        private MatrixHeaders _matrixHeaders;
        /// <summary>
        /// Every product given to the constructor. It is only filtered when SelectedSpecie is
        /// assigned.
        /// </summary>
        private ProductCollection _allAssortmentList;
        /// <summary>
        /// Products of the selected species. They feed the limit value lists, the default left and
        /// right choices and every chart series.
        /// </summary>
        private ProductCollection _specieAssortmentList;
        /// <summary>
        /// Left product of the grid comparison. Its orientation decides the grid layout, and its
        /// class values become the headers and row labels.
        /// </summary>
        private ProductInfo _selectedAssortmentLeft;
        /// <summary>
        /// Right product of the grid comparison. compareCell reads it at the same class indexes as
        /// the left product.
        /// </summary>
        private ProductInfo _selectedAssortmentRight;
        private SpeciesInfo _selectedSpecie;

        /// <summary>
        /// Species offered for selection; productListHandler selects the first one.
        /// </summary>
        private SpeciesInfoCollection _speciesInfoList;
        /// <summary>
        /// Grid rows from analyzeNormal or analyzeRotated. Each analysis replaces the whole
        /// collection rather than editing rows in place.
        /// </summary>
        private CompareProductResultCollection _compareProductResult;
        /// <summary>
        /// Backing field for the lazily built list of the two limit types.
        /// </summary>
        private LimitTypeCollection _limitTypeList;

        /// <summary>
        /// Null until first read. The getter then falls back to the first entry of LimitTypeList.
        /// </summary>
        private LimitTypeInfo _selectedLimitType;
        /// <summary>
        /// Class value the chart holds fixed. It is null when the selected type has no values, and
        /// then compareChartList returns no series.
        /// </summary>
        private LimitValueInfo _selectedLimitValue;

        /// <summary>
        /// The LimitCalculationChart.
        /// </summary>
        private C1Chart _limitCalculationChart;

        /// <summary>
        /// Label whose content the SelectedLimitType setter replaces with the type's unit text.
        /// </summary>
        private Label _limitValueUnitLabel;

        /// <summary>
        /// Slope passed to the m3f and middle-measured volume helpers. productListHandler starts it
        /// at 10, and the step commands keep it between 0 and 50.
        /// </summary>
        private int _slopeValue;

        /// <summary>
        /// Both commands are created on first read of their properties and cached in these fields.
        /// </summary>
        private RelayCommand _stepUpCommand;
        private RelayCommand _stepDownCommand;
        #endregion

        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyzePriceListHandler"/> class.
        /// </summary>
        /// <param name="products">The products.</param>
        /// <param name="species">The species.</param>
        /// <param name="limitCalculationChart">The limit calculation chart.</param>
        /// <param name="limitValueUnitLabel">The limit value unit label.</param>
        public AnalyzePriceListHandler(
            ProductCollection products, SpeciesInfoCollection species, C1Chart limitCalculationChart, Label limitValueUnitLabel)
        {
            // Both are stored before productListHandler runs, because its assignments plot the
            // chart and set the label content. Those steps dereference these two objects.
            LimitCalculationChart = limitCalculationChart;
            LimitValueUnitLabel = limitValueUnitLabel;
            // Runs the default selection cascade. When the constructor returns, species, products,
            // limit values, grid and chart are already filled.
            productListHandler(products, species);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the matrix headers.
        /// </summary>
        /// <value>The matrix headers.</value>
        public MatrixHeaders MatrixHeaders
        {
            get => _matrixHeaders;
            set => SetProperty(ref _matrixHeaders, value);
        }

        /// <summary>
        /// lista med alla sortiment
        /// </summary>        
        public ProductCollection AllAssortmentList
        {
            get { return _allAssortmentList; }
            set
            {
                // Assigning a new list here does not refilter SpecieAssortmentList. Filtering only
                // happens when SelectedSpecie is assigned.
                SetProperty(ref _allAssortmentList, value);
            }
        }

        /// <summary>
        /// Gets or sets the SpecieAssortmentList.
        /// </summary>        
        public ProductCollection SpecieAssortmentList
        {
            get => _specieAssortmentList;
            set
            {
                // The return value of SetProperty is ignored. Reassigning the same list still
                // recomputes the limit values and re-picks the default products.
                SetProperty(ref _specieAssortmentList, value);
                // Rebuilds both limit value lists from the new products and selects the first
                // value of the current limit type, which redraws the chart. This happens before
                // the default products are chosen below.
                calculateLimitValues();

                // Add default values
                if (SpecieAssortmentList.Count > 0)
                {
                    // The left product is set first. Its setter analyses it against the old right
                    // product, which may come from the previous species or be null (null gives an
                    // empty grid). The right assignment then analyses the final pair. With an
                    // empty list nothing is assigned, and the previous left and right products
                    // stay selected.
                    SelectedAssortmentLeft = SpecieAssortmentList[0];
                    if (SpecieAssortmentList.Count > 1)
                    {
                        SelectedAssortmentRight = SpecieAssortmentList[1];
                    }
                    else
                    {
                        // A single product is compared with itself. Volumes and prices are then
                        // identical in every cell, so compareCell returns -2 everywhere.
                        SelectedAssortmentRight = SpecieAssortmentList[0];
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the SelectedAssortmentLeft.
        /// </summary>        
        public ProductInfo SelectedAssortmentLeft
        {
            get => _selectedAssortmentLeft;
            set
            {
                SetProperty(ref _selectedAssortmentLeft, value);
                // Runs on every assignment, including the same product or null. A null on either
                // side empties the grid.
                analyzeSelectedAssortments(SelectedAssortmentLeft, SelectedAssortmentRight);
            }
        }

        /// <summary>
        /// Gets or sets the SelectedAssortmentRight.
        /// </summary>        
        public ProductInfo SelectedAssortmentRight
        {
            get => _selectedAssortmentRight;
            set
            {
                SetProperty(ref _selectedAssortmentRight, value);
                // Runs the same analysis as the left setter. Assigning left then right therefore
                // analyses twice, and the second run reflects the final pair.
                analyzeSelectedAssortments(SelectedAssortmentLeft, SelectedAssortmentRight);
            }
        }


        /// <summary>
        /// Gets or sets the SelectedSpecie.
        /// </summary>        
        public SpeciesInfo SelectedSpecie
        {
            get => _selectedSpecie;
            set
            {
                SetProperty(ref _selectedSpecie, value);

                // Update Product List
                if (SelectedSpecie != null)
                {
                    // Keeps the products whose SpeciesId equals the species' SpeciesOrder, in a
                    // new collection. AllAssortmentList must already be set; productListHandler
                    // assigns it before choosing a species.
                    SpecieAssortmentList = new ProductCollection(
                        AllAssortmentList.ToList().FindAll(x => x.SpeciesId == SelectedSpecie.SpeciesOrder));
                }
                else
                {
                    // Clearing the species gives an empty product list. That empties both limit
                    // value lists and leaves SelectedLimitValue null, so the chart is cleared.
                    SpecieAssortmentList = new ProductCollection();
                }
            }
        }

        /// <summary>
        /// SpeciesInfoList
        /// </summary>        
        public SpeciesInfoCollection SpeciesInfoList
        {
            get { return _speciesInfoList; }
            set { SetProperty(ref _speciesInfoList, value); }
        }

        /// <summary>
        /// Gets or sets the ResultInfoList.
        /// </summary>        
        public CompareProductResultCollection CompareProductResult
        {
            get => _compareProductResult;
            set => SetProperty(ref _compareProductResult, value);
        }


        /// <summary>
        /// List of available limit types
        /// </summary>
        public LimitTypeCollection LimitTypeList
        {
            // Built once, on first read. Diameter is the first entry, which makes it the default
            // type, and Length is second. Names and unit labels come from LanguageHandler with the
            // English text as fallback, and each type uses the same text for both. The value lists
            // start empty until calculateLimitValues fills them.
            get => _limitTypeList = _limitTypeList ?? new LimitTypeCollection
            {
                new LimitTypeInfo
                {
                    LimitType = LimitTypeEnum.Diameter,
                    LimitTypeName = LanguageHandler.GetLanguageText("DiameterLimit", "Diameter limit (cm)", AppInfo.Language),
                    LimitValueList = new LimitValueCollection(),
                    LimitTypeValueUnitLabel =
                        LanguageHandler.GetLanguageText("DiameterLimit", "Diameter limit (cm)", AppInfo.Language)
                },
                new LimitTypeInfo
                {
                    LimitType = LimitTypeEnum.Length,
                    LimitTypeName = LanguageHandler.GetLanguageText("LengthLimit", "Length limit (m)", AppInfo.Language),
                    LimitValueList = new LimitValueCollection(),
                    LimitTypeValueUnitLabel = LanguageHandler.GetLanguageText("LengthLimit", "Length limit (m)", AppInfo.Language)
                }
            };
            set => SetProperty(ref _limitTypeList, value);
        }


        /// <summary>
        /// Gets or sets the SelectedLimitType.
        /// </summary>        
        public LimitTypeInfo SelectedLimitType
        {
            get
            {
                // Lazy default: reading before any assignment, or after null was assigned, returns
                // and stores LimitTypeList[0], the Diameter entry.
                if (_selectedLimitType == null)
                {
                    _selectedLimitType = LimitTypeList[0];
                }
                return _selectedLimitType;
            }

            set
            {
                // If null is assigned, the reads below go through the getter. They fall back to
                // the first limit type instead of failing.
                SetProperty(ref _selectedLimitType, value);

                // Selecting the type's first value plots the chart once. If the list is empty, the
                // previous SelectedLimitValue stays, even if it came from the other type.
                if (SelectedLimitType.LimitValueList.Count > 0)
                {
                    SelectedLimitValue = SelectedLimitType.LimitValueList[0];
                }

                // The label shows the new type's unit text. productListHandler relies on this
                // setter to set the label at startup.
                LimitValueUnitLabel.Content = SelectedLimitType.LimitTypeValueUnitLabel;

                // Plots unconditionally. When a value was picked above the chart is drawn twice;
                // when none was, this is the only redraw for the new type and its axis title.
                plotPriceCompare(LimitCalculationChart);
            }
        }

        /// <summary>
        /// Gets or sets the SelectedLimitValue.
        /// </summary>        
        public LimitValueInfo SelectedLimitValue
        {
            get => _selectedLimitValue;
            set
            {
                // Any new value redraws, including null. Null gives an empty chart whose axis
                // titles are still set.
                SetProperty(ref _selectedLimitValue, value);
                plotPriceCompare(LimitCalculationChart);
            }
        }

        /// <summary>
        /// Gets or sets the LimitCalculationChart.
        /// </summary>        
        public C1Chart LimitCalculationChart
        {
            get => _limitCalculationChart;
            set => SetProperty(ref _limitCalculationChart, value);
        }

        /// <summary>
        /// Gets or sets the LimitValueUnitLabel.
        /// </summary>        
        public Label LimitValueUnitLabel
        {
            get { return _limitValueUnitLabel; }
            set { SetProperty(ref _limitValueUnitLabel, value); }
        }

        /// <summary>
        /// Gets or sets the SlopeValue.
        /// </summary>        
        public int SlopeValue
        {
            get { return _slopeValue; }
            set
            {
                // Work happens only when SetProperty returns true, so assigning the current slope
                // again does nothing.
                if (SetProperty(ref _slopeValue, value))
                {
                    // The grid depends on the slope through the m3f volumes in compareCell, and
                    // the chart through both of its volume factors, so both are recomputed.
                    analyzeSelectedAssortments(SelectedAssortmentLeft, SelectedAssortmentRight);
                    plotPriceCompare(LimitCalculationChart);
                }
            }
        }

        /// <summary>
        /// Gets or sets the StepUpCommand.
        /// </summary>        
        public RelayCommand StepUpCommand
        {
            // Created once and cached. Its can-execute delegate stops stepping up at 50.
            get { return _stepUpCommand = _stepUpCommand ?? new RelayCommand(o => stepUp(), o => stepUpCanExecute()); }
            set { SetProperty(ref _stepUpCommand, value); }
        }

        private bool stepUpCanExecute()
        {
            // Stepping up is allowed from 49 to 50 but not beyond. Direct assignments to
            // SlopeValue are not limited by this check.
            if (SlopeValue < 50)
            {
                return true;
            }

            return false;
        }

        private void stepUp()
        {
            // Goes through the SlopeValue setter, so the grid and chart update with each step.
            SlopeValue = SlopeValue + 1; //Settar nya värdet till i sliders
        }

        /// <summary>
        /// Gets or sets the StepDownCommand.
        /// </summary>        
        public RelayCommand StepDownCommand
        {
            get
            {
                // Created once and cached. Its can-execute delegate stops stepping down at 0.
                return _stepDownCommand =
                    _stepDownCommand ?? new RelayCommand(o => stepDown(), o => stepDownCanExecute());
            }
            set { SetProperty(ref _stepDownCommand, value); }
        }

        private bool stepDownCanExecute()
        {
            // Stepping down is allowed from 1 to 0 but not below.
            if (SlopeValue > 0)
            {
                return true;
            }

            return false;
        }

        private void stepDown()
        {
            // Goes through the SlopeValue setter like stepUp, so grid and chart update.
            SlopeValue = SlopeValue - 1; //Settar nya värdet till i sliders
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Products the list handler.
        /// </summary>
        /// <param name="products">The products.</param>
        /// <param name="species">The species.</param>
        private void productListHandler(ProductCollection products, SpeciesInfoCollection species)
        {
            // Requires at least one product. The orientation flag is taken from the first product
            // only; it does not decide the limit value lists.
            _speciePriceListStartWithBiggestDiameterOrSmallestLength =
                products[0].GetRotateMatrixes();
            // Already triggers analysis and plotting. No products are selected yet, so the grid
            // becomes empty. No limit value is selected, so the chart is cleared and given axis
            // titles. The chart must therefore exist at this point.
            SlopeValue = 10;

            // Must come before SelectedSpecie, whose setter filters this list.
            AllAssortmentList = products;

            // Stored as given; the count check below decides whether any species is selected.
            SpeciesInfoList = species;

            // Default specie
            if (SpeciesInfoList.Count > 0)
            {
                // Starts the cascade: species filter, limit value lists, default left and right
                // products, and grid analysis. With no species, SpecieAssortmentList stays null
                // and none of this runs.
                SelectedSpecie = SpeciesInfoList[0];
              
            }

            // Selects the first limit type, Diameter, explicitly. This takes its first value, sets
            // the unit label text and plots again.
            SelectedLimitType = LimitTypeList[0];
        }

        /// <summary>
        /// Analyzes the selected assortments.
        /// </summary>
        /// <param name="productLeft">The productLeft.</param>
        /// <param name="productRight">The productRight.</param>
        private void analyzeSelectedAssortments(ProductInfo productLeft, ProductInfo productRight)
        {
            // A missing side gives an empty grid. MatrixHeaders is not touched, so it keeps the
            // previous headers.
            if (productLeft == null || productRight == null)
            {
                CompareProductResult = new CompareProductResultCollection();
                return;
            }

            // Headers are built from the left product only, using the same orientation test as
            // below.
            setMatrixHeaders(productLeft);

            // Kolla om normal (stigande längd, fallande diameter) sortering eller rotated (stigande diameter, fallande längd)
            if (!productLeft.GetRotateMatrixes())
            {
                // Only the left product's GetRotateMatrixes decides the layout. The right product
                // is read with the same index pairs either way.
                analyzeNormal(productLeft, productRight);
            }
            else
            {
                analyzeRotated(productLeft, productRight);
            }
        }

        /// <summary>
        /// Analyzes the rotated.
        /// </summary>
        /// <param name="productLeft">The productLeft.</param>
        /// <param name="productRight">The productRight.</param>
        private void analyzeRotated(ProductInfo productLeft, ProductInfo productRight)
        {
            // Rotated layout: one row per diameter class of the left product, with that diameter
            // stored in LengthValue, and one column per length class. The columns match the length
            // headers that setMatrixHeaders builds for this orientation.
            CompareProductResultCollection result = new CompareProductResultCollection();

            // lengthIndex walks the left product's diameter classes and labels the row with
            // GetDiameter.
            for (int lengthIndex = 0; lengthIndex < productLeft.NoDiameterClasses; lengthIndex++)
            {
                CompareProductResultInfo row = new CompareProductResultInfo
                {
                    LengthValue = productLeft.GetDiameter(lengthIndex)
                };

                // diameterIndex walks the length classes. It is passed to compareCell in the
                // length index position, and the outer index goes in the diameter position.
                for (int diameterIndex = 0; diameterIndex < productLeft.NoLengthClasses; diameterIndex++)
                {
                    int value = compareCell(productLeft, productRight, diameterIndex, lengthIndex);

                    // Column index n fills Cell(n+1). Indexes above 39 match no case and their
                    // results are dropped. Cells beyond the product's class count keep the default
                    // CellValueInfo that each new row starts with.
                    switch (diameterIndex)
                    {
                        case 0:
                            // The comparison code is written to both Value and Color, and each
                            // written cell is marked visible.
                            row.Cell1 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 1:
                            row.Cell2 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 2:
                            row.Cell3 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 3:
                            row.Cell4 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 4:
                            row.Cell5 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 5:
                            row.Cell6 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 6:
                            row.Cell7 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 7:
                            row.Cell8 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 8:
                            row.Cell9 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 9:
                            row.Cell10 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 10:
                            row.Cell11 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 11:
                            row.Cell12 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 12:
                            row.Cell13 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 13:
                            row.Cell14 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 14:
                            row.Cell15 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 15:
                            row.Cell16 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 16:
                            row.Cell17 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 17:
                            row.Cell18 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 18:
                            row.Cell19 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 19:
                            row.Cell20 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 20:
                            row.Cell21 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 21:
                            row.Cell22 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 22:
                            row.Cell23 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 23:
                            row.Cell24 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 24:
                            row.Cell25 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 25:
                            row.Cell26 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 26:
                            row.Cell27 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 27:
                            row.Cell28 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 28:
                            row.Cell29 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 29:
                            row.Cell30 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 30:
                            row.Cell31 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 31:
                            row.Cell32 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 32:
                            row.Cell33 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 33:
                            row.Cell34 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 34:
                            row.Cell35 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 35:
                            row.Cell36 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 36:
                            row.Cell37 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 37:
                            row.Cell38 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 38:
                            row.Cell39 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                        case 39:
                            row.Cell40 = new CellValueInfo { Value = value, Color = value, IsVisible = true };
                            break;
                    }
                }

                // Rows are added in class index order, so the grid follows the left product's
                // class order.
                result.Add(row);
            }

            // Assigned once, after every row is built, so the property changes a single time per
            // analysis.
            CompareProductResult = result;
        }

        /// <summary>
        /// Analyzes the normal.
        /// </summary>
        /// <param name="productLeft">The productLeft.</param>
        /// <param name="productRight">The productRight.</param>
        private void analyzeNormal(ProductInfo productLeft, ProductInfo productRight)
        {
            // Normal layout: one row per length class of the left product, labelled with that
            // length, and one column per diameter class. The columns match the diameter headers
            // that setMatrixHeaders builds for this orientation.
            CompareProductResultCollection result = new CompareProductResultCollection();

            // DiaIndex walks the length classes. It is passed to compareCell in the length index
            // position.
            for (int DiaIndex = 0; DiaIndex < productLeft.NoLengthClasses; DiaIndex++)
            {
                // Row label is the left product's length for this class.
                CompareProductResultInfo row = new CompareProductResultInfo
                {
                    LengthValue = productLeft.GetLength(DiaIndex)
                };

                // LenghtIndex walks the diameter classes, which form the columns.
                for (int LenghtIndex = 0; LenghtIndex < productLeft.NoDiameterClasses; LenghtIndex++)
                {
                    int value = compareCell(productLeft, productRight, DiaIndex, LenghtIndex);

                    // Same column mapping as the rotated layout: index n fills Cell(n+1), and
                    // indexes above 39 are dropped.
                    switch (LenghtIndex)
                    {
                        case 0:
                            row.Cell1 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 1:
                            row.Cell2 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 2:
                            row.Cell3 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 3:
                            row.Cell4 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 4:
                            row.Cell5 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 5:
                            row.Cell6 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 6:
                            row.Cell7 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 7:
                            row.Cell8 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 8:
                            row.Cell9 = new CellValueInfo
                            {
                                Value = value, Color = value, IsVisible = true
                            };
                            break;
                        case 9:
                            row.Cell10 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 10:
                            row.Cell11 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 11:
                            row.Cell12 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 12:
                            row.Cell13 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 13:
                            row.Cell14 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 14:
                            row.Cell15 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 15:
                            row.Cell16 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 16:
                            row.Cell17 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 17:
                            row.Cell18 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 18:
                            row.Cell19 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 19:
                            row.Cell20 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 20:
                            row.Cell21 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 21:
                            row.Cell22 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 22:
                            row.Cell23 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 23:
                            row.Cell24 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 24:
                            row.Cell25 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 25:
                            row.Cell26 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 26:
                            row.Cell27 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 27:
                            row.Cell28 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 28:
                            row.Cell29 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 29:
                            row.Cell30 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 30:
                            row.Cell31 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 31:
                            row.Cell32 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 32:
                            row.Cell33 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 33:
                            row.Cell34 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 34:
                            row.Cell35 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 35:
                            row.Cell36 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 36:
                            row.Cell37 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 37:
                            row.Cell38 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 38:
                            row.Cell39 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                        case 39:
                            row.Cell40 = new CellValueInfo
                            {
                                Value = value,
                                Color = value,
                                IsVisible = true
                            };
                            break;
                    }
                }

                // One row per length class, added in index order.
                result.Add(row);
            }

            // Replaces the whole grid in one assignment.
            CompareProductResult = result;
        }

        /// <summary>
        /// Compares the cell.
        /// </summary>
        /// <param name="productLeft">The productLeft.</param>
        /// <param name="productRight">The productRight.</param>
        /// <param name="productRightLengthIndex">Index of the product right length.</param>
        /// <param name="productRightDiameterIndex">Index of the product right diameter.</param>
        /// <returns></returns>
        private int compareCell(
            ProductInfo productLeft, ProductInfo productRight, int productRightLengthIndex, int productRightDiameterIndex)
        {
            // Returns a code for one grid cell. It is -5 when the right product lacks this class
            // index. Otherwise it is -4, -1 or -2, from comparing volume times price for the left
            // and right products.
            int cellLenghtIndex = productRightLengthIndex;
            int cellDiaIndex = productRightDiameterIndex;
            // The left product's values are read before the right product's bounds are checked.
            // The indexes must therefore be valid for the left product, and both analyse methods
            // loop within its class counts.
            int cellLenghtVal = productLeft.GetLength(cellLenghtIndex);
            int cellDiaVal = productLeft.GetDiameter(cellDiaIndex);
            // The left product's price for this length and diameter class index.
            int cellVal1 = productLeft.GetPrice(cellLenghtIndex, cellDiaIndex).Price;
            double volume1;
            PriceTypes priceType1 = (PriceTypes) productLeft.PriceType.ID;

            // The right product has fewer length classes than the left, so the cell gets -5.
            if (cellLenghtIndex >= productRight.NoLengthClasses)
            {
                return -5;
            }

            // The right product has fewer diameter classes than the left, so the cell gets -5.
            if (cellDiaIndex >= productRight.NoDiameterClasses)
            {
                return -5;
            }

            // The right product is read at the same indexes, not at matching class values. If
            // index 2 is a 14 class on the left and a 16 class on the right, each side's volume
            // uses its own class dimensions.
            int cellLenghtVal2 = productRight.GetLength(cellLenghtIndex);
            int cellDiaVal2 = productRight.GetDiameter(cellDiaIndex);
            int cellVal2 = productRight.GetPrice(cellLenghtIndex, cellDiaIndex).Price;
            double volume2;
            PriceTypes priceType2 = (PriceTypes) productRight.PriceType.ID;

            // If the two products use different price types, each side uses the volume of its own
            // price type: m3o uses GetM3ToVolume, any other m3f with the current taper. If both share m3o, both use
            // GetM3ToVolume; any other shared type uses m3f. The grid only ever uses these two
            // volume functions; the chart uses three.
            if (priceType1 != priceType2)
            {
                // Only the m3f path reads SlopeValue. A slope change can alter any cell where at
                // least one side is not m3to, but cannot change a cell where both sides use m3to.
                volume1 = priceType1 == PriceTypes.m3to
                    ? VolumeCalculationHelper.GetM3ToVolume(cellLenghtVal, cellDiaVal)
                    : VolumeCalculationHelper.GetM3FVolume(cellLenghtVal, cellDiaVal, SlopeValue);
                volume2 = priceType2 == PriceTypes.m3to
                    ? VolumeCalculationHelper.GetM3ToVolume(cellLenghtVal2, cellDiaVal2)
                    : VolumeCalculationHelper.GetM3FVolume(cellLenghtVal2, cellDiaVal2, SlopeValue);
            }
            else
            {
                switch (priceType1)
                {
                    case PriceTypes.m3to:
                        volume1 = VolumeCalculationHelper.GetM3ToVolume(cellLenghtVal, cellDiaVal);
                        volume2 = VolumeCalculationHelper.GetM3ToVolume(cellLenghtVal2, cellDiaVal2);
                        break;
                    default:
                        volume1 = VolumeCalculationHelper.GetM3FVolume(cellLenghtVal, cellDiaVal, SlopeValue);
                        volume2 = VolumeCalculationHelper.GetM3FVolume(cellLenghtVal2, cellDiaVal2, SlopeValue);
                        break;
                }
            }

            // Value of one log under each price list: volume in the price type's measure times the
            // price per unit. For example, volumes 0.2 and 0.25 with prices 500 and 420 give 100
            // against 105.
            double calcValue1 = volume1 * cellVal1;
            double caclValue2 = volume2 * cellVal2;


            // Left worth more gives -4.
            if (calcValue1 > caclValue2)
            {
                return -4;
            }

            // Right worth more gives -1. In the example above, 100 against 105 gives -1.
            if (calcValue1 < caclValue2)
            {
                return -1;
            }

            // Exact equality of the two doubles gives -2, as when a product is compared with
            // itself.
            return -2;
        }

        /// <summary>
        /// Sets the matrix headers.
        /// </summary>
        /// <param name="product">The product.</param>
        private void setMatrixHeaders(ProductInfo product)
        {
            // A fresh object is filled and assigned at the end. Headers from an earlier product
            // with more classes therefore do not remain.
            MatrixHeaders headers = new MatrixHeaders();

            // Normal layout labels columns with diameters, rotated layout with lengths. These
            // match the columns that analyzeNormal and analyzeRotated produce.
            if (!product.GetRotateMatrixes())
            {
                for (int i = 0; i < product.NoDiameterClasses; i++)
                {
                    int diameter = product.GetDiameter(i);
                    setHeaderValue(i, headers, diameter);
                }
            }
            else
            {
                for (int i = 0; i < product.NoLengthClasses; i++)
                {
                    int length = product.GetLength(i);
                    setHeaderValue(i, headers, length);
                }
            }

            // Replaces the headers in one assignment after all values are set.
            MatrixHeaders = headers;
        }

        /// <summary>
        /// Sets the header value.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="value">The value.</param>
        private static void setHeaderValue(int index, MatrixHeaders headers, int value)
        {
            // Index n fills Header(n+1) with the value as decimal text. Indexes outside 0 to 39
            // match no case and are ignored, matching the 40 cell columns.
            switch (index)
            {
                case 0:
                    headers.Header1 = value.ToString();
                    break;
                case 1:
                    headers.Header2 = value.ToString();
                    break;
                case 2:
                    headers.Header3 = value.ToString();
                    break;
                case 3:
                    headers.Header4 = value.ToString();
                    break;
                case 4:
                    headers.Header5 = value.ToString();
                    break;
                case 5:
                    headers.Header6 = value.ToString();
                    break;
                case 6:
                    headers.Header7 = value.ToString();
                    break;
                case 7:
                    headers.Header8 = value.ToString();
                    break;
                case 8:
                    headers.Header9 = value.ToString();
                    break;
                case 9:
                    headers.Header10 = value.ToString();
                    break;
                case 10:
                    headers.Header11 = value.ToString();
                    break;
                case 11:
                    headers.Header12 = value.ToString();
                    break;
                case 12:
                    headers.Header13 = value.ToString();
                    break;
                case 13:
                    headers.Header14 = value.ToString();
                    break;
                case 14:
                    headers.Header15 = value.ToString();
                    break;
                case 15:
                    headers.Header16 = value.ToString();
                    break;
                case 16:
                    headers.Header17 = value.ToString();
                    break;
                case 17:
                    headers.Header18 = value.ToString();
                    break;
                case 18:
                    headers.Header19 = value.ToString();
                    break;
                case 19:
                    headers.Header20 = value.ToString();
                    break;
                case 20:
                    headers.Header21 = value.ToString();
                    break;
                case 21:
                    headers.Header22 = value.ToString();
                    break;
                case 22:
                    headers.Header23 = value.ToString();
                    break;
                case 23:
                    headers.Header24 = value.ToString();
                    break;
                case 24:
                    headers.Header25 = value.ToString();
                    break;
                case 25:
                    headers.Header26 = value.ToString();
                    break;
                case 26:
                    headers.Header27 = value.ToString();
                    break;
                case 27:
                    headers.Header28 = value.ToString();
                    break;
                case 28:
                    headers.Header29 = value.ToString();
                    break;
                case 29:
                    headers.Header30 = value.ToString();
                    break;
                case 30:
                    headers.Header31 = value.ToString();
                    break;
                case 31:
                    headers.Header32 = value.ToString();
                    break;
                case 32:
                    headers.Header33 = value.ToString();
                    break;
                case 33:
                    headers.Header34 = value.ToString();
                    break;
                case 34:
                    headers.Header35 = value.ToString();
                    break;
                case 35:
                    headers.Header36 = value.ToString();
                    break;
                case 36:
                    headers.Header37 = value.ToString();
                    break;
                case 37:
                    headers.Header38 = value.ToString();
                    break;
                case 38:
                    headers.Header39 = value.ToString();
                    break;
                case 39:
                    headers.Header40 = value.ToString();
                    break;
            }
        }

        /// <summary>
        /// Compare prices based on chart type.
        /// </summary>
        /// <returns>A list of chart values.</returns>
        private IEnumerable<DataSeries> compareChartList()
        {
            // Without a type and a value there is nothing to hold fixed, so no series are
            // produced. Because the getter falls back to a default type, in practice only a null
            // value reaches this branch.
            if (SelectedLimitType == null || SelectedLimitValue == null)
            {
                return new DataSeriesCollection();
            }


            // Collects one series per product of the species, in list order.
            DataSeriesCollection chartValues = new DataSeriesCollection();

            // Counts products in list order. A product name's count the first time it is plotted
            // becomes its colour index.
            int yDeltaValue = 0;
            foreach (ProductInfo info in SpecieAssortmentList)
            {
                switch (SelectedLimitType.LimitType)
                {
                    // Length limit: a diameter class is held fixed and the curve runs over the
                    // product's length classes.
                    case LimitTypeEnum.Length:
                        // Finds the fixed diameter index. newIndex lags the loop by one step, so
                        // the search stops at the first class not below the limit, or ends on the
                        // last class. With diameters 10, 12, 14, 16: limit 12 gives index 1, limit
                        // 15 gives index 3 (16), limit 9 gives index 0 and limit 20 gives index 3.
                        int newIndex = 0;
                        for (int index = 0; index < info.NoDiameterClasses; index++)
                        {
                            if (info.GetDiameter(newIndex) >= SelectedLimitValue.LimitValue)
                            {
                                break;
                            }
                            newIndex = index;
                        }
                        // This is the class value actually used. It can differ from the chosen
                        // limit when this product lacks that exact class.
                        int fixedValue = info.GetDiameter(newIndex);

                        // Labelled with the product name, which also keys both colour
                        // dictionaries.
                        XYDataSeries xySeriesCol = new XYDataSeries
                        {
                            Label = info.ProductName, XValues = new DoubleCollection(),
                            Values = new DoubleCollection()
                        };
                        // diameterIndex walks the length classes, and each X value is a length.
                        for (int diameterIndex = 0; diameterIndex < info.NoLengthClasses; diameterIndex++)
                        {
                            int diameterValue = info.GetLength(diameterIndex);
                            xySeriesCol.XValues.Add(diameterValue);
                            // Price read at (length index, fixed diameter index), the same
                            // argument order compareCell uses.
                            int price = info.GetPrice(diameterIndex, newIndex).Price;
                            // The reference volume is always m3f at the current slope. Each point
                            // is the price scaled by the ratio of the product's own volume measure
                            // to this reference.
                            double factor = VolumeCalculationHelper.GetM3FVolume(
                                diameterValue, fixedValue, SlopeValue); //Alltid kvista i toppen
                               
                            // Stays 0 for price types not listed below, so their points plot at 0.
                            double newFactor = 0;
                            switch ((PriceTypes) info.PriceType.ID)
                            {
                                // These types use GetM3ToVolume. The point becomes the price times
                                // the m3to to m3f volume ratio.
                                case PriceTypes.m3to:
                                case PriceTypes.m3tobutt:
                                case PriceTypes.m3toDE:
                                    newFactor = VolumeCalculationHelper.GetM3ToVolume(diameterValue, fixedValue);
                                    break;
                                // These types use the same m3f volume as the reference. The ratio
                                // is 1, so the point equals the price.
                                case PriceTypes.m3s:
                                case PriceTypes.log:
                                case PriceTypes.m3sNO:
                                case PriceTypes.board_feet:
                                case PriceTypes.logNO:
                                case PriceTypes.m3sB:
                                    newFactor = VolumeCalculationHelper.GetM3FVolume(
                                        diameterValue, fixedValue, SlopeValue);
                                    break;
                                // These types use the middle-measured volume helper with the
                                // current slope.
                                case PriceTypes.m3miDE:
                                case PriceTypes.m3smimi:
                                case PriceTypes.m3sm:
                                case PriceTypes.m3sEST:
                                    newFactor = VolumeCalculationHelper.GetM3MiddleMeasuredVolume(
                                        diameterValue, fixedValue, SlopeValue);
                                    break;
                            }

                            // For example, a price of 500 with newFactor 0.18 and factor 0.2 plots
                            // 450. A price type from the m3f group plots 500.
                            double workValue2 = (newFactor) / (factor) * (price);
                            xySeriesCol.Values.Add(workValue2);
                        }

                        chartValues.Add(xySeriesCol);

                        // First occurrence wins. A name plotted earlier keeps its earlier index
                        // even if its position in the list has changed.
                        if (!_xDeltaValueIndexLookup.ContainsKey(xySeriesCol.Label))
                        {
                            _xDeltaValueIndexLookup.Add(xySeriesCol.Label, yDeltaValue);
                        }

                        break;
                    // Diameter limit: the mirror of the Length case. A length class is held fixed
                    // by the same lagging search, and the curve runs over the diameter classes.
                    case LimitTypeEnum.Diameter:
                        // Same search over lengths. With lengths 37, 40, 43 and limit 40, the loop
                        // breaks on the third pass with index 1.
                        int newIndexLength = 0;
                        for (int index = 0; index < info.NoLengthClasses; index++)
                        {
                            if (info.GetLength(newIndexLength) >= SelectedLimitValue.LimitValue)
                            {
                                break;
                            }
                            newIndexLength = index;
                        }
                        // Length class actually used for this product, which can differ from the
                        // chosen limit.
                        int fixedValueLength = info.GetLength(newIndexLength);

                        // Labelled with the product name, like the Length case.
                        XYDataSeries xySeriesCol2 = new XYDataSeries
                        {
                            Label = info.ProductName, XValues = new DoubleCollection(),
                            Values = new DoubleCollection()
                        };
                        // lengthIndex walks the diameter classes, and each X value is a diameter.
                        for (int lengthIndex = 0; lengthIndex < info.NoDiameterClasses; lengthIndex++)
                        {
                            int lengthValue = info.GetDiameter(lengthIndex);
                            xySeriesCol2.XValues.Add(lengthValue);
                            // Price read at (fixed length index, diameter index).
                            int price = info.GetPrice(newIndexLength, lengthIndex).Price;
                            // Same m3f reference volume as the Length case, with the fixed length
                            // first and the diameter second.
                            double factor = VolumeCalculationHelper.GetM3FVolume(
                                fixedValueLength, lengthValue, SlopeValue); //Alltid kvista i toppen

                            // Same price type grouping as the Length case, with 0 for unlisted
                            // types.
                            double newFactor = 0;
                            switch ((PriceTypes) info.PriceType.ID)
                            {
                                case PriceTypes.m3to:
                                case PriceTypes.m3tobutt:
                                case PriceTypes.m3toDE:
                                    newFactor = VolumeCalculationHelper.GetM3ToVolume(fixedValueLength, lengthValue);
                                    break;
                                case PriceTypes.m3s:
                                case PriceTypes.log:
                                case PriceTypes.m3sNO:
                                case PriceTypes.board_feet:
                                case PriceTypes.logNO:
                                case PriceTypes.m3sB:
                                    newFactor = VolumeCalculationHelper.GetM3FVolume(
                                        fixedValueLength, lengthValue, SlopeValue);
                                    break;
                                case PriceTypes.m3miDE:
                                case PriceTypes.m3smimi:
                                case PriceTypes.m3sm:
                                case PriceTypes.m3sEST:
                                    newFactor = VolumeCalculationHelper.GetM3MiddleMeasuredVolume(
                                        fixedValueLength, lengthValue, SlopeValue);
                                    break;
                            }

                            // Same scaling as the Length case: own volume over m3f volume, times
                            // price.
                            double workValue2 = (newFactor) / (factor) * (price);
                            xySeriesCol2.Values.Add(workValue2);
                        }

                        // Added to the series collection before the colour index is recorded.
                        chartValues.Add(xySeriesCol2);

                        if (!_xDeltaValueIndexLookup.ContainsKey(xySeriesCol2.Label))
                        {
                            _xDeltaValueIndexLookup.Add(xySeriesCol2.Label, yDeltaValue);
                        }

                        break;
                }
                // Incremented for every product whatever the limit type, so the count equals the
                // product's position in SpecieAssortmentList.
                yDeltaValue++;
            }

            // Styling pass. Each series is cast to XYDataSeries, which is the type both cases
            // above create.
            foreach (XYDataSeries timeSeriesObject in chartValues)
            {
                timeSeriesObject.ConnectionStrokeThickness = 3;

                // A name already present with a null brush gets a new one from its colour index.
                // Both this branch and the one below read _xDeltaValueIndexLookup, which holds
                // every label because each was added above.
                if (_brushes.ContainsKey(timeSeriesObject.Label))
                {
                    if (_brushes[timeSeriesObject.Label] == null)
                    {
                        Color c = ColorSelector.GetColor(_xDeltaValueIndexLookup[timeSeriesObject.Label]);
                        _brushes[timeSeriesObject.Label] = new SolidColorBrush(c);
                    }
                }

                // A name seen for the first time gets a brush from its recorded colour index.
                if (!_brushes.ContainsKey(timeSeriesObject.Label))
                {
                    Color c = ColorSelector.GetColor(_xDeltaValueIndexLookup[timeSeriesObject.Label]);
                    _brushes.Add(timeSeriesObject.Label, new SolidColorBrush(c));
                }

                // The cached brush is reused, so a product keeps the same colour across redraws.
                timeSeriesObject.ConnectionFill = _brushes[timeSeriesObject.Label];
            }

            return chartValues;
        }

        /// <summary>
        /// Plots the price compare.
        /// </summary>
        /// <param name="chart">The chart.</param>
        private void plotPriceCompare(C1Chart chart)
        {
            // Rebuilds the chart from scratch: old series are removed before the new ones from
            // compareChartList are added.
            chart.Data.Children.Clear();
            foreach (DataSeries xySeriesObject in compareChartList())
            {
                chart.Data.Children.Add(xySeriesObject);
            }
            // Y axis starts at 0 and sets its maximum from the data. Its title is the localized
            // text for the key Kr.
            chart.View.AxisY.AutoMax = true;
            chart.View.AxisY.Min = 0;
            chart.View.AxisY.Title = LanguageHandler.GetLanguageText("Kr", "Kr");
            // X axis title is the type name followed by a localized note chosen by the type below.
            chart.View.AxisX.Title = SelectedLimitType.LimitTypeName;
            switch (SelectedLimitType.LimitType)
            {
                // Only the two enum values exist, so every selected type appends one note.
                case LimitTypeEnum.Length:
                    chart.View.AxisX.Title +=
                        LanguageHandler.GetLanguageText("LengthRowTopDeduction", "(Rad i toppen avdrag ökar värdet)");
                    break;
                case LimitTypeEnum.Diameter:
                    chart.View.AxisX.Title +=
                        LanguageHandler.GetLanguageText("DiameterRowTopDeduction", "(Rad i toppen avdrag minskar värdet)");
                    break;
            }
            // Raises a change notification for LimitCalculationChart, because the chart object
            // itself stays the same instance.
            OnPropertyChanged(nameof(LimitCalculationChart));
        }

        /// <summary>
        /// Calculates the limit values.
        /// </summary>
        private void calculateLimitValues()
        {
            // With no species product list yet, both limit value lists keep their previous
            // contents.
            if (SpecieAssortmentList == null)
            {
                return;
            }

            // lengthList receives diameter classes and diameterList receives length classes, as
            // the loops below show.
            List<int> lengthList = new List<int>();
            List<int> diameterList = new List<int>();

            // Gathers the distinct classes over all products of the species. Diameters 10, 12, 14
            // in one product and 12, 16 in another give 10, 12, 14, 16 after sorting.
            foreach (ProductInfo product in SpecieAssortmentList)
            {
                // Diameter List
                for (int i = 0; i < product.NoDiameterClasses; i++)
                {
                    int indexValue = product.GetDiameter(i);
                    // Contains skips duplicates, so each class value appears once however many
                    // products share it.
                    if (!lengthList.Contains(indexValue))
                    {
                        lengthList.Add(indexValue);
                    }
                }

                //Length list
                for (int i = 0; i < product.NoLengthClasses; i++)
                {
                    int indexValue = product.GetLength(i);
                    if (!diameterList.Contains(indexValue))
                    {
                        diameterList.Add(indexValue);
                    }
                }
            }

            // Sortera listorna
            lengthList.Sort();
            // Ascending order, so the first entry, which becomes the default selection, is the
            // smallest class.
            diameterList.Sort();

            // Laggan listorna i strukturerat format
            LimitValueCollection diameterCollection = new LimitValueCollection();
            // The diameter values become diameterCollection, each with its number as display text.
            foreach (int l in lengthList)
            {
                diameterCollection.Add(new LimitValueInfo { LimitValue = l, LimitValueName = l.ToString() });
            }

            LimitValueCollection lengthCollection = new LimitValueCollection();
            // The length values become lengthCollection in the same form.
            foreach (int l in diameterList)
            {
                lengthCollection.Add(new LimitValueInfo { LimitValue = l, LimitValueName = l.ToString() });
            }

            // Sortera LimitValueCollection i LimitType
            foreach (LimitTypeInfo type in LimitTypeList)
            {
                // The Length type gets the diameter values, which matches the Length chart case
                // comparing them against GetDiameter, and the Diameter type gets the length values,
                // whatever the matrix layout. The LimitTypeInfo instances are kept and only their
                // lists are replaced, so SelectedLimitType sees the new values.
                switch (type.LimitType)
                {
                    case LimitTypeEnum.Length:
                        type.LimitValueList = diameterCollection;
                        break;
                    case LimitTypeEnum.Diameter:
                        type.LimitValueList = lengthCollection;
                        break;
                }
            }
            // Replacing a list does not go through the SelectedLimitType setter, so the current
            // type's first value is selected here. It is null when the species has no classes, and
            // the SelectedLimitValue setter redraws the chart.
            SelectedLimitValue = SelectedLimitType.LimitValueList.FirstOrDefault();
        }
        #endregion


        #region Class Helper
        /// <summary>
        /// Rows bound to the comparison grid; the analyse methods replace the whole collection each
        /// time.
        /// </summary>
        public class CompareProductResultCollection : SortableObservableCollection<CompareProductResultInfo>
        {
        }

        /// <summary>
        /// One grid row. LengthValue is the row label: a length in the normal layout, a diameter in
        /// the rotated one. Cell1 to Cell40 are the columns, set through SetProperty.
        /// </summary>
        public class CompareProductResultInfo : EventHandlingHelperClass
        {
            private int _lengthValue;

            /// <summary>
            /// Row label; its meaning follows the layout chosen by the left product.
            /// </summary>
            public int LengthValue
            {
                get { return _lengthValue; }
                set { SetProperty(ref _lengthValue, value); }
            }

            /// <summary>
            /// Each cell starts as a default CellValueInfo. Columns that analysis does not write
            /// keep this default.
            /// </summary>
            private CellValueInfo _cell1 = new CellValueInfo();

            public CellValueInfo Cell1
            {
                get { return _cell1; }
                set { SetProperty(ref _cell1, value); }
            }

            private CellValueInfo _cell2 = new CellValueInfo();

            public CellValueInfo Cell2
            {
                get { return _cell2; }
                set { SetProperty(ref _cell2, value); }
            }

            private CellValueInfo _cell3 = new CellValueInfo();

            public CellValueInfo Cell3
            {
                get { return _cell3; }
                set { SetProperty(ref _cell3, value); }
            }

            private CellValueInfo _cell4 = new CellValueInfo();

            public CellValueInfo Cell4
            {
                get { return _cell4; }
                set { SetProperty(ref _cell4, value); }
            }

            private CellValueInfo _cell5 = new CellValueInfo();

            public CellValueInfo Cell5
            {
                get { return _cell5; }
                set { SetProperty(ref _cell5, value); }
            }

            private CellValueInfo _cell6 = new CellValueInfo();

            public CellValueInfo Cell6
            {
                get { return _cell6; }
                set { SetProperty(ref _cell6, value); }
            }

            private CellValueInfo _cell7 = new CellValueInfo();

            public CellValueInfo Cell7
            {
                get { return _cell7; }
                set { SetProperty(ref _cell7, value); }
            }

            private CellValueInfo _cell8 = new CellValueInfo();

            public CellValueInfo Cell8
            {
                get { return _cell8; }
                set { SetProperty(ref _cell8, value); }
            }

            private CellValueInfo _cell9 = new CellValueInfo();

            public CellValueInfo Cell9
            {
                get { return _cell9; }
                set { SetProperty(ref _cell9, value); }
            }

            private CellValueInfo _cell10 = new CellValueInfo();

            public CellValueInfo Cell10
            {
                get { return _cell10; }
                set { SetProperty(ref _cell10, value); }
            }

            private CellValueInfo _cell11 = new CellValueInfo();

            public CellValueInfo Cell11
            {
                get { return _cell11; }
                set { SetProperty(ref _cell11, value); }
            }

            private CellValueInfo _cell12 = new CellValueInfo();

            public CellValueInfo Cell12
            {
                get { return _cell12; }
                set { SetProperty(ref _cell12, value); }
            }

            private CellValueInfo _cell13 = new CellValueInfo();

            public CellValueInfo Cell13
            {
                get { return _cell13; }
                set { SetProperty(ref _cell13, value); }
            }

            private CellValueInfo _cell14 = new CellValueInfo();

            public CellValueInfo Cell14
            {
                get { return _cell14; }
                set { SetProperty(ref _cell14, value); }
            }

            private CellValueInfo _cell15 = new CellValueInfo();

            public CellValueInfo Cell15
            {
                get { return _cell15; }
                set { SetProperty(ref _cell15, value); }
            }

            private CellValueInfo _cell16 = new CellValueInfo();

            public CellValueInfo Cell16
            {
                get { return _cell16; }
                set { SetProperty(ref _cell16, value); }
            }

            private CellValueInfo _cell17 = new CellValueInfo();

            public CellValueInfo Cell17
            {
                get { return _cell17; }
                set { SetProperty(ref _cell17, value); }
            }

            private CellValueInfo _cell18 = new CellValueInfo();

            public CellValueInfo Cell18
            {
                get { return _cell18; }
                set { SetProperty(ref _cell18, value); }
            }

            private CellValueInfo _cell19 = new CellValueInfo();

            public CellValueInfo Cell19
            {
                get { return _cell19; }
                set { SetProperty(ref _cell19, value); }
            }

            private CellValueInfo _cell20 = new CellValueInfo();

            public CellValueInfo Cell20
            {
                get { return _cell20; }
                set { SetProperty(ref _cell20, value); }
            }

            private CellValueInfo _cell21 = new CellValueInfo();

            public CellValueInfo Cell21
            {
                get { return _cell21; }
                set { SetProperty(ref _cell21, value); }
            }

            private CellValueInfo _cell22 = new CellValueInfo();

            public CellValueInfo Cell22
            {
                get { return _cell22; }
                set { SetProperty(ref _cell22, value); }
            }

            private CellValueInfo _cell23 = new CellValueInfo();

            public CellValueInfo Cell23
            {
                get { return _cell23; }
                set { SetProperty(ref _cell23, value); }
            }

            private CellValueInfo _cell24 = new CellValueInfo();

            public CellValueInfo Cell24
            {
                get { return _cell24; }
                set { SetProperty(ref _cell24, value); }
            }

            private CellValueInfo _cell25 = new CellValueInfo();

            public CellValueInfo Cell25
            {
                get { return _cell25; }
                set { SetProperty(ref _cell25, value); }
            }

            private CellValueInfo _cell26 = new CellValueInfo();

            public CellValueInfo Cell26
            {
                get { return _cell26; }
                set { SetProperty(ref _cell26, value); }
            }

            private CellValueInfo _cell27 = new CellValueInfo();

            public CellValueInfo Cell27
            {
                get { return _cell27; }
                set { SetProperty(ref _cell27, value); }
            }

            private CellValueInfo _cell28 = new CellValueInfo();

            public CellValueInfo Cell28
            {
                get { return _cell28; }
                set { SetProperty(ref _cell28, value); }
            }

            private CellValueInfo _cell29 = new CellValueInfo();

            public CellValueInfo Cell29
            {
                get { return _cell29; }
                set { SetProperty(ref _cell29, value); }
            }

            private CellValueInfo _cell30 = new CellValueInfo();

            public CellValueInfo Cell30
            {
                get { return _cell30; }
                set { SetProperty(ref _cell30, value); }
            }

            private CellValueInfo _cell31 = new CellValueInfo();

            public CellValueInfo Cell31
            {
                get { return _cell31; }
                set { SetProperty(ref _cell31, value); }
            }

            private CellValueInfo _cell32 = new CellValueInfo();

            public CellValueInfo Cell32
            {
                get { return _cell32; }
                set { SetProperty(ref _cell32, value); }
            }

            private CellValueInfo _cell33 = new CellValueInfo();

            public CellValueInfo Cell33
            {
                get { return _cell33; }
                set { SetProperty(ref _cell33, value); }
            }

            private CellValueInfo _cell34 = new CellValueInfo();

            public CellValueInfo Cell34
            {
                get { return _cell34; }
                set { SetProperty(ref _cell34, value); }
            }

            private CellValueInfo _cell35 = new CellValueInfo();

            public CellValueInfo Cell35
            {
                get { return _cell35; }
                set { SetProperty(ref _cell35, value); }
            }

            private CellValueInfo _cell36 = new CellValueInfo();

            public CellValueInfo Cell36
            {
                get { return _cell36; }
                set { SetProperty(ref _cell36, value); }
            }

            private CellValueInfo _cell37 = new CellValueInfo();

            public CellValueInfo Cell37
            {
                get { return _cell37; }
                set { SetProperty(ref _cell37, value); }
            }

            private CellValueInfo _cell38 = new CellValueInfo();

            public CellValueInfo Cell38
            {
                get { return _cell38; }
                set { SetProperty(ref _cell38, value); }
            }

            private CellValueInfo _cell39 = new CellValueInfo();

            public CellValueInfo Cell39
            {
                get { return _cell39; }
                set { SetProperty(ref _cell39, value); }
            }

            /// <summary>
            /// Last column. Analysis and headers drop any class index beyond this one.
            /// </summary>
            private CellValueInfo _cell40 = new CellValueInfo();

            public CellValueInfo Cell40
            {
                get { return _cell40; }
                set { SetProperty(ref _cell40, value); }
            }
        }


        /// <summary>
        /// Holds the two limit types created by LimitTypeList.
        /// </summary>
        public class LimitTypeCollection : SortableObservableCollection<LimitTypeInfo>
        {
        }


        /// <summary>
        /// One selectable limit type. Its enum value picks the chart case, its name becomes the X
        /// axis title, its value list holds the classes it can fix, and its unit text goes to the
        /// label.
        /// </summary>
        public class LimitTypeInfo : EventHandlingHelperClass
        {
            private LimitTypeEnum _limitType;

            public LimitTypeEnum LimitType
            {
                get { return _limitType; }
                set { SetProperty(ref _limitType, value); }
            }

            private string _limitTypeName;

            /// <summary>
            /// Localized name, also used as the start of the chart's X axis title.
            /// </summary>
            public string LimitTypeName
            {
                get => _limitTypeName;
                set => SetProperty(ref _limitTypeName, value);
            }

            private LimitValueCollection _limitValueList;

            /// <summary>
            /// Replaced as a whole by calculateLimitValues whenever the species product list is
            /// set, while the LimitTypeInfo instance itself is kept.
            /// </summary>
            public LimitValueCollection LimitValueList
            {
                get => _limitValueList;
                set => SetProperty(ref _limitValueList, value);
            }

            private string _limitTypeValueUnitLabel;

            /// <summary>
            /// Text that the SelectedLimitType setter puts into the unit label.
            /// </summary>
            public string LimitTypeValueUnitLabel
            {
                get { return _limitTypeValueUnitLabel; }
                set { SetProperty(ref _limitTypeValueUnitLabel, value); }
            }
        }


        /// <summary>
        /// Length holds a diameter class fixed and plots over lengths. Diameter holds a length
        /// class fixed and plots over diameters.
        /// </summary>
        public enum LimitTypeEnum
        {
            Length,
            Diameter
        }


        /// <summary>
        /// Sorted distinct class values offered for one limit type.
        /// </summary>
        public class LimitValueCollection : SortableObservableCollection<LimitValueInfo>
        {
        }



        /// <summary>
        /// One class value offered as a limit.
        /// </summary>
        public class LimitValueInfo : EventHandlingHelperClass
        {
            private string _limitValueName;

            public string LimitValueName
            {
                get => _limitValueName;
                set => SetProperty(ref _limitValueName, value);
            }

            private int _limitValue;

            /// <summary>
            /// Compared against the product's class values in compareChartList to find the fixed
            /// class; LimitValueName holds the same number as text.
            /// </summary>
            public int LimitValue
            {
                get => _limitValue;
                set => SetProperty(ref _limitValue, value);
            }
        }



        #endregion
    }
}
