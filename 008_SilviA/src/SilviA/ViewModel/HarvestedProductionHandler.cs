/*
 * Holds one harvested-production document and exposes it to the views as bindable properties. A
 * load either deserializes a file or takes a document already read, then
 * executeLoadHarvestedProduction runs the production calculation, builds the stem list, fills the
 * operator lists and contacts, and raises the change for HarvestedProduction. The key-to-name
 * lookups and the product list read only the first machine of the document. Setters go through
 * SetProperty, and CombineKeys and ExtendedSelectedOperator redisplay the production matrix only
 * when SetProperty reports a change. Most fields in the filter region are declared here for the
 * other parts of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using C1.WPF.FlexGrid;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;
using System.IO;
using C1.WPF.C1Chart;
using EvdaNix.StanForD;
using System.Runtime.CompilerServices;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {

        #region creating harvested production, harvestedproduction can be added many ways
        private ProductionPerProductRowCollection _ProductionPerProduct;
        private ProductionPerProductRowCollection _ProductionPerProductgroup;

        /// <summary>
        /// Sets nothing, so every member that reads HarvestedProduction.Machine fails until one of
        /// the LoadHarvestedProduction overloads has stored a document.
        /// </summary>
        public HarvestedProductionHandler()
        {

        }

        /// <summary>
        /// Has no setter of its own; the rows come from ProductionPerProductRowsPerSpecie, so the
        /// view sees whatever that collection holds when this is read.
        /// </summary>
        public ProductionPerProductRowCollection ProductionPerProduct
        {
            get { return ProductionPerProductRowsPerSpecie; }
        }

        public ProductionPerProductRowCollection ProductionPerProductgroup
        {
            get { return ProductionPerGroupedProductRowsPerSpecie; }
        }

        /// <summary>
        /// Set by both load overloads before anything else runs, because its extension decides
        /// PriControlVisibility during the load.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Copied from the application settings only by the overload that loads from a path;
        /// loading a document object keeps the value already held.
        /// </summary>
        private bool _RotateMatrixes = false;
        /// <summary>
        /// Starts false, but each load writes true straight into this field, so that change raises
        /// no notice and triggers no redisplay.
        /// </summary>
        private bool _CombineKeys = false;

        private Visibility _PriControlVisibility;
        public Visibility PriControlVisibility
        {
            get { return _PriControlVisibility; }
            set
            {
                SetProperty(ref _PriControlVisibility, value, "PriControlVisibility");
            }
        }

        private EvdaNix.Schema.StanForD.StanForD2010.V4p1.HarvestedProductionType _HarvestedProduction;

        /// <summary>
        /// The setter stores the value without raising a change; executeLoadHarvestedProduction
        /// raises "HarvestedProduction" itself once the dependent lists are built.
        /// </summary>
        public HarvestedProductionType HarvestedProduction
        {
            get { return _HarvestedProduction; }
            set
            {
                _HarvestedProduction = value;
            }
        }

        /// <summary>
        /// Setting the value it already holds does nothing; only a real change redisplays the
        /// matrix.
        /// </summary>
        public bool CombineKeys
        {
            get { return _CombineKeys; }
            set
            {
                if (SetProperty(ref _CombineKeys, value, "CombineKeys"))
                {
                    RedisplayProductionMatrix();
                }
            }
        }

        private LogDataRowCollection _LogDataRowCollection;
        public LogDataRowCollection LogDataRowCollection
        {
            get
            {
                // Created on first read by writing the field directly, so that first creation
                // raises no change notice.
                if (_LogDataRowCollection == null) _LogDataRowCollection = new LogDataRowCollection();
                return _LogDataRowCollection;
            }
            set
            {
                SetProperty(ref _LogDataRowCollection, value, "LogDataRowCollection");
            }
        }
        #endregion
        //Chart tab - StemProfiles Control panel properities
        bool _ChartStemProfileVisible = true;
        public bool ChartStemProfileVisible
        {
            get { return _ChartStemProfileVisible; }
            set
            {
                SetProperty(ref _ChartStemProfileVisible, value, "ChartStemProfileVisible");
            }
        }

        private bool _IhopslagnaStammarVisible = false;
        public bool IhopslagnaStammarVisible
        {
            get
            { return _IhopslagnaStammarVisible; }
            set
            {
                SetProperty(ref _IhopslagnaStammarVisible, value, "IhopslagnaStammarVisible");
            }
        }

        private ObservableCollection<ProductPresenterRow> _ProductList;
        public System.Collections.ObjectModel.ObservableCollection<ProductPresenterRow> ProductList
        {
            get
            {
                // Built once from the document loaded at the time of the first read and cached; a
                // later load reuses the cached list unless the property is set again. Reading it
                // before any load fails on the null document.
                if (_ProductList == null)
                    _ProductList = GetProductList();
                return _ProductList;
            }
            set
            {
                SetProperty(ref _ProductList, value, "ProductList");
            }
        }



        /// <summary>
        /// Builds a fresh collection each call from the first machine's product definitions,
        /// keeping their order.
        /// </summary>
        private ObservableCollection<ProductPresenterRow> GetProductList()
        {
            ObservableCollection<ProductPresenterRow> ol = new ObservableCollection<ProductPresenterRow>();
            // Only the first machine is read, and only classified product definitions are listed;
            // other item types are skipped. A product without a modification date or a product
            // version is listed with none.
            foreach (ProductDefinitionMachineHarvestedProductionType pdt in HarvestedProduction.Machine[0].ProductDefinition)
            {
                if (pdt.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                {
                    ClassifiedProductDefinitionMachineHarvestedProductionType pddmhpt = pdt.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                    // The key is stored as text, e.g. key 12 becomes "12", and a missing
                    // modification date is stored as default(DateTime), which is
                    // DateTime.MinValue.
                    ol.Add(new ProductPresenterRow() { ModificationDate = pddmhpt.ModificationDate?.Value ?? default(DateTime), ProductKey = pdt.ProductKey.ToString(), ProductName = pddmhpt.ProductName, ProductUserID = pddmhpt.ProductUserID, ProductVersion = pddmhpt.ProductVersion?.Value });
                }
            }

            return ol;
        }

        /// <summary>
        /// Throws FileNotFoundException before any state changes. After that, FileName is replaced
        /// before the file is read, so a failing deserialize leaves the new name with the old
        /// document.
        /// </summary>
        public void LoadHarvestedProduction(string filePath)
        {
            if (!File.Exists(filePath))
                throw new FileNotFoundException(filePath);
            FileName = filePath;
            _RotateMatrixes = SilviA.Properties.Settings.Default.RotateMatrixes;
            this.HarvestedProduction = HarvestedProductionType.Deserialize(filePath, true, null);
            executeLoadHarvestedProduction();
        }

        /// <summary>
        /// Unlike the path overload this checks no file and reads no settings; a null document
        /// fails once the load reaches the first machine.
        /// </summary>
        public void LoadHarvestedProduction(HarvestedProductionType hpr, string filename)
        {
            FileName = filename;
            HarvestedProduction = hpr;
            executeLoadHarvestedProduction();
        }

        private void executeLoadHarvestedProduction()
        {
            // The check ignores case, e.g. "Stand1.HPR" lowers to "stand1.hpr" and shows the
            // control, while "stand1.xml" or a null name collapses it.
            if (FileName != null && FileName.ToLower().EndsWith(".hpr")) PriControlVisibility = Visibility.Visible;
            else PriControlVisibility = Visibility.Collapsed;
            _CombineKeys = true;
            // Selecting the operator calculates the production. A stem it cannot read ends that
            // with a StemReaderException once every table is filled, so the load goes on with the
            // rest and the exception, naming the stems, reaches the view at its end.
            StemReaderException stemReaderException = null;
            try
            {
                AddOperatorNotDefined();
            }
            catch (StemReaderException exception)
            {
                stemReaderException = exception;
            }
            // Runs after the production calculation above, so the stem list is built from whatever
            // that calculation filled, even when it ended with a stem read error.
            CreateStemSelectionListByKey("SID");
            ShowReportDataGrid = Visibility.Hidden;
            OperatorDefinition = OperatorPresentationHandler.GetOperatorList(HarvestedProduction.Machine[0].OperatorDefinition, false);
            // A machine that defines no operator leaves no operator selected.
            SelectedOperator = OperatorDefinition.FirstOrDefault();
            // The operator tab lists the contact of each operator the machine defines, the first
            // one chosen.
            OperatorContactInformation.AddRange((HarvestedProduction.Machine[0].OperatorDefinition ?? new OperatorDefinitionType[0]).Select(o => o.ContactInformation));
            SelectedOperatorContactInformation = OperatorContactInformation.FirstOrDefault();
            // Raised only after the operator lists and contacts are set, so views refreshing on
            // this change read a complete state; any stem read error is thrown after it.
            OnPropertyChanged("HarvestedProduction");
            if (stemReaderException != null)
                throw stemReaderException;
        }

        #region name and idconvertmethods - convert given ID (e.g. speciesGroup key onto speciesGroup Name or void when total harvest
        /// <summary>
        /// Gives "" both for an unknown key and for a group with no name, so callers cannot tell
        /// those cases apart.
        /// </summary>
        string retrieveSpeciesGroupNameGivenID(ulong SpeciesGroupKey)
        {
            SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType sgd = retreiveSpeciesGroupGivenKey(SpeciesGroupKey);
            if (sgd != null)
                return sgd.SpeciesGroupName;
            return "";

        }

        /// <summary>
        /// Despite the parameter name, this compares against SpeciesGroupName, not the user ID; it
        /// returns null when no group matches.
        /// </summary>
        SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType retreiveSpeciesGroupGivenSpeciesGroupName(string speciesGroupUserId)
        {
            return HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(sgd => sgd.SpeciesGroupName == speciesGroupUserId);
        }

        SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType retreiveSpeciesGroupGivenKey(ulong transitionRowSpeciesGroupKey)
        {
            // Returns the first group with that key, so a duplicate key later in the list is never
            // returned.
            return HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(sgd => sgd.SpeciesGroupKey == transitionRowSpeciesGroupKey);
        }

        SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType retreiveSpeciesGroupGivenKey(string transitionRowSpeciesGroupKeyString)
        {
            // Compares the key's decimal text, so "7" matches key 7 but "007" or " 7" do not.
            return HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(sgd => sgd.SpeciesGroupKey.ToString() == transitionRowSpeciesGroupKeyString);
        }
        /// <summary>
        /// Returns the definition's Item as a plain object, which may be a classified definition or
        /// another item type; callers must test the type, and null means no product has that key.
        /// </summary>
        object retreiveProductGivenProductKey(ulong productKey)
        {
            var pdmh = HarvestedProduction.Machine[0].ProductDefinition.FirstOrDefault(p => p.ProductKey == productKey);
            if (pdmh != null) return pdmh.Item;
            return null;
        }
        /// <summary>
        /// Matches on the key's text as the string lookup for species groups does, so leading zeros
        /// make it miss.
        /// </summary>
        object retreiveProductGivenProductKey(string productKey)
        {
            var pdmh = HarvestedProduction.Machine[0].ProductDefinition.FirstOrDefault(p => p.ProductKey.ToString() == productKey);
            if (pdmh != null) return pdmh.Item;
            return null;
        }

        /// <summary>
        /// Yields "" when no group has the key, as retrieveSpeciesGroupNameGivenID does.
        /// </summary>
        string retrieveSpeciesGroupUserIdGivenID(ulong SpeciesGroupKey)
        {
            SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType sgd = HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(p => p.SpeciesGroupKey == SpeciesGroupKey);
            if (sgd != null)
                return sgd.SpeciesGroupUserID;
            return "";
        }
        string retrieveSpeciesGroupUserIdGivenID(string SpeciesGroupKey)
        {
            SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType sgd = HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(p => p.SpeciesGroupKey.ToString() == SpeciesGroupKey);
            if (sgd != null)
                return sgd.SpeciesGroupUserID;
            return "";
        }
        int retrieveSpeciesGroupPresentationOrderGivenID(ulong SpeciesGroupKey)
        {
            SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType sgd = HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(p => p.SpeciesGroupKey == SpeciesGroupKey);
            if (sgd != null)
            {
                int res;
                // A failed parse leaves res at 0, so "3" gives 3 while "abc", an empty text or
                // null give 0, the same as an unknown key.
                var good = int.TryParse(sgd.SpeciesGroupPresentationOrder, out res);
                return res;
            }
            return 0;
        }
        int retrieveSpeciesGroupPresentationOrderGivenID(string SpeciesGroupKey)
        {
            SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType sgd = HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(p => p.SpeciesGroupKey.ToString() == SpeciesGroupKey);
            if (sgd != null)
            {
                int res;
                // Same rule as the ulong overload: text that does not parse as an int gives 0.
                var good = int.TryParse(sgd.SpeciesGroupPresentationOrder, out res);
                return res;
            }
            return 0;
        }

        #endregion name and idconvertmethods

        #region FilterRegion
        private FelledProductionSummaryRowCollection _FelledProductionSummary;
        private StandInformationRowCollection _StandInformation;
        private ProductionInfoSummaryRow _SelectedProductionInfoSummaryRow;
        private ProductionInfoSummaryRowCollection _ProductionInfoSummary;
        private ProductionInfoSummaryRowCollection _ProductionInfoSummaryPerSpecies;
        private ProductionInfoSummaryRowCollection _ProductionInfoSummaryPerProduct;
        private ProductionInfoSummaryRowCollection _ProductionInfoSummaryPerProductGroup;
        private ProductionInfoSummaryRowCollection _BunchedProductionInfoSummary;
        private ProductionInfoSummaryRowCollection _SummedProductionInfoSummary;
        private FelledProductionSummaryRowCollection _FelledProductionSummaryPerSpecies;
        private ProductionRowCollection _SelectedSpecieSummaryRowCollection;
        private ProductionRowCollection _ValueSummaryRowCollection;
        private ObservableCollection<SpecieProductListViewItem> _SpecieProductList;
        private SpecieProductListViewItem _SelectedSpecieProduct;
        private Visibility _SpecieProductListVisibility;
        private SortableObservableCollection<IDValueObject> _StemSelectionList;
        private IDValueObject _SelectedSpecies;
        private StemProfilePresentationObject _SelectedStemProfile;
        /// <summary>
        /// A public field rather than a property, so assigning a new dictionary raises no change
        /// for bound views.
        /// </summary>
        public Dictionary<string, StemProfilePresentationObject> StemProfiles;
        private RelayCommand m_PreviousStemCommand;
        private RelayCommand m_NextStemCommand;
        private ReportTypeList _ReportHandlerType;
        private bool _ReportMode;
        private Visibility _DataDiagramMode_Visibility;
        private ProductionRowCollection _MatrixBackup;
        private ProductionRowCollection _ProductionRowCollection;
        private ProductionRow _PreviousSelectedItem;
        private ProductionRowCollection _ProductionRowCollectionForGrouped;
        private RelayCommand m_LoadAptForValueCalculation;
        private bool _ReRunSearch = false;
        private bool _WasReRun = false;
        private string _BofBOFString = "";
        private bool _UpdateStatus_ProductBoxesCleared;
        private bool _UpdateStatus_SpeciesBoxesCleared;
        private bool _UpdateStatus_SortBoxCleared;
        private Visibility _TotalHarvestInfoTabVisibility;
        private string _SearchAttributeString = "";
        private bool _CullingMatrixColumnsParsed = false;
        private string _SearchFilterString;
        private IDValueObject _SelectedSortAttribute;
        private DataView _MatrixDataView;
        private DataView _GroupedMatrixDataView;
        private RelayCommand m_AddSearchAttributeRelayCommand;
        private RelayCommand m_RemoveSearchAttributeRelayCommand;
        private RelayCommand m_RemoveAllSearchAttributeRelayCommand;
        private RelayCommand m_ApplySearchFilterRelayCommand;
        private SearchAttributeBaseClassCollection _SearchAttributes;
        private SearchAttributeBaseClassCollection _SelectedSearchAttributes;
        private EvdaNix.StanForD.KeyFigureDefinition _SelectedKeyFigure;
        private DataTable _ProductionGridDataTable;
        /// <summary>
        /// Both collections are created with the handler, so they start empty rather than null
        /// before any load.
        /// </summary>
        private ProductionPerProductRowCollection _ProductionPerGroupedProductRowsPerSpecie = new ProductionPerProductRowCollection();
        private ProductionPerProductRowCollection _ProductionPerProductRowsPerSpecie = new ProductionPerProductRowCollection();

        /// <summary>
        /// Created with the handler and starts empty.
        /// </summary>
        private List<KeyFigureSummaryRow> _KeyFigureHarvesterListTemp = new List<KeyFigureSummaryRow>();

        /// <summary>
        /// Shows the diagram button only when the selected summary has at least two rows; null,
        /// empty or a single row collapse it. With no setter, bindings see a new value only when a
        /// change is raised for this name.
        /// </summary>
        public Visibility SummedProductionProductDiagramButtonVisible
        {
            get
            {
                if (SelectedSpecieProductSummary != null)
                {
                    if (SelectedSpecieProductSummary.Count > 1) return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Uses the same rule and source as SummedProductionProductDiagramButtonVisible, so the two
        /// buttons always show together.
        /// </summary>
        public Visibility BunchedProductionPerProductDiagramButtonVisible
        {
            get
            {
                if (SelectedSpecieProductSummary != null)
                {
                    if (SelectedSpecieProductSummary.Count > 1) return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Visible only for two or more species rows in ValueSummarySpecies; null or fewer rows
        /// collapse the button.
        /// </summary>
        public Visibility ValueCalcSpecieButtonVisibility
        {
            get
            {
                if (ValueSummarySpecies != null)
                {
                    if (ValueSummarySpecies.Count > 1) return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Checks SelectedValueListSpecie, not ValueSummarySpecies, with the same rule of at least
        /// two rows.
        /// </summary>
        public Visibility ValueCalcProductButtonVisibility
        {
            get
            {
                if (SelectedValueListSpecie != null)
                {
                    if (SelectedValueListSpecie.Count > 1) return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Only tests for null, so an empty data view still shows the button.
        /// </summary>
        public Visibility MatrixChartProductsButtonVisibility
        {
            get
            {
                if (ProductionGridDataView != null)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;

            }
        }

        private ProductPresenterRow _SelectedProduct;
        public ProductPresenterRow SelectedProduct
        {
            get { return _SelectedProduct; }
            set
            {
                SetProperty(ref _SelectedProduct, value, "SelectedProduct");
            }
        }

        private OperatorPresentationRow _SelectedOperator;
        public OperatorPresentationRow SelectedOperator
        {
            get { return _SelectedOperator; }
            set
            {
                // Only stores and notifies; setting an operator here does not redisplay the
                // matrix, unlike ExtendedSelectedOperator.
                SetProperty(ref _SelectedOperator, value, "SelectedOperator");
            }
        }

        private OperatorPresentationCollection _OperatorDefinition;
        public OperatorPresentationCollection OperatorDefinition
        {
            get { return _OperatorDefinition; }
            set
            {
                SetProperty(ref _OperatorDefinition, value, "OperatorDefinition");
            }
        }

        /// <summary>
        /// Get-only and created once per handler, so the instance bound by views stays the same
        /// while loads add to its contents.
        /// </summary>
        public List<ContactInformationType> OperatorContactInformation { get; } = new List<ContactInformationType>();

        private ContactInformationType _SelectedOperatorContactInformation;
        public ContactInformationType SelectedOperatorContactInformation
        {
            get { return _SelectedOperatorContactInformation; }
            set
            {
                SetProperty(ref _SelectedOperatorContactInformation, value, "SelectedOperatorContactInformation");
            }
        }

        private OperatorPresentationCollection _ExtendedOperatorDefinition;
        public OperatorPresentationCollection ExtendedOperatorDefinition
        {
            get { return _ExtendedOperatorDefinition; }
            set
            {
                SetProperty(ref _ExtendedOperatorDefinition, value, "ExtendedOperatorDefinition");
            }
        }

        private OperatorPresentationRow _ExtendedSelectedOperator;
        public OperatorPresentationRow ExtendedSelectedOperator
        {
            get { return _ExtendedSelectedOperator; }
            set
            {
                // Any real change redisplays the matrix, including a change to null.
                if (SetProperty(ref _ExtendedSelectedOperator, value, "ExtendedSelectedOperator"))
                    RedisplayProductionMatrix();
            }
        }


        private bool _ShowGroupedProductionTab;
        /// <summary>
        /// Starts false, so the grouped production tab stays hidden until something sets this.
        /// </summary>
        public bool ShowGroupedProductionTab
        {
            get
            {
                return _ShowGroupedProductionTab;
            }
            set
            {
                SetProperty(ref _ShowGroupedProductionTab, value, "ShowGroupedProductionTab");
            }
        }



        #endregion 

    }
}
