/*
 * Partial view model that sets up and loads the data of an apt file for the editor, keeping the
 * species, grades, product groups and products that the bound user control shows. NewAptFile fills
 * header fields with defaults and builds three default species, each with twelve grades, two
 * product groups and three products with ready-made class matrices. It then selects the first
 * species and clears the change flags. LoadAptFile reads an existing file into the same state
 * through LoadFileData. SelectFirstSpeciesAndProduct moves the selection to the first species and
 * its first product after the collection has been refilled.
 */
using App.Threading;
using EvdaNix.Schema.StanForD;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SilviA.ViewModel
{
    public partial class AptFileHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Parsed file object, replaced on each LoadAptFile call before LoadFileData reads from it.
        /// </summary>
        private Aptfil aptFile;

        private DistributionTypeCollection distributionTypeCollection;
        private DistributionMethodCollection distributionMethodCollection;
        private DistributionAllowedDeviationTypeCollection distributionDeviationTypeCollection;
        /// <summary>
        /// Backing collection read by SelectFirstSpeciesAndProduct; it may be empty, so that method
        /// guards every access.
        /// </summary>
        private SpeciesInfoCollection speciesInfoCollection;
        /// <summary>
        /// Backing field of ParentAptfileUserControl; it stays null until the owner assigns it.
        /// </summary>
        private AptFileUserControl userControl;
        private List<string> messageList;

        private RelayCommand m_SetNoLimitationsCommand;
        private RelayCommand m_OpenSpeciePopupCommand;
        private RelayCommand m_AutoGradeHandlingPopupCommand;
        private RelayCommand m_OpenBarkParameterSelectionDialog;
        private RelayCommand m_CalculateDbhClassesCommand;

        private RelayCommand m_AddGradeCommand;
        private GradeInfo currentGrade;
        private RelayCommand m_RemoveGradeCommand;

        private StemTypeInfo currentStemType;
        private RelayCommand m_AddStemTypeCommand;
        private RelayCommand m_RemoveStemTypeCommand;

        private ProductGroupInfo currentProductGroup;
        private RelayCommand m_AddProductGroupCommand;
        private RelayCommand m_RemoveProductGroupCommand;

        private ProductInfo currentProduct;
        private RelayCommand m_AddProductCommand;
        private RelayCommand m_RemoveProductCommand;
        private RelayCommand m_CopyProductCommand;
        private RelayCommand m_PasteProductCommand;

        private string fileTitle;
        private string fileDescription;
        private int fileVersion;
        private string ownerName;
        private string ownerAddress;
        private string ownerPhone;
        private string ownerEmail;
        private string remarks;
        private string reference;
        private IDValueObject selectedOwnerType;
        private string contactName;
        private string contactPhone;
        private string contactEmail;
        private string buyerName;
        private string buyerAddress;
        private string buyerCode;
        private int sortIndex;
        private string comment;
        private string measurer;
        private string measurerCode;
        private string harvestArea;
        private string harvestCode;
        private string transportNote;
        private string transportCode;
        private string cuttingNote;
        private string cuttingCode;
        private string stand;
        private string standCode;
        private string classCode;
        private string classDescription;
        private string unit;
        private string unitCode;
        private string unitName;
        private string siteName;
        private string siteCode;
        private string siteNote;
        private string siteReference;
        private int minDiameter;
        private int lengthClassCount;
        private int diameterClassCount;
        private int lengthStep;
        private int diameterStep;
        private int startLength;
        private int startDiameter;
        private int topTolerance;
        private int buttTolerance;
        private IDValueObject selectedGradingMethod;
        private string gradingNote;
        private int gradingCount;
        private IDValueObject selectedBarkType;
        private IDValueObject selectedVolumeOption;
        private bool isLoaded;
        private bool isSaving;
        private bool isEditing;
        private string lastError;
        private bool hasWarnings;
        private int selectedIndex;
        private int selectedRow;

        private SpeciesInfo currentSpecies;
        private CeritficationCollection certifications;
        private BarkReductionTypeCollection barkReductionTypes;
        private RelayCommand m_LengthAndDiametersDialogCommand;
        private RelayCommand m_AddPriceCommand;
        /// <summary>
        /// Product kept between the copy and paste product commands.
        /// </summary>
        private ProductInfo copiedProduct;
        private RelayCommand m_Color1;
        private RelayCommand m_Color2;
        private RelayCommand m_Color3;
        private RelayCommand m_SetNoColor;
        private LimitationTypeCollection limitationTypeCollection;
        private LimitationActionCollection limitationActionCollection;
        private SortableObservableCollection<IDValueObject> nationalityCollection;
        private string sourceName;
        private string sourceCode;
        /// <summary>
        /// Created with the handler, unlike the other collections here, which stay null until
        /// assigned elsewhere.
        /// </summary>
        private VolumeTypeCollection volumeTypes = new VolumeTypeCollection();

        public AptFileHandler()
        { }

        public AptFileUserControl ParentAptfileUserControl
        {
            get
            {
                return userControl;
            }
            set
            {
                userControl = value;
            }
        }

        public void NewAptFile()
        {
            // Header values for a new file. The lists indexed at [0] below must each hold at least
            // one entry, or the indexing throws.
            FileTypeVar1T2 = "Created_By_SilviA";
            FileTypeVar1T3 = "Swedish_type_application";
            FileTypeVar1T4 = 0;
            IdentityVar2T1 = LanguageHandler.GetLanguageText("AptFileHandler", "Do not delete, unique file identification code, SILVIA = ");
            Variant5T2 = AppInfo.DisplayVersion;
            object defaultCountry = NationalityList.GetDefaultNationality().ID;
            // Nation6T1 is null when no entry in NationalityCollection has the default
            // nationality's ID.
            Nation6T1 = NationalityCollection.FirstOrDefault(e => e.ID.Equals(defaultCountry));
            BuiDate13T4 = DateTime.Now.ToString("yyyy-MM-dd");
            AppMethodVar198T1 = DistributionMethodList[0];
            SelectedDistributionDeviationType = DistributionAllowedDeviationTypeList[0];
            SelectedDistribution = DistributionTypeList[0];
            IncludeStartGrade = true;
            GradeSys105T1 = 2;

            // Default contact data is copied only when the setting is enabled and a stored value
            // exists; otherwise the Org31 fields keep what they held.
            if (Properties.Settings.Default.UseDefaultContactInformation)
            {
                if (Properties.Settings.Default.DefaultContactInformation != null)
                {
                    var context = DefaultUserInformationHandler.GetDefaultContactInformation_v2p1();
                    Org31T1 = context.ContactInformation.BusinessID;
                    Org31T2 = context.ContactInformation.BusinessName;
                    Org31T3 = context.District;
                    Org31T4 = context.Team;
                }
            }
            var species = new List<SpeciesInfo>();
            // Set up species 1 of 3. InitGrad144T2 is set false in the initializer and true on the
            // next line, so it ends as true. The three species differ only in order, name, code
            // and BarkCalcType (3, 4, 4).
            var tmpSpecie0 = new SpeciesInfo
            {
                SpeciesOrder = 1,
                InitGrad144T2 = false,
                DbhHeight500T1 = 120
            };
            tmpSpecie0.InitGrad144T2 = true;
            // Adds twelve grades whose names run from Grade1 to Grade12 while GradeOrder runs from
            // 0 to 11, so each name number is one more than its order.
            for (var i = 0; i < 12; ++i)
            {
                tmpSpecie0.GradeInfoList.Add(new GradeInfo
                {
                    GradeName = LanguageHandler.GetLanguageText("AptFileHandler", "Grade") + (i + 1),
                    GradeOrder = i
                });
            }
            tmpSpecie0.SpeciesName = LanguageHandler.GetLanguageText("AptFileHandler", "Default_species");
            // Codes come from indexes 0, 1 and 2 of the default species code list, so that list
            // needs at least three entries.
            tmpSpecie0.SpeciesCode = StanForDStaticVariables.standForDDefaultTreeSpeciesCodeList[0];
            tmpSpecie0.BarkCalcType = 3;
            var tmpSpecie1 = new SpeciesInfo
            {
                SpeciesOrder = 2,
                InitGrad144T2 = false,
                DbhHeight500T1 = 120
            };
            tmpSpecie1.InitGrad144T2 = true;
            for (var i = 0; i < 12; ++i)
            {
                tmpSpecie1.GradeInfoList.Add(new GradeInfo
                {
                    GradeName = LanguageHandler.GetLanguageText("AptFileHandler", "Grade") + (i + 1),
                    GradeOrder = i
                });
            }
            tmpSpecie1.SpeciesCode = StanForDStaticVariables.standForDDefaultTreeSpeciesCodeList[1];
            tmpSpecie1.SpeciesName = LanguageHandler.GetLanguageText("AptFileHandler", "Second_species");
            tmpSpecie1.BarkCalcType = 4;
            var tmpSpecie2 = new SpeciesInfo
            {
                SpeciesOrder = 3,
                InitGrad144T2 = false,
                DbhHeight500T1 = 120
            };
            tmpSpecie2.InitGrad144T2 = true;
            for (var i = 0; i < 12; ++i)
            {
                tmpSpecie2.GradeInfoList.Add(new GradeInfo
                {
                    GradeName = LanguageHandler.GetLanguageText("AptFileHandler", "Grade") + (i + 1),
                    GradeOrder = i
                });
            }
            tmpSpecie2.SpeciesCode = StanForDStaticVariables.standForDDefaultTreeSpeciesCodeList[2];
            tmpSpecie2.SpeciesName = LanguageHandler.GetLanguageText("AptFileHandler", "Third_species");
            tmpSpecie2.BarkCalcType = 4;
            // Gives each species the same structure. Both product groups are added before any
            // product, because ConfigurePrimaryProduct and ConfigureSecondaryProduct read
            // ProductGroupInfoList[0] and [1].
            foreach (var specie in new[] { tmpSpecie0, tmpSpecie1, tmpSpecie2 })
            {
                specie.ProductGroupInfoList.Add(new ProductGroupInfo
                {
                    ProductGroupName = LanguageHandler.GetLanguageText("AptFileHandler", "Sawlogs"),
                    ProductGroupSortOrder = 1
                });
                specie.ProductGroupInfoList.Add(new ProductGroupInfo
                {
                    ProductGroupName = LanguageHandler.GetLanguageText("AptFileHandler", "Pulpwood"),
                    ProductGroupSortOrder = 2
                });
                // Counter values 0 and 1 make primary products named Sawlogs 1 and Sawlogs 2.
                // Value 2 makes one secondary product, named Pulpwood 3, because the suffix is the
                // counter plus one.
                for (var productConunter = 0; productConunter < 3; productConunter++)
                {
                    var tmpProd = new ProductInfo();
                    tmpProd.SpeciesId = 1;
                    if (productConunter < 2)
                    {
                        tmpProd.ProductName = LanguageHandler.GetLanguageText("AptFileHandler", "Sawlogs") + " " + (productConunter + 1);
                        tmpProd = ConfigurePrimaryProduct(tmpProd, specie);
                        tmpProd.BuckingPriority = 1;
                    }
                    else
                    {
                        tmpProd.ProductName = LanguageHandler.GetLanguageText("AptFileHandler", "Pulpwood") + " " + (productConunter + 1);
                        tmpProd = ConfigureSecondaryProduct(tmpProd, specie);
                        tmpProd.BuckingPriority = 1;
                    }
                    specie.Products.Add(tmpProd);
                }

                // Five SwedishBarkSettings entries are added only when the species has no RvrData
                // yet.
                if (specie.RvrData == null)
                    specie.RvrData = new RvrDataCollection {
                    new SwedishBarkSettings(),
                    new SwedishBarkSettings(),
                    new SwedishBarkSettings(),
                    new SwedishBarkSettings(),
                    new SwedishBarkSettings() };

                species.Add(specie);
            }

            // The list is cleared and refilled inside Dispatcher.Invoke, so the change runs on the
            // WPF UI thread. Invoke waits until this finishes, so SpeciesInfoList[0] below already
            // sees the three new species.
            App.Current.Dispatcher.Invoke(() =>
            {
                SpeciesInfoList.Clear();
                species.ForEach(SpeciesInfoList.Add);
            });

            Latitude113T4 = 6000000;
            LatitudePresentation = 60;
            BarkCalcType113T7 = 3;

            // HasChanges is cleared after the defaults are assigned, so the new file starts as
            // unmodified.
            SelectedSpecie = SpeciesInfoList[0];
            HasChanges = false;

            // Each product is made the SelectedProduct in turn, because SyncLongTimberLimits is
            // called without arguments. Afterwards the product's own HasChanges is cleared so the
            // sync leaves no product marked as edited.
            foreach (var specie in SpeciesInfoList)
            {
                foreach (var prod in specie.Products)
                {
                    SelectedProduct = prod;
                    SyncLongTimberLimits();
                    prod.HasChanges = false;
                }
            }
        }

        /// <summary>
        /// Builds the secondary (pulpwood) default product. It differs from the primary one in the
        /// product group at index 1, PriceTypeCollection[1] and a smaller 6 × 2 class matrix.
        /// LoadingViewModel is true from the first assignment until the last one, when it is set
        /// back to false.
        /// </summary>
        private static ProductInfo ConfigureSecondaryProduct(ProductInfo tmpProd, SpeciesInfo specie)
        {
            tmpProd.LoadingViewModel = true;
            tmpProd.Sf2010ControlsVisibility = System.Windows.Visibility.Collapsed;
            tmpProd.SfClassicControlsVisibility = System.Windows.Visibility.Visible;
            tmpProd.DistributionAllowed = true;
            tmpProd.ProductCode = "00";
            tmpProd.ProductDestination = "00";
            tmpProd.ProductIdentity = "00";
            // Indexes 1 into BarkMeasuringCollection and 0 into BuckingConditionCollection and
            // VolumeTypeCollection, so those collections must be filled when the product is
            // created.
            tmpProd.BarkMeasuring = tmpProd.BarkMeasuringCollection[1];
            tmpProd.SpecieName = specie.SpeciesName;
            tmpProd.BuckingCondition = tmpProd.BuckingConditionCollection[0];
            tmpProd.GradeFromApt = 4;
            tmpProd.CutWindowStart = 0;
            tmpProd.CutWindowEnd = 3;
            tmpProd.ProductGroup = specie.ProductGroupInfoList[1];
            tmpProd.NoDiameterClasses = 2;
            tmpProd.NoLengthClasses = 6;
            tmpProd.TopToler145T1 = 20;
            tmpProd.ButtToler146T1 = 20;
            tmpProd.Otherdia134T1 = 0;
            tmpProd.Otherdia134T2 = 0;
            tmpProd.DistributionMaxDeviation192Tx = 0;
            tmpProd.LimitationType190T1 = 0;
            tmpProd.MaxLength = 580;
            tmpProd.MaxDiameter = 900;
            tmpProd.PriceType = tmpProd.PriceTypeCollection[1];
            tmpProd.VolumeType = tmpProd.VolumeTypeCollection[0];
            // Outer loop over NoLengthClasses rows, inner loop over NoDiameterClasses columns. The
            // row value starts at 250 and grows by 50, giving 250, 300 … 500 for 6 rows. The
            // column value restarts at 50 for each row and grows by 50, giving 50 and 100.
            var min = 250;
            for (var row = 0; row < tmpProd.NoLengthClasses; ++row)
            {
                var mind = 50;
                for (var col = 0; col < tmpProd.NoDiameterClasses; ++col)
                {
                    // Each cell gets zeros and false flags, with the row value and column value
                    // passed as the last two arguments.
                    tmpProd.MatrixValueRowCollection.AddMatrixCell(
                        row,
                        col,
                        0,
                        0,
                        false,
                        false,
                        false,
                        0,
                        0,
                        0,
                        min,
                        mind);
                    mind += 50;
                }

                min += 50;
            }
            // Runs only after all cells exist, so it works on the complete matrix.
            tmpProd.Get3x3WindowDiaFromCollection();
            tmpProd.SpecieGradeInfoCollection = specie.GradeInfoList;
            tmpProd.LoadingViewModel = false;
            return tmpProd;
        }


        /// <summary>
        /// Builds the primary (sawlog) default product. It uses the product group at index 0,
        /// PriceTypeCollection[0] and a 9 × 11 class matrix. It shares the LoadingViewModel
        /// bracketing and the collection-index rules of the secondary product.
        /// </summary>
        private static ProductInfo ConfigurePrimaryProduct(ProductInfo tmpProd, SpeciesInfo specie)
        {
            tmpProd.LoadingViewModel = true;
            tmpProd.Sf2010ControlsVisibility = System.Windows.Visibility.Collapsed;
            tmpProd.SfClassicControlsVisibility = System.Windows.Visibility.Visible;
            tmpProd.DistributionAllowed = true;
            tmpProd.ProductCode = "00";
            tmpProd.ProductDestination = "00";
            tmpProd.ProductIdentity = "00";
            tmpProd.BarkMeasuring = tmpProd.BarkMeasuringCollection[1];
            tmpProd.PriceType = tmpProd.PriceTypeCollection[0];
            tmpProd.SpecieName = specie.SpeciesName;
            tmpProd.BuckingCondition = tmpProd.BuckingConditionCollection[0];
            tmpProd.GradeFromApt = 4;
            tmpProd.CutWindowStart = 0;
            tmpProd.CutWindowEnd = 3;
            tmpProd.ProductGroup = specie.ProductGroupInfoList[0];
            tmpProd.NoDiameterClasses = 11;
            tmpProd.NoLengthClasses = 9;
            tmpProd.TopToler145T1 = 20;
            tmpProd.ButtToler146T1 = 20;
            tmpProd.Otherdia134T1 = 0;
            tmpProd.Otherdia134T2 = 0;
            tmpProd.DistributionMaxDeviation192Tx = 0;
            tmpProd.LimitationType190T1 = 0;
            tmpProd.MaxLength = 580;
            tmpProd.MaxDiameter = 900;
            tmpProd.VolumeType = tmpProd.VolumeTypeCollection[0];
            // The row value starts at 310 and grows by 30, giving 310 … 550 over 9 rows. The
            // column value restarts at 140 for each row and grows by 20, giving 140 … 340 over 11
            // columns, so the matrix has 99 cells.
            var min = 310;
            for (var row = 0; row < tmpProd.NoLengthClasses; ++row)
            {
                var mind = 140;
                for (var col = 0; col < tmpProd.NoDiameterClasses; ++col)
                {
                    tmpProd.MatrixValueRowCollection.AddMatrixCell(
                        row,
                        col,
                        0,
                        0,
                        false,
                        false,
                        false,
                        0,
                        0,
                        0,
                        min,
                        mind);
                    mind += 20;
                }

                min += 30;
            }
            tmpProd.Get3x3WindowDiaFromCollection();
            // Assigned after the matrix is built, as in the secondary product, and just before
            // LoadingViewModel is set back to false.
            tmpProd.SpecieGradeInfoCollection = specie.GradeInfoList;
            tmpProd.LoadingViewModel = false;
            return tmpProd;
        }

        /// <summary>
        /// If the Aptfil constructor or LoadFileData throws, FilePath and HasChanges are not
        /// updated. Both are set only after loading, so changes made while the data is loaded do
        /// not leave the file marked as modified.
        /// </summary>
        public void LoadAptFile(string path)
        {
            aptFile = new Aptfil(path);

            LoadFileData();
            FilePath = path;
            HasChanges = false;
        }

        /// <summary>
        /// Either selection is null when there are no species, and the product is also null when
        /// the first species has no products.
        /// </summary>
        internal void SelectFirstSpeciesAndProduct()
        {
            SelectedSpecie = speciesInfoCollection.FirstOrDefault();
            SelectedProduct = !speciesInfoCollection.Any() ? null : speciesInfoCollection.First().Products.FirstOrDefault();
        }
    }
}
