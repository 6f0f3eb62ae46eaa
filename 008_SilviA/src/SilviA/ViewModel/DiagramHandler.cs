/*
 * Builds the species and product lists that drive a harvester production chart from one parsed
 * production source. Each public constructor stores one source handler, and that handler's
 * property setter walks the source's species definitions (the first machine's species groups, the
 * total production's species groups, or a prd file's species list). It groups the product
 * definitions under each species by key, subscribes to each product's SelectedChanged event and
 * publishes the result as SpeciesInfoList. From there a chain of setters keeps selection
 * consistent: choosing a species replaces SpecieProductsList with its products, which in turn
 * selects the first product. Changing SelectedChartType re-runs SetupChart, and changing FileType
 * drops the cached chart type lists so they are rebuilt lazily for the new file.
 */
using C1.WPF.C1Chart;
using EvdaNix.Schema.StanForD;
using EvdaNix.SilviCalc;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    public partial class DiagramHandler : EventHandlingHelperClass
    {
        #region Fields

        /// <summary>
        /// Backing fields for the two harvested production routes; each is written through its
        /// property, whose setter rebuilds SpeciesInfoList when a non-null handler arrives.
        /// </summary>
        private HarvestedProductionHandler harvestedProductionV2p1;
        private HarvestedProductionHandler harvestedProductionV3p6;

        /// <summary>
        /// Prd source; its setter builds species from SpecieList rather than from species group
        /// definitions, so products need no key filtering.
        /// </summary>
        private PrdFileHandler prdFileHandler;
        private StanForD_v2p1.TotalHarvestedProductionHandler totalHarvestedProductionV2p1;
        private TotalHarvestedProductionHandler totalHarvestedProductionV3p6;

        private string fileType;
        private Visibility chartVisibility;
        private Visibility notEnoughDataVisibility;
        /// <summary>
        /// Products of the currently selected species; fed by SelectedSpecie and read to pick
        /// SelectedProduct.
        /// </summary>
        private DiagramProductInfoCollection specieProducts;
        private DiagramProductInfo selectedProduct;
        private DiagramSpecieInfo selectedSpecie;
        /// <summary>
        /// Species list shown for selection, replaced as a whole by whichever handler setter
        /// receives a non-null handler.
        /// </summary>
        private DiagramSpecieInfoCollection speciesInfo;
        private ChartType selectedChartType;
        private HarvesterChartStemTypeInfo selectedHarvesterChartStemType;
        private HarvesterChartStemTypeInfoCollection harvesterChartStemTypes;
        /// <summary>
        /// Cache built lazily by OriginalHarvesterChartTypeList and set back to null together with
        /// sortedHarvesterChartTypes whenever FileType changes, so each file type gets freshly
        /// built chart type lists.
        /// </summary>
        private List<HarvesterChartTypeInfo> originalHarvesterChartTypes;
        private SortableObservableCollection<HarvesterChartTypeInfo> sortedHarvesterChartTypes;
        private HarvesterChartTypeInfo selectedHarvesterChartType;
        private bool isHarvestedProductionChanged;
        private bool isTotalHarvestedProductionChanged;
        private bool isPrdChanged;
        private bool isChartVisibilityChanged;
        private bool isProductsChanged;
        private bool isSpecieChanged;
        private bool isSelectedProductChanged;
        private bool isSelectedSpecieChanged;
        private bool isSpeciesInfoChanged;
        private bool isChartTypeChanged;
        private bool isStemTypeChanged;
        private bool isStemTypeListChanged;
        private bool isChartTypeListChanged;
        private bool isSortedChartTypesChanged;
        private bool isSelectedChartTypeChanged;
        private bool isLegendChanged;
        private bool isDataChanged;
        private bool isRefreshPending;
        private bool isSetupPending;
        private bool isChartReady;
        private Visibility legendVisibility;
        private C1Chart chartControl;
        private ChartData chartData;

		private RoundingMode roundingMode;

        public C1Chart Chart { get; set; }

        private bool isSpeciesListEnabled = true;
        private bool isChartUpdateEnabled = true;

		#endregion Fields

		#region Constructors
		/// <summary>
		/// Shared body for the constructors that take a v2p1 total production handler. Each handler
		/// property rebuilds SpeciesInfoList only for a non-null argument, so with one real handler
		/// and two nulls the list comes from that handler alone, whatever the order of the three
		/// assignments.
		/// </summary>
		private DiagramHandler(FileInfoItem fileInfo, C1Chart chart, HarvestedProductionHandler hprHandler, PrdFileHandler prdHandler, StanForD_v2p1.TotalHarvestedProductionHandler thpHandler)
		{
			// Lowercased so one extension has one spelling, e.g. "HPRX" and "hprx" both give
			// "hprx", and the FileType setter then sees no change and keeps the cached chart type
			// lists.
			this.FileType = fileInfo.FileType.ToLower();
			// File type hprx
			this.HarvestedProductionHandler_v2p1 = hprHandler;
			// File type prdx
			this.PrdHandler = prdHandler;
			// File type thpx
			this.TotalHarvestedProductionHandler_v2p1 = thpHandler;

			// SetupChart runs from this setter only if Bar differs from the value
			// selectedChartType already holds.
			this.SelectedChartType = ChartType.Bar;
			this.Chart = chart;
		}

		/// <summary>
		/// Same sequence as the v2p1 body, but the harvested production handler goes to
		/// HarvestedProductionHandler_v3p6 and the total production handler to the v3p6 total
		/// production property.
		/// </summary>
		private DiagramHandler(FileInfoItem fileInfo, C1Chart chart, HarvestedProductionHandler hprHandler, PrdFileHandler prdHandler, TotalHarvestedProductionHandler thpHandler)
		{
			this.FileType = fileInfo.FileType.ToLower();
			// File type hprx
			this.HarvestedProductionHandler_v3p6 = hprHandler;
			// File type prdx
			this.PrdHandler = prdHandler;
			// File type thpx
			this.TotalHarvestedProductionHandler_v3p6 = thpHandler;

			this.SelectedChartType = ChartType.Bar;
			this.Chart = chart;
		}

		/// <summary>
		/// A production of any version is read through the 4.1 schema, and its charts take the
		/// first production branch.
		/// </summary>
		public DiagramHandler(FileInfoItem fileInfo, C1Chart chart, HarvestedProductionHandler hprHandler) : this(fileInfo, chart, hprHandler, null, (StanForD_v2p1.TotalHarvestedProductionHandler)null)
		{
        }
        /// <summary>
        /// The prd route does not chain to a private constructor; it assigns only FileType,
        /// PrdHandler, the chart type and the chart, leaving every other handler field null.
        /// </summary>
        public DiagramHandler(FileInfoItem fileInfo, C1Chart chart, PrdFileHandler prdHandler)
        {
            this.FileType = fileInfo.FileType.ToLower();
            // File type prdx
            this.PrdHandler = prdHandler;

            this.SelectedChartType = ChartType.Bar;
            this.Chart = chart;
        }

        /// <summary>
        /// The type of the total-production handler picks the v2p1 private constructor, so the
        /// handler lands in the v2p1 total-production property.
        /// </summary>
        public DiagramHandler(FileInfoItem fileInfo, C1Chart chart, StanForD_v2p1.TotalHarvestedProductionHandler thpHandler) : this(fileInfo, chart, (HarvestedProductionHandler)null, null, thpHandler)
        {
        }
        /// <summary>
        /// The type of the total-production handler picks the other private constructor.
        /// </summary>
        public DiagramHandler(FileInfoItem fileInfo, C1Chart chart, TotalHarvestedProductionHandler thpHandler) : this(fileInfo, chart, (HarvestedProductionHandler)null, null, thpHandler)
        {
        }

		#endregion Constructors

		#region Properties

		// StanForD_v2p1
		private HarvestedProductionHandler HarvestedProductionHandler_v2p1
        {
            get
            {
                return harvestedProductionV2p1;
            }
            set
            {
                harvestedProductionV2p1 = value;

                // Null stores the handler and leaves SpeciesInfoList untouched, so constructors
                // can pass null for routes they do not use without wiping a list another handler
                // built.
                if (HarvestedProductionHandler_v2p1 == null)
                {
                    return;
                }

                DiagramSpecieInfoCollection dsiList = new DiagramSpecieInfoCollection();

                // Only Machine[0] is read. For each species group, every product definition is
                // wrapped in a new DiagramProductInfo and kept when its key equals the group key
                // as a string: groups 1 and 2 with products keyed 1, 1, 2 give two products under
                // group 1 and one under group 2, and a product whose key matches no group appears
                // under no species.
                foreach (V4p1.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType speciesGroupDefinition in HarvestedProductionHandler_v2p1.HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                {
                    DiagramSpecieInfo diagramSpecieInfo = new DiagramSpecieInfo()
                    {
                        SpeciesGroupKey = speciesGroupDefinition.SpeciesGroupKey.ToString(),
                        DisplayString = speciesGroupDefinition.SpeciesGroupName,
                        Products = new DiagramProductInfoCollection(this, HarvestedProductionHandler_v2p1.HarvestedProduction.Machine[0].ProductDefinition.Select(pd => new DiagramProductInfo(pd)).Where(pd => pd.SpeciesGroupKey == speciesGroupDefinition.SpeciesGroupKey.ToString()).ToList())
                    };

                    // ToList takes a copy only for ForEach; the handlers attach to the product
                    // objects themselves, so OnProductSelectedChanged hears selection changes from
                    // every species' products.
                    diagramSpecieInfo.Products.ToList().ForEach(prod => prod.SelectedChanged += OnProductSelectedChanged);
                    dsiList.Add(diagramSpecieInfo);
                }

                // Assigned once, after every species has been built, so SpeciesInfoList never
                // holds a partly filled collection.
                SpeciesInfoList = dsiList;
            }
        }
        private HarvestedProductionHandler HarvestedProductionHandler_v3p6
        {
            get
            {
                return harvestedProductionV3p6;
            }
            set
            {
                harvestedProductionV3p6 = value;

                // Same null rule and same construction as the v2p1 route: species from Machine[0],
                // products filtered by matching string key.
                if (HarvestedProductionHandler_v3p6 == null)
                {
                    return;
                }

                DiagramSpecieInfoCollection dsiList = new DiagramSpecieInfoCollection();

                // Each species again projects the full product definition list and keeps only its
                // matches, so every definition is wrapped once per species.
                foreach (V4p1.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType speciesGroupDefinition in HarvestedProductionHandler_v3p6.HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                {
                    DiagramSpecieInfo diagramSpecieInfo = new DiagramSpecieInfo()
                    {
                        SpeciesGroupKey = speciesGroupDefinition.SpeciesGroupKey.ToString(),
                        DisplayString = speciesGroupDefinition.SpeciesGroupName,
                        Products = new DiagramProductInfoCollection(this, HarvestedProductionHandler_v3p6.HarvestedProduction.Machine[0].ProductDefinition.Select(pd => new DiagramProductInfo(pd)).Where(pd => pd.SpeciesGroupKey == speciesGroupDefinition.SpeciesGroupKey.ToString()).ToList())
                    };

                    diagramSpecieInfo.Products.ToList().ForEach(prod => prod.SelectedChanged += OnProductSelectedChanged);
                    dsiList.Add(diagramSpecieInfo);
                }

                SpeciesInfoList = dsiList;
            }
        }

        private PrdFileHandler PrdHandler
        {
            get
            {
                return prdFileHandler;
            }
            set
            {
                prdFileHandler = value;

                if (PrdHandler == null)
                {
                    return;
                }

                DiagramSpecieInfoCollection dsiList = new DiagramSpecieInfoCollection();

                // Species come from SpecieList with SpecieIndex as the string key. Products are
                // the species' own AssortmentList, and each wrapped product is given that same key
                // so it carries the key of the species it sits under, as products from the other
                // routes do.
                foreach (Specie specie in PrdHandler.SpecieList)
                {
                    DiagramSpecieInfo diagramSpecieInfo = new DiagramSpecieInfo()
                    {
                        SpeciesGroupKey = specie.SpecieIndex.ToString(),
                        DisplayString = specie.SpecieName,
                        Products = new DiagramProductInfoCollection(this, specie.AssortmentList.Select(pd => new DiagramProductInfo(pd) { SpeciesGroupKey = specie.SpecieIndex.ToString() }).ToList())
                    };

                    diagramSpecieInfo.Products.ToList().ForEach(prod => prod.SelectedChanged += OnProductSelectedChanged);
                    dsiList.Add(diagramSpecieInfo);
                }

                SpeciesInfoList = dsiList;
            }
        }
        private StanForD_v2p1.TotalHarvestedProductionHandler TotalHarvestedProductionHandler_v2p1
        {
            get
            {
                return totalHarvestedProductionV2p1;
            }
            set
            {
                totalHarvestedProductionV2p1 = value;

                if (TotalHarvestedProductionHandler_v2p1 == null)
                {
                    return;
                }

                DiagramSpecieInfoCollection dsiList = new DiagramSpecieInfoCollection();

                // The v2p1 schema already types the species group key as a string, so it is
                // assigned and compared as is, without ToString.
                foreach (V2p1.SpeciesGroupDefinitionMachineType speciesGroupDefinition in TotalHarvestedProductionHandler_v2p1.MachineTotalHarvestedProduction.SpeciesGroupDefinition)
                {
                    DiagramSpecieInfo diagramSpecieInfo = new DiagramSpecieInfo()
                    {
                        SpeciesGroupKey = speciesGroupDefinition.SpeciesGroupKey,
                        DisplayString = speciesGroupDefinition.SpeciesGroupName,
                        Products = new DiagramProductInfoCollection(this, TotalHarvestedProductionHandler_v2p1.MachineTotalHarvestedProduction.ProductDefinition.Select(pd => new DiagramProductInfo(pd)).Where(pd => pd.SpeciesGroupKey == speciesGroupDefinition.SpeciesGroupKey).ToList())
                    };

                    diagramSpecieInfo.Products.ToList().ForEach(prod => prod.SelectedChanged += OnProductSelectedChanged);
                    dsiList.Add(diagramSpecieInfo);
                }

                SpeciesInfoList = dsiList;
            }
        }
        private TotalHarvestedProductionHandler TotalHarvestedProductionHandler_v3p6
        {
            get
            {
                return totalHarvestedProductionV3p6;
            }
            set
            {
                totalHarvestedProductionV3p6 = value;

                // Same null rule as the other handler setters, written as a guard block instead of
                // an early return.
                if (TotalHarvestedProductionHandler_v3p6 != null)
                {
                    DiagramSpecieInfoCollection dsiList = new DiagramSpecieInfoCollection();

                    foreach (V4p1.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType speciesGroupDefinition in TotalHarvestedProductionHandler_v3p6.MachineTotalHarvestedProduction.SpeciesGroupDefinition)
                    {
                        DiagramSpecieInfo diagramSpecieInfo = new DiagramSpecieInfo()
                        {
                            SpeciesGroupKey = speciesGroupDefinition.SpeciesGroupKey.ToString(),
                            DisplayString = speciesGroupDefinition.SpeciesGroupName,
                            Products = new DiagramProductInfoCollection(this, TotalHarvestedProductionHandler_v3p6.MachineTotalHarvestedProduction.ProductDefinition.Select(pd => new DiagramProductInfo(pd)).Where(pd => pd.SpeciesGroupKey == speciesGroupDefinition.SpeciesGroupKey.ToString()).ToList())
                        };

                        diagramSpecieInfo.Products.ToList().ForEach(prod => prod.SelectedChanged += OnProductSelectedChanged);
                        dsiList.Add(diagramSpecieInfo);
                    }

                    SpeciesInfoList = dsiList;
                }
            }
        }

        public string FileType
        {
            get
            {
                return fileType;
            }
            set
            {
                // Ordinal string comparison; assigning the same value keeps the cached lists. This
                // setter stores the field directly and does not go through SetProperty.
                if (fileType != value)
                {
                    // We've changed so null the array that contain available chart types
                    // this must be done if the user open a new file with existing diagram handler
                    originalHarvesterChartTypes = null;
                    sortedHarvesterChartTypes = null;
                    fileType = value;
                }
            }
        }
        public Visibility ChartVisibility
        {
            get
            {
                return chartVisibility;
            }
            set
            {
                SetProperty<Visibility>(ref chartVisibility, value);
            }
        }
        public Visibility NotEnoughDataVisibility
        {
            get
            {
                return notEnoughDataVisibility;
            }
            set
            {
                SetProperty<Visibility>(ref notEnoughDataVisibility, value);
            }
        }
        public DiagramProductInfoCollection SpecieProductsList
        {
            get { return specieProducts; }
            set
            {
                SetProperty<DiagramProductInfoCollection>(ref specieProducts, value);

                // The first product of a non-empty list becomes SelectedProduct; an empty list
                // leaves SelectedProduct at its previous value.
                if (SpecieProductsList.Count > 0)
                {
                    SelectedProduct = SpecieProductsList[0];
                }
            }
        }
        public DiagramProductInfo SelectedProduct
        {
            get
            {
                return selectedProduct;
            }
            set
            {
                SetProperty<DiagramProductInfo>(ref selectedProduct, value);
            }
        }
        public DiagramSpecieInfo SelectedSpecie
        {
            get
            {
                return selectedSpecie;
            }
            set
            {
                SetProperty<DiagramSpecieInfo>(ref selectedSpecie, value);

                // A real species hands over its own Products collection by reference, the same
                // objects whose SelectedChanged events were subscribed when the species list was
                // built.
                if (SelectedSpecie != null)
                {
                    SpecieProductsList = SelectedSpecie.Products;
                }
                else
                {
                    // A null species gets an empty collection tied to this handler, so
                    // SpecieProductsList is not left null and its Count check in the setter still
                    // works.
                    SpecieProductsList = new DiagramProductInfoCollection(this);
                }
            }
        }
        public DiagramSpecieInfoCollection SpeciesInfoList
        {
            get
            {
                return speciesInfo;
            }
            set
            {
                SetProperty<DiagramSpecieInfoCollection>(ref speciesInfo, value);
            }
        }
        public ChartType SelectedChartType
        {
            get
            {
                return selectedChartType;
            }
            set
            {
                // SetupChart runs only when SetProperty reports a changed value, so reassigning
                // the current chart type does not rebuild the chart.
                if (SetProperty<ChartType>(ref selectedChartType, value))
                {
                    SetupChart();
                }
            }
        }
        public HarvesterChartStemTypeInfo SelectedHarvesterChartStemType
        {
            get
            {
                return selectedHarvesterChartStemType;
            }
            set
            {
                SetProperty<HarvesterChartStemTypeInfo>(ref selectedHarvesterChartStemType, value);
            }
        }
        public HarvesterChartStemTypeInfoCollection HarvesterChartStemTypeList
        {
            get
            {
                // Built on first read: one HarvesterChartStemTypeInfo per
                // HarvesterChartStemTypeEnum name, in the order Enum.GetNames returns them (by
                // underlying value), and the first is selected, so this read also sets
                // SelectedHarvesterChartStemType.
                if (harvesterChartStemTypes == null)
                {
                    harvesterChartStemTypes = new HarvesterChartStemTypeInfoCollection(this);

                    Enum.GetNames(typeof(HarvesterChartStemTypeEnum)).ToList().AsEnumerable().ToList().Select(el => new HarvesterChartStemTypeInfo(el)).ToList().ForEach(hcsti => harvesterChartStemTypes.Add(hcsti));
                    if (harvesterChartStemTypes.Count > 0)
                    {
                        SelectedHarvesterChartStemType = harvesterChartStemTypes[0];
                    }
                }

                return harvesterChartStemTypes;
            }
            set
            {
                SetProperty<HarvesterChartStemTypeInfoCollection>(ref harvesterChartStemTypes, value);

                // This reads the property, not the field, so assigning null makes the getter
                // rebuild the default enum list and select its first entry; a non-empty list
                // likewise has its first entry selected.
                if (HarvesterChartStemTypeList.Count > 0)
                {
                    SelectedHarvesterChartStemType = HarvesterChartStemTypeList[0];
                }
            }
        }

        private List<HarvesterChartTypeInfo> OriginalHarvesterChartTypeList
        {
            get
            {
                // Lazy like the stem type list but with no selection made; the FileType setter
                // resets the field to null so the next read rebuilds it from
                // HarvesterChartTypeEnum.
                if (originalHarvesterChartTypes == null)
                {
                    originalHarvesterChartTypes = Enum.GetNames(typeof(HarvesterChartTypeEnum)).ToList().AsEnumerable().ToList().Select(el => new HarvesterChartTypeInfo(el)).ToList();
                }

                return originalHarvesterChartTypes;
            }
        }

        #endregion Properties
	}
}
