/*
 * Builds StanForD 2010 harvested-production (hpr) messages for simulated harvests and reads
 * single-tree stems back out of such messages. The intended write order is CreateHprForSim, then
 * AddMachine, then AddAssortments, then NewSingleTreeProcessedStemType for each stem.
 * AddAssortments reads Machine[0], so AddMachine must run first, and it fills the two key
 * dictionaries that the stem and log writers look up later. The dictionaries are keyed by the
 * upper-cased species code and by the assortment id as text. GetStem works the other way: it
 * rebuilds a Stem, its under-bark profile, its quality sections and its logs from one stem
 * element, and reports problems into a shared message list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using static EvdaNix.StanForD.Assortment;
using DiameterClassType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.DiameterClassType;
using HarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.HarvestedProductionType;
using LengthClassType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LengthClassType;
using LogHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogHarvestedProductionType;
using LogMeasurementCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogMeasurementCategoryType;
using LogVolumeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogVolumeCategoryType;
using LogVolumeType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogVolumeType;
using MachineHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.MachineHarvestedProductionType;
using ModificationDateType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ModificationDateType;
using ObjectDefinitionMachineType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionMachineType;
using ProductDefinitionMachineHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ProductDefinitionMachineHarvestedProductionType;
using PriceDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.PriceDefinitionType;
using ProductMatrixItemType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ProductMatrixItemType;
using ReferenceDiameterType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ReferenceDiameterType;
using SingleTreeProcessedStemType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.SingleTreeProcessedStemType;
using SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType;
using StemGradeType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.StemGradeType;
using StemHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.StemHarvestedProductionType;
using StemType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.StemType;

namespace EvdaNix.SilviCalc
{
    /// <summary>
    /// Stateless extension and factory methods; every call builds new schema objects and holds
    /// nothing between calls apart from the dictionaries that callers pass in.
    /// </summary>
    internal static class HprHelper
    {
        /// <summary>
        /// Written to the message's version attribute by CreateHprForSim.
        /// </summary>
        private const string VERSION = "4.1";

        /// <summary>
        /// Builds an empty message header with the metric units (ha, mm, cm, kg, m3). All
        /// timestamps use local time.
        /// </summary>
        public static HarvestedProductionType CreateHprForSim()
        {
            // The three DateTime.Now calls run one after another, so the version date, creation
            // date and modification date can differ by a few ticks.
            var hpr = new HarvestedProductionType
            {
                messageType = MessageCategoryType.hpr,
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = VERSION,
                versionDate = DateTime.Now,
                HarvestedProductionHeader = new MessageHeaderType
                {
                    CreationDate = DateTime.Now,
                    ModificationDate =
                        new ModificationDateType { Value = DateTime.Now },
                    ApplicationVersionCreated = "StanForDNET",
                    ApplicationVersionModified = "",
                    CountryCode = new CountryCodeType
                    {
                        Value = EvdaNix.BaseTypes.Registries.RegisterRecord.SWEDEN.ToString(),
                        countryCodeCategory = CountryCodeCategoryType.ISO3166
                    }
                }
            };
            return hpr;
        }

        /// <summary>
        /// Creates one placeholder machine with one object (ObjectKey 1) and one operator
        /// (OperatorKey 1). It replaces hpr.Machine with an array holding only that machine, so any
        /// machines added earlier are dropped.
        /// </summary>
        public static MachineHarvestedProductionType AddMachine(
            this HarvestedProductionType hpr
        )
        {
            var machine = new MachineHarvestedProductionType
            {
                MachineKey = "SimulationMachine" +
                    DateTime.Now.ToString("yyyyMMddhhmmss"),
                MachineUserID = "SimulationMachine",
                MachineOwnerID = "SimulationMachineOwner",
                MachineApplicationVersion = "1",
                MachineBaseManufacturer = "1",
                MachineBaseModel = new MachineBaseModelType { Value = "1" },
                MachineOwner = new ContactInformationType(),
                LoggingContractor = new ContactInformationType(),
                ObjectDefinition =
                    new ObjectDefinitionMachineWithDiameterSectionDefinitionsType[1]
                    {
                        new ObjectDefinitionMachineWithDiameterSectionDefinitionsType
                        {
                            // ObjectKey 1 below and OperatorKey 1 are the same values that
                            // NewSingleTreeProcessedStemType hard-codes on each stem, which ties
                            // stems to this object and operator.
                            ObjectUserID = "12345",
                            ObjectName = "Simulering",
                            ObjectModificationDate =
                                new ModificationDateType { Value = DateTime.Now },
                            ContractNumber = new ContractNumberType(),
                            ForestCertification = new ForestCertificationType[1],
                            LoggingForm = new LoggingFormType(),
                            RealEstateIDObject = "",
                            StartDate = DateTime.Now,
                            ObjectKey = 1
                        }
                    },
                OperatorDefinition = new OperatorDefinitionType[]
                {
                    new OperatorDefinitionType
                    {
                        ContactInformation = new ContactInformationType(),
                        OperatorKey = 1,
                        OperatorUserID = "SimOperator"
                    }
                }
            };
            // The returned instance is the one stored in the message, so callers can keep editing
            // it in place.
            hpr.Machine = new MachineHarvestedProductionType[] { machine };
            return machine;
        }

        /// <summary>
        /// Needs hpr.Machine to hold at least one machine, since it reads index 0; without
        /// AddMachine first this throws. Species groups are built before products so that every
        /// species code in the list already has a key when each product looks one up. Both
        /// dictionaries only gain entries here; the ref parameters are never reassigned.
        /// </summary>
        public static List<ProductDefinitionMachineHarvestedProductionType>
            AddAssortments(
                this HarvestedProductionType hpr,
                List<Assortment> assortmentList,
                ref Dictionary<string, ulong> specieGroupKeyDictionary,
                ref Dictionary<string, ulong> productKeyDictionary
            )
        {
            var machine = hpr.Machine[0];
            // Overwrites any species group definitions already on the machine.
            machine.SpeciesGroupDefinition = NewSpeciesGroupDefinitionMachineType(
                assortmentList, ref specieGroupKeyDictionary
            );
            var productDefinitionList =
                new List<ProductDefinitionMachineHarvestedProductionType>();
            // Products are unique by AssortmentId, so only the first assortment with a given id
            // produces a definition and later ones with that id are skipped. Example: ids 5, 7, 5
            // give two definitions, for 5 and 7. Items that are not classified definitions compare
            // as null and never match.
            foreach (var assortment in assortmentList)
                if (!productDefinitionList.Any(x =>
                        (x.Item as ClassifiedProductDefinitionMachineHarvestedProductionType)
                            ?.ProductUserID == assortment.AssortmentId.ToString()
                    ))
                    productDefinitionList.Add(
                        NewProductDefinitionMachineMachineHarvestedProductionType(
                            assortment,
                            ref specieGroupKeyDictionary,
                            ref productKeyDictionary
                        )
                    );
            // The machine gets an array copy, so later changes to the returned list do not reach
            // the message.
            machine.ProductDefinition = productDefinitionList.ToArray();
            return productDefinitionList;
        }

        /// <summary>
        /// Maps one Assortment onto a classified product definition: cutting window, diameter and
        /// length classes, distribution, limitation, grades, price settings, bucking condition and
        /// the full price matrix. The product key is the assortment id cast to ulong, and that same
        /// number is stored in productKeyDictionary under the id's text.
        /// </summary>
        private static
            ProductDefinitionMachineHarvestedProductionType
            NewProductDefinitionMachineMachineHarvestedProductionType(
                Assortment assortment,
                ref Dictionary<string, ulong> specieGroupKeyDictionary,
                ref Dictionary<string, ulong> productKeyDictionary
            )
        {
            var productDefinitionMachine =
                new ProductDefinitionMachineHarvestedProductionType
                {
                    ProductKey = (ulong)assortment.AssortmentId,
                };
            var productDefinition =
                new ClassifiedProductDefinitionMachineHarvestedProductionType
                {
                    ProductName = assortment.AssortmentName,
                    ProductInfo = new InfoType { Value = assortment.AssortmentCode },
                    ProductGroupName = assortment.ProductGroupName,
                    ProductUserID = assortment.AssortmentId.ToString(),
                    ProductClass = assortment.ProductClass
                };
            // A destination element is only written when DestinationNo holds non-whitespace text;
            // otherwise ProductDestination stays unset.
            if (!string.IsNullOrWhiteSpace(assortment.DestinationNo))
            {
                var productDestination = new ContactInformationType
                    { BusinessID = assortment.DestinationNo, };
                productDefinition.ProductDestination =
                    new[] { productDestination };
            }

            // Species keys are looked up by the invariant upper-case code. If the code is absent,
            // the code itself must parse as an unsigned number or ulong.Parse throws. When called
            // from AddAssortments, every code in the list is already in the dictionary, so that
            // path always finds its key.
            if (
                specieGroupKeyDictionary.ContainsKey(
                    assortment.SpecieCode.ToUpperInvariant()
                )
            )
                productDefinition.SpeciesGroupKey =
                    specieGroupKeyDictionary[
                        assortment.SpecieCode.ToUpperInvariant()
                    ];
            else
                productDefinition.SpeciesGroupKey =
                    ulong.Parse(assortment.SpecieCode);
            productDefinition.CuttingWindowDefinition =
                new CuttingWindowDefinitionType
                {
                    LowerLengthLimit = assortment.CutWindowLowerLimit.ToString(),
                    UpperLengthLimit = assortment.CutWindowUpperLimit.ToString()
                };
            // A MaxRootDiameter of 0 is written as "900" rather than "0"; every other value is
            // written as it is. Diameter classes count as under bark exactly when the price
            // excludes bark.
            productDefinition.DiameterDefinition =
                new DiameterDefinitionType
                {
                    modificationRestricted = false,
                    DiameterMAXButt = assortment.MaxRootDiameter == 0
                        ? "900"
                        : assortment.MaxRootDiameter.ToString(),
                    DiameterMINTop = assortment.MinTopDiameter.ToString(),
                    DiameterClasses =
                        new DiameterClassesType
                        {
                            DiameterUnderBark = !assortment.PriceIncludingBark,
                            DiameterClassMAX =
                                assortment.MaxDiameter.ToString(),
                        },
                    DiameterTopPosition =
                        assortment.TopDiameterPosition.ToString()
                };
            // One diameter class is created per price-matrix diameter column, with the same lower
            // limits that NewProductMatrixItem writes on each cell.
            productDefinition.DiameterDefinition.DiameterClasses.DiameterClass =
                GetDiameterClasses(assortment.PriceMatrix);
            productDefinition.DiameterDefinition.DiameterClasses.
                    diameterClassCategory =
                DiameterClassCategoryType.Automatic;
            // One length class is created per price-matrix length row, carrying the row's lower
            // limit and its oversize margin.
            productDefinition.LengthDefinition =
                new LengthDefinitionType
                {
                    modificationRestricted = false,
                    LengthClass =
                        GetLengthClasses(assortment.PriceMatrix),
                    LengthClassMAX = assortment.MaxLength.ToString()
                };
            productDefinition.LengthDistributionDefinition =
                new LengthDistributionDefinitionType
                {
                    modificationRestricted = false
                };
            // DistributionType 1, 3 and 4 mean Fixed. Every other value, including 0 and 2, falls
            // to Flexible.
            switch (assortment.DistributionType)
            {
                case 1:
                case 3:
                case 4:
                    productDefinition.LengthDistributionDefinition.
                        DistributionCategory =
                        DistributionCategoryType.Fixed;
                    break;
                default:
                    productDefinition.LengthDistributionDefinition.
                        DistributionCategory =
                        DistributionCategoryType.Flexible;
                    break;
            }

            // The cast to decimal is needed because MAXDeviation is a decimal field.
            productDefinition.LengthDistributionDefinition.MAXDeviation =
                (decimal)assortment.DistributionMaxDeviation;
            productDefinition.LengthDistributionDefinition.DistributionAllowed =
                assortment.DistributionAllowed;
            productDefinition.LengthDistributionDefinition.
                DistributionWithinProduct = assortment.DistributionWithinProduct;
            productDefinition.LimitationDefinition =
                new LimitationDefinitionType();
            // The limitation kind and the volume flag together pick one of eight categories. Any
            // other kind gives Nolimitation, whatever the flag says.
            switch (assortment.LimitationType)
            {
                case LimitationType.InDiameterClass:
                    if (assortment.LimitationAsVolume)
                        productDefinition.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Volumeperdiameterclassperproduct;
                    else
                        productDefinition.LimitationDefinition.LimitationCategory
                            = LimitationCategoryType.Numberperdiameterclassperproduct;
                    break;
                case LimitationType.InLengthClass:
                    if (assortment.LimitationAsVolume)
                        productDefinition.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Volumeperlengthclassperproduct;
                    else
                        productDefinition.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Numberperlengthclassperproduct;
                    break;
                case LimitationType.PerCell:
                    if (assortment.LimitationAsVolume)
                        productDefinition.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                    else
                        productDefinition.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                    break;
                case LimitationType.Total:
                    if (assortment.LimitationAsVolume)
                        productDefinition.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Totalvolumem3perproduct;
                    else
                        productDefinition.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Totalnumberquantityperproduct;
                    break;
                default:
                    productDefinition.LimitationDefinition.LimitationCategory =
                        LimitationCategoryType.Nolimitation;
                    break;
            }

            // Only the two stop actions are mapped; any other action, including none, writes
            // Noaction.
            switch (assortment.LimitationAction)
            {
                case LimitationActionEnum.StopProduction:
                    productDefinition.LimitationDefinition.LimitationResult =
                        LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                    break;
                case LimitationActionEnum.StopProductionAndSetZeroPrice:
                    productDefinition.LimitationDefinition.LimitationResult =
                        LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                    break;
                default:
                    productDefinition.LimitationDefinition.LimitationResult =
                        LimitationResultType.Noaction;
                    break;
            }

            // FreeCutType 1 sets only ManualFreeBuck and 2 sets only TopLogFreeBuck, so both flags
            // can never be true together; any other value leaves both false.
            productDefinition.ManualFreeBuck = assortment.FreeCutType == 1;
            productDefinition.TopLogFreeBuck = assortment.FreeCutType == 2;
            productDefinition.ModificationDate =
                new ModificationDateType { Value = DateTime.Now };
            // Grade numbers come from the assortment's Quality bit mask and match the Kv1 to Kv16
            // grade numbering that NewSpeciesGroupDefinitionMachineType writes for every species
            // group.
            productDefinition.PermittedGradesDefinition =
                new PermittedGradesDefinitionType
                {
                    modificationRestricted = false,
                    PermittedGradeNumber =
                        GetPermittedGradesDefinitions(assortment),
                    GradeToleranceButt =
                        assortment.ToleraceAtQualityLimitRoot.ToString(),
                    GradeToleranceTop = assortment
                        .ToleraceAtQualityLimitTop.ToString()
                };
            productDefinition.PriceDefinition =
                new PriceDefinitionType
                {
                    modificationRestricted = false,
                    VolumeDiameterAdjustment =
                        VolumeDiameterAdjustmentType.None
                };

            productDefinition.PriceDefinition.VolumeLengthCategory =
                VolumeLengthCategoryType.OneMeterTwoDecimals;
            productDefinition.PriceDefinition.VolumeDiameterCategory =
                new VolumeDiameterCategoryBaseType();
            // m3sEST prices use DBH values; the four listed m3 price types use a matrix without
            // decimals; every other price type uses a matrix with two decimals.
            switch (assortment.PriceType)
            {
                case PriceTypes.m3sEST:
                    productDefinition.PriceDefinition.VolumeDiameterCategory.Value =
                        VolumeDiameterCategoryType.DBHValues;
                    break;
                case PriceTypes.m3toDE:
                case PriceTypes.m3miDE:
                case PriceTypes.m3smimi:
                case PriceTypes.m3sm:
                    productDefinition.PriceDefinition.VolumeDiameterCategory.Value
                        = VolumeDiameterCategoryType.NoDecimalsPricematrix;
                    break;
                default:
                    productDefinition.PriceDefinition.VolumeDiameterCategory.Value
                        =
                        VolumeDiameterCategoryType.TwoDecimalsPriceMatrix;
                    break;
            }

            // Volume is under bark exactly when the price does not include bark, the same rule as
            // DiameterUnderBark above.
            productDefinition.PriceDefinition.VolumeUnderBark =
                !assortment.PriceIncludingBark;
            // Only three bucking conditions are mapped. Any other value leaves ProductCondition
            // unassigned by this method.
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    productDefinition.ProductCondition =
                        ProductConditionType.Buckalways;
                    break;
                case BuckingConditions.Only_on_butt_log:
                    productDefinition.ProductCondition =
                        ProductConditionType.Buckbuttlogonly;
                    break;
                case BuckingConditions.Never_on_butt_log:
                    productDefinition.ProductCondition =
                        ProductConditionType.Donotbuckbuttlog;
                    break;
            }

            // All modification-restricted flags are false, so every matrix aspect stays editable;
            // the items hold the price matrix cell by cell.
            productDefinition.ProductMatrixes = new ProductMatrixType
            {
                modificationRestrictedBuckingCriteria = false,
                modificationRestrictedDistribution = false,
                modificationRestrictedLimitation = false,
                modificationRestrictedLogColorMarking = false,
                modificationRestrictedPrice = false,
                ProductMatrixItem =
                    NewProductMatrixItem(assortment.PriceMatrix)
            };
            productDefinitionMachine.Item = productDefinition;
            // Only the first registration of an id is kept. The stored value equals the id itself,
            // for example "12" maps to 12, so GetLogTypeList gets the same key whether its lookup
            // hits or it falls back to the cast.
            if (!productKeyDictionary.ContainsKey(
                    assortment.AssortmentId.ToString()
                ))
                productKeyDictionary.Add(
                    assortment.AssortmentId.ToString(),
                    productDefinitionMachine.ProductKey
                );
            return productDefinitionMachine;
        }

        /// <summary>
        /// Flattens the price matrix row by row: the outer loop walks lengths and the inner loop
        /// walks diameters. A matrix with 3 lengths and 4 diameters gives 12 items, ordered length
        /// 0 with diameters 0 to 3, then length 1, and so on.
        /// </summary>
        private static ProductMatrixItemType[] NewProductMatrixItem(
            PriceMatrix priceMatrix
        )
        {
            var productMatrixItemList = new List<ProductMatrixItemType>();
            for (var i = 0; i < priceMatrix.NoLengths; i++)
            {
                for (var j = 0; j < priceMatrix.NoDiameters; j++)
                {
                    var md = priceMatrix.GetMatrixData(i, j);
                    var productMatrixItem =
                        new ProductMatrixItemType { Price = md.Value.ToString() };
                    // A non-negative limitation is a real count or volume, written as it is with
                    // Details criteria.
                    if (md.Limitation > -1)
                    {
                        productMatrixItem.Limitation =
                            md.Limitation.ToString();
                        productMatrixItem.BuckingCriteria =
                            BuckingCriteriaType.Details;
                    }
                    else
                    {
                        // Negative values are codes, not limits. The limit is written as "0" and
                        // -1, -2 and -3 choose the bucking criteria. Example: -2 gives Limitation
                        // "0" with AllSoftwoodSortsDeducted. Values below -3 also get "0" but
                        // leave BuckingCriteria unassigned.
                        productMatrixItem.Limitation = "0";
                        switch (md.Limitation)
                        {
                            case -1:
                                productMatrixItem.BuckingCriteria =
                                    BuckingCriteriaType.AllHardwoodSortsDeducted;
                                break;
                            case -2:
                                productMatrixItem.BuckingCriteria =
                                    BuckingCriteriaType.AllSoftwoodSortsDeducted;
                                break;
                            case -3:
                                productMatrixItem.BuckingCriteria =
                                    BuckingCriteriaType.Both;
                                break;
                        }
                    }

                    productMatrixItem.Distribution =
                        md.Distribution.ToString();
                    // Each cell is tied to its class by lower limits taken from the same
                    // GetDiameter and GetLength calls that build the diameter and length classes.
                    productMatrixItem.diameterClassLowerLimit =
                        priceMatrix.GetDiameter(j).ToString();
                    productMatrixItem.lengthClassLowerLimit =
                        priceMatrix.GetLength(i).ToString();
                    productMatrixItemList.Add(productMatrixItem);
                }
            }

            return productMatrixItemList.ToArray();
        }

        /// <summary>
        /// Builds one species group per distinct upper-cased species code. The first pass hands out
        /// keys 1, 2, 3 in order of first appearance for codes not yet in the dictionary. Example:
        /// "gran", "TALL", "Gran" gives GRAN = 1 and TALL = 2. The second pass creates the groups,
        /// and the first assortment met for each key supplies the group's name, code and bark
        /// settings.
        /// </summary>
        private static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[]
            NewSpeciesGroupDefinitionMachineType(
                List<Assortment> assortmentList,
                ref Dictionary<string, ulong> specieGroupKeyDictionary
            )
        {
            var speciesGroupList =
                new List<SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType>();
            // The counter starts at 1 on every call, whatever keys the dictionary already holds.
            ulong key = 1;
            foreach (var assortment in assortmentList)
                if (
                    !specieGroupKeyDictionary.ContainsKey(
                        assortment.SpecieCode.ToUpperInvariant()
                    )
                )
                {
                    specieGroupKeyDictionary.Add(
                        assortment.SpecieCode.ToUpperInvariant(), key
                    );
                    key++;
                }

            // Each group gets a single bark function, numbered 1, 2, 3 in the order the groups are
            // created.
            ulong barkId = 1;

            foreach (var assortment in assortmentList)
            {
                var speciesGroupKey = specieGroupKeyDictionary[
                    assortment.SpecieCode.ToUpperInvariant()
                ];
                // This check is what makes the group list unique by key; later assortments of an
                // already-seen species add nothing.
                if (
                    !speciesGroupList.Any(
                        x => x.SpeciesGroupKey == speciesGroupKey
                    )
                )
                {
                    var specieGroup =
                        new
                            SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType
                            {
                                SpeciesGroupModificationDate =
                                    new ModificationDateType
                                    {
                                        Value = DateTime.Now
                                    }
                            };
                    // An empty SpecieCode gives group key 0 here, and the species name then stands
                    // in as the user ID.
                    specieGroup.SpeciesGroupKey =
                        (ulong)(assortment.SpecieCode != ""
                            ? specieGroupKeyDictionary[
                                assortment.SpecieCode.ToUpperInvariant()
                            ]
                            : 0);
                    specieGroup.SpeciesGroupName = assortment.SpecieName;
                    specieGroup.SpeciesGroupUserID = "";
                    if (assortment.SpecieCode != "")
                        specieGroup.SpeciesGroupUserID = assortment.SpecieCode;
                    else
                        specieGroup.SpeciesGroupUserID = assortment.SpecieName;
                    // Every group gets the same fixed DBH height of "120".
                    specieGroup.DBHHeight = new DBHHeightType
                        { Value = 120.ToString() };
                    // The bark function is built in the V3p6 schema type and converted to the
                    // keyed V4p1 type when it is attached below.
                    var barkFunction =
                        new Schema.StanForD.StanForD2010.V3p6.BarkFunctionType();
                    switch (assortment.BarkCalcType)
                    {
                        // German and None carry no parameters, so Item stays null; GetStem then
                        // skips these functions when reading parameters back.
                        case BarkFunctionCategory.German:
                            barkFunction.barkFunctionCategory =
                                Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.German;
                            break;
                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            barkFunction.barkFunctionCategory =
                                Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                            break;
                        case BarkFunctionCategory.None:
                            barkFunction.barkFunctionCategory =
                                Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.None;
                            break;
                        case BarkFunctionCategory.Skogforsk2004ScotsPine:
                            barkFunction.barkFunctionCategory =
                                Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                            // LatitudeSpecified must be true, or GetStem ignores the latitude on
                            // read.
                            barkFunction.Item =
                                new Schema.StanForD.StanForD2010.V3p6.Skogforsk2004ScotsPineType
                                {
                                    Latitude = assortment.Barklat,
                                    LatitudeSpecified = true
                                };
                            break;
                        case BarkFunctionCategory.SwedishZacco:
                            barkFunction.barkFunctionCategory =
                                Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.SwedishZacco;
                            // The species' integer bark parameters are scaled down, par1 by 100
                            // and par2 by 10000. GetStem multiplies by the same factors, so par1
                            // 150 becomes ConstantA 1.5 and reads back as VMR1 150.
                            barkFunction.Item =
                                new Schema.StanForD.StanForD2010.V3p6.SwedishZaccoType
                                {
                                    ConstantA =
                                        (decimal)assortment
                                            .BarkPar[assortment.SpeciesIndex].par1 /
                                        100,
                                    FactorB =
                                        (decimal)assortment
                                            .BarkPar[assortment.SpeciesIndex].par2 /
                                        10000
                                };
                            break;
                        default:
                            barkFunction.barkFunctionCategory =
                                Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType.None;
                            break;
                    }

                    specieGroup.BarkFunction =
                        new BarkFunctionWithKeyType[]
                        {
                            barkFunction.To().WithKey(barkId)
                        };
                    barkId++;
                    var grades = new List<GradeType>();
                    // Every species group gets the same sixteen grades, numbered 1 to 16 and named
                    // Kv1 to Kv16.
                    for (var i = 1; i <= 16; i++)
                        grades.Add(
                            new GradeType
                            {
                                GradeNumber = i.ToString(),
                                GradeName = $"Kv{i}"
                            }
                        );
                    specieGroup.Grades = new GradesType
                    {
                        StartGrade = "1",
                        MTHStartGrade = "5",
                        Grade = grades.ToArray()
                    };
                    speciesGroupList.Add(specieGroup);
                }
            }

            return speciesGroupList.ToArray();
        }

        /// <summary>
        /// Writes one simulated stem and its bucking result as a single-tree stem element. The
        /// species key comes from specieGroupKeyDictionary, falling back to parsing the code as a
        /// number, and the log product keys come from productKeyDictionary. StemKey and StemNumber
        /// both come from Stamnummer, and ObjectKey and OperatorKey are fixed at 1 to match the
        /// object and operator created by AddMachine.
        /// </summary>
        public static StemHarvestedProductionType NewSingleTreeProcessedStemType(
            Stem stem,
            Stockutfall utfall,
            ref Dictionary<string, ulong> specieGroupKeyDictionary,
            ref Dictionary<string, ulong> productKeyDictionary
        )
        {
            var stemType = new StemHarvestedProductionType
            {
                StemKey = (ulong)stem.Stamnummer, ObjectKey = 1
            };
            // The lookup uses culture-sensitive ToUpper, while the dictionary was filled with
            // ToUpperInvariant keys. A code that is missing and not numeric makes ulong.Parse
            // throw.
            if (specieGroupKeyDictionary.ContainsKey(stem.SpecieCode.ToUpper()))
                stemType.SpeciesGroupKey =
                    specieGroupKeyDictionary[stem.SpecieCode.ToUpper()];
            else
                stemType.SpeciesGroupKey = ulong.Parse(stem.SpecieCode);
            stemType.ObjectKey = 1;
            stemType.OperatorKey = 1;
            stemType.StemNumber = stem.Stamnummer.ToString();
            stemType.ProcessingCategory = ProcessingCategoryType.Writable;
            // DBH fills both the DBH field and the reference diameter's value and height.
            var singleTreeStemType = new SingleTreeProcessedStemType
            {
                DBH = stem.DBH.ToString(),
                ReferenceDiameter = new ReferenceDiameterType
                {
                    referenceDiameterHeight = stem.DBH.ToString(),
                    Value = stem.DBH.ToString()
                }
            };
            var stemGradeList = new List<StemGradeType>();
            // One grade entry is written per quality section, and only its start is kept. Negative
            // starts are clamped to 0, so a start of -5 is written as "0". GetStem rebuilds each
            // section's end from the next start.
            foreach (var q in stem.QualityList)
            {
                var grade = new StemGradeType();
                var gradeValue = new GradeValueType
                {
                    gradeStartPosition = Math.Max(q.start, 0).ToString(),
                    Value = q.quality.ToString()
                };
                grade.GradeValue = gradeValue;
                stemGradeList.Add(grade);
            }

            singleTreeStemType.StemGrade = stemGradeList.ToArray();
            // Diameters are written only when the stem has any. GetStem returns null for a stem
            // without StemDiameters, so such a stem does not read back.
            if (stem.DiameterPerDmOb.Count > 0)
            {
                var stemDiametersType = new StemDiametersType
                {
                    DiameterMeasuredStartHeight = stem
                        .DiameterMeasuredStartHeight.ToString(),
                    DiameterMeasuredEndHeight = stem
                        .DiameterMeasuredEndHeight.ToString(),
                    diameterCategory = DiameterCategoryType.Undefined,
                    DiameterVector = new[]
                    {
                        new DiameterVectorType
                        {
                            // Positions are the value's index times 10, one value per decimetre in
                            // the message's cm units. Three diameters get POS 0, 10 and 20.
                            // GetStem relies on this spacing when it sets StemHeight to the count
                            // times 10.
                            diameterMeasurementCategory =
                                DiameterMeasurementCategoryType.Measured,
                            DIA = stem
                                .DiameterPerDmOb.Select(
                                    (x, i) => new DiameterValueType
                                    {
                                        POS = (i * 10).ToString(),
                                        Value =
                                            stem.DiameterPerDmOb[i].
                                                ToString()
                                    }
                                )
                                .ToArray()
                        }
                    }
                };
                singleTreeStemType.StemDiameters = stemDiametersType;
            }

            // Logs are taken in the bucking result's order, index 0 up to NrOfLogs - 1, and that
            // order becomes their 1-based LogKey.
            var logList = new List<Log>();
            for (var i = 0; i < utfall.NrOfLogs; i++)
                logList.Add(utfall.GetLog(i));

            singleTreeStemType.Log =
                GetLogTypeList(logList, ref productKeyDictionary);
            stemType.Item = singleTreeStemType;
            return stemType;
        }

        /// <summary>
        /// Converts bucked logs to hpr log elements. Each element carries the 1-based position as
        /// its key, the product key, over-bark and under-bark top diameters, the length, three
        /// volumes and a cutting reason. GetStem reads the same fields back by category.
        /// </summary>
        private static LogHarvestedProductionType[] GetLogTypeList(
            List<Log> logList,
            ref Dictionary<string, ulong> productKeyDictionary
        )
        {
            var logTypeList = new List<LogHarvestedProductionType>();
            for (var i = 0; i < logList.Count; i++)
            {
                var log = logList[i];
                var logType = new LogHarvestedProductionType
                    { LogKey = (i + 1).ToString(), };

                // The product key is looked up by the log's assortment key as text; otherwise the
                // key number itself is cast. For ids registered by AddAssortments both routes give
                // the same number.
                if (productKeyDictionary.ContainsKey(
                        log.SortimentNyckel.ToString()
                    ))
                    logType.ProductKey =
                        productKeyDictionary[
                            log.SortimentNyckel.ToString()
                        ];
                else
                    logType.ProductKey = (ulong)log.SortimentNyckel;

                var logMeasurement = new LogMeasurementType();
                var logDiameterList = new List<LogDiameterType>();
                // W05 holds the over-bark top diameter and W03 the under-bark one. GetStem reads
                // them back by these categories, not by their position in the array.
                var logDiameterB = new LogDiameterType
                {
                    logDiameterCategory =
                        LogDiameterCategoryType.W05,
                    Value = log.TopDiaOb.ToString()
                };
                logDiameterList.Add(logDiameterB);
                var logDiameterU = new LogDiameterType
                {
                    logDiameterCategory =
                        LogDiameterCategoryType.W03,
                    Value = log.TopDiaUb.ToString()
                };
                logDiameterList.Add(logDiameterU);
                logMeasurement.LogDiameter = logDiameterList.ToArray();
                logMeasurement.LogLength = log.FysLangd;
                logMeasurement.logMeasurementCategory =
                    LogMeasurementCategoryType.Measured;
                logType.LogMeasurement = logMeasurement;
                var logVolumeType = new List<LogVolumeType>();
                // Volumes are rounded to three decimals. The single category holds VolM3fpb, total
                // holds VolM3fub and Undefined holds BokVol. GetStem restores only the first two,
                // so BokVol does not round-trip.
                var logVolumeBFpb = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.single,
                    logMeasurementCategory =
                        LogMeasurementCategoryType.Measured,
                    Value = Math.Round(log.VolM3fpb, 3)
                };
                logVolumeType.Add(logVolumeBFpb);
                var logVolumeBFub = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.total,
                    logMeasurementCategory =
                        LogMeasurementCategoryType.Measured,
                    Value = Math.Round(log.VolM3fub, 3)
                };
                logVolumeType.Add(logVolumeBFub);
                var logVolumeB = new LogVolumeType
                {
                    logVolumeCategory =
                        LogVolumeCategoryType.Undefined,
                    logMeasurementCategory =
                        LogMeasurementCategoryType.Measured,
                    Value =
                        Math.Round(log.BokVol, 3)
                };
                logVolumeType.Add(logVolumeB);
                logType.LogVolume = logVolumeType.ToArray();
                // ForcedCut codes 0 to 7 map to specific cutting reasons, and any other code
                // becomes Forbidden. A -1 also becomes Forbidden in the else branch. GetStem maps
                // Forbidden back to 9, so -1 or 8 written here reads back as 9.
                if (log.ForcedCut != -1)
                {
                    var cuttingCategoryType = new CuttingCategoryType();
                    switch (log.ForcedCut)
                    {
                        case 0:
                            cuttingCategoryType.CuttingReason =
                                CuttingReasonType.Measured;
                            break;
                        case 1:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Length_minus;
                            break;
                        case 2:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Length_plus;
                            break;
                        case 3:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.TopDiameter_minus;
                            break;
                        case 4:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.TopDiameter_plus;
                            break;
                        case 5:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.ButtDiameter_minus;
                            break;
                        case 6:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.ButtDiameter_plus;
                            break;
                        case 7:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.LengthSortingUnder;
                            break;
                        default:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Forbidden;
                            break;
                    }

                    logType.CuttingCategory = cuttingCategoryType;
                }
                else
                {
                    logType.CuttingCategory = new CuttingCategoryType
                        { CuttingReason = CuttingReasonType.Forbidden, };
                }

                logTypeList.Add(logType);
            }

            return logTypeList.ToArray();
        }

        /// <summary>
        /// Builds one length class per price-matrix row, using the same index order as
        /// NewProductMatrixItem.
        /// </summary>
        private static LengthClassType[] GetLengthClasses(
            PriceMatrix priceMatrix
        )
        {
            var lengthClassesArray = new LengthClassType[priceMatrix.NoLengths];
            for (var i = 0; i < priceMatrix.NoLengths; i++)
            {
                lengthClassesArray[i] = new LengthClassType();
                lengthClassesArray[i].LengthClassLowerLimit =
                    priceMatrix.GetLength(i).ToString();
                lengthClassesArray[i].LengthClassMargin =
                    priceMatrix.GetLengthOversize(i).ToString();
            }

            return lengthClassesArray;
        }

        /// <summary>
        /// Builds one diameter class per price-matrix column. Only the lower limit is set; no
        /// margin is written, unlike the length classes.
        /// </summary>
        private static DiameterClassType[] GetDiameterClasses(
            PriceMatrix priceMatrix
        )
        {
            var diameterClasses = new DiameterClassType[priceMatrix.NoDiameters];
            for (var j = 0; j < priceMatrix.NoDiameters; j++)
            {
                diameterClasses[j] = new DiameterClassType();
                diameterClasses[j].DiameterClassLowerLimit =
                    priceMatrix.GetDiameter(j).ToString();
            }

            return diameterClasses;
        }

        /// <summary>
        /// Turns the bit mask in Quality into permitted grade numbers. Grade "1" is always listed
        /// first. The binary digits are then read from the least significant bit upward, and bit n
        /// above 0 adds grade n+1, the most significant digit included. Example: Quality 11 is
        /// "1011"; bits 0, 1 and 3 are set, so the result is {"1", "2", "4"}. A Quality of 0 yields
        /// just {"1"}.
        /// </summary>
        private static string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            // The binary text has its most significant bit first, so the loop walks it backwards
            // to start at bit 0.
            var binary = Convert.ToString(assortment.Quality, 2);
            var chars = binary.ToCharArray();
            var l = new List<string> { "1" };
            // f is the 1-based position of the digit being read; position 1 is skipped by the f >
            // 1 test because grade "1" is already in the list.
            var f = 0;
            for (var i = chars.Length - 1; i >= 0; i--)
            {
                f++;
                if (chars[i] == '1' && f > 1) l.Add(f.ToString());
            }

            return l.ToArray();
        }


        /// <summary>
        /// Rebuilds a Stem from one stem element of the machine at machineIndex, appending problems
        /// to messageList. It returns null when the machine has no species groups, no group matches
        /// the stem's key, Item is null, or a single-tree stem has no StemDiameters. Only the first
        /// and third of these add a message. A stem whose Item is some other type comes back with
        /// only its species data filled in.
        /// </summary>
        internal static Stem GetStem(
            this HarvestedProductionType hpr,
            int machineIndex,
            StemHarvestedProductionType stemType,
            ref List<StandForDNETMessage> messageList
        )
        {
            var id = 0;
            // machine
            var machine = hpr.Machine[machineIndex];
            var i = 0;
            // Maps each distinct group key to its 0-based position in SpeciesGroupDefinition; that
            // position becomes SpecieIndex. Example: groups with keys 3 and 1 give 3 → 0 and 1 →
            // 1.
            var specyGroupKeys = new Dictionary<ulong, int>();
            if (machine.SpeciesGroupDefinition == null ||
                machine.SpeciesGroupDefinition.Length == 0)
            {
                messageList.Add(
                    new StandForDNETMessage(
                        StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, machineIndex
                    )
                );
                return null;
            }

            var speciesGroup = machine
                               .SpeciesGroupDefinition
                               .FirstOrDefault(
                                   x => x.SpeciesGroupKey ==
                                       stemType.SpeciesGroupKey
                               );
            if (speciesGroup == null) return null;
            foreach (var specyGroup in machine.SpeciesGroupDefinition)
                if (!specyGroupKeys.ContainsKey(specyGroup.SpeciesGroupKey))
                    specyGroupKeys.Add(specyGroup.SpeciesGroupKey, i++);
            // The stem is constructed with id 0; id is 1 afterwards, and that is the value passed
            // with the stem-height and diameter messages below.
            var stem = new Stem(id++)
            {
                StemIsOK = true
            };
            stem.SpecieCode = speciesGroup.SpeciesGroupUserID;
            stem.SpecieIndex =
                specyGroupKeys[stemType.SpeciesGroupKey];
            stem.TradslagsNamn = speciesGroup.SpeciesGroupName;

            if (stemType.Item == null)
            {
                messageList.Add(
                    new StandForDNETMessage(
                        StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM,
                        machineIndex
                    )
                );
                stem.StemIsOK = false;
                return null;
            }

            // Everything below applies only to single-tree stems.
            if (stemType.Item is SingleTreeProcessedStemType singleTree)
            {
                // int.Parse throws if DBH is not a whole number.
                stem.DBH = int.Parse(singleTree.DBH);
                if (singleTree.StemDiameters == null)
                    return null;
                // Only the group whose key equals the stem's key is used, and only its first bark
                // function.
                foreach (var species in machine.SpeciesGroupDefinition)
                {
                    if (species.SpeciesGroupKey != stemType.SpeciesGroupKey)
                        continue;
                    var barkFunctionType =
                        Schema.StanForD.StanForD2010.V3p6.Transform.To(
                            species.BarkFunction[0]
                        );
                    // Bark type and parameters are read only when the function carries parameters.
                    // German and None functions, written without an Item, leave the stem's bark
                    // type as it was.
                    if (barkFunctionType?.Item != null)
                    {
                        if (species.SpeciesGroupKey ==
                            stemType.SpeciesGroupKey)
                            stem.SetBarktype(
                                (int)barkFunctionType
                                    .barkFunctionCategory
                            );
                        switch (barkFunctionType.barkFunctionCategory)
                        {
                            // This reverses the scaling used when writing: ConstantA 1.5 gives
                            // VMR1 150, and FactorB 0.0123 gives VMR2 123. Both casts truncate any
                            // further decimals.
                            case Schema.StanForD.StanForD2010.V3p6
                                .BarkFunctionCategoryType.SwedishZacco:
                                stem.VMR1 = (int)
                                    (((Schema.StanForD.StanForD2010.V3p6
                                        .SwedishZaccoType)barkFunctionType
                                        .Item).ConstantA *
                                 100);
                                stem.VMR2 = (int)
                                    (((Schema.StanForD.StanForD2010.V3p6
                                        .SwedishZaccoType)barkFunctionType
                                        .Item).FactorB *
                                 10000);
                                break;
                            case Schema.StanForD.StanForD2010.V3p6
                                .BarkFunctionCategoryType
                                .Skogforsk2004Scotspine:
                                if (((Schema.StanForD.StanForD2010.V3p6
                                    .Skogforsk2004ScotsPineType)
                                    barkFunctionType.Item).LatitudeSpecified)
                                    stem.SetLatitude((int)
                                        ((Schema.StanForD.StanForD2010.V3p6
                                            .Skogforsk2004ScotsPineType)
                                            barkFunctionType.Item).Latitude);
                                break;
                        }
                    }
                }

                // Missing bark data is reported but does not stop processing, so the stem is still
                // built with whatever values it has.
                if (stem.VMR1 == 0 && stem.VMR2 == 0)
                    messageList.Add(
                        new StandForDNETMessage(
                            StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER
                        )
                    );

                if (stem.Barklat == 0)
                    messageList.Add(
                        new StandForDNETMessage(
                            StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE
                        )
                    );
                if (stem.Barktype == StanForD.BarkFunctionCategory.None)
                    messageList.Add(
                        new StandForDNETMessage(
                            StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION
                        )
                    );

                // Diameters from every vector are joined in order into one list, treated as one
                // value per decimetre.
                var uk = singleTree.StemDiameters.DiameterVector.SelectMany(x => x.DIA)
                                   .ToArray();
                stem.DiameterMeasuredEndHeight = decimal.Parse(
                    singleTree.StemDiameters
                              .DiameterMeasuredEndHeight
                );
                stem.DiameterMeasuredStartHeight = decimal.Parse(
                    singleTree.StemDiameters
                              .DiameterMeasuredStartHeight
                );
                // The height is taken from the number of diameters at 10 cm each: 150 values give
                // 1500. An empty list gives 0, and the stem is flagged but still returned.
                stem.StemHeight = uk.Length * 10;
                if (uk.Length == 0)
                {
                    messageList.Add(
                        new StandForDNETMessage(
                            StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT,
                            id
                        )
                    );
                    messageList.Add(
                        new StandForDNETMessage(
                            StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER,
                            id
                        )
                    );
                    stem.StemIsOK = false;
                }

                foreach (var diameterValueType in uk)
                    stem.DiameterPerDmOb.Add(
                        int.Parse(diameterValueType.Value)
                    );

                // Each over-bark diameter is converted to under bark. The reference diameter
                // passed with it is the value at index 10 (position 100) when more than 10 values
                // exist, and otherwise the last value. With 8 values index 7 is used; with 25
                // values index 10 is used.
                var stamProfil = new double[stem.DiameterPerDmOb.Count];
                for (var k = 0; k < stem.DiameterPerDmOb.Count; k++)
                {
                    var floInvh = stem.DiameterPerDmOb.Count > 10
                        ? stem.GetDiaPerDmOb(10)
                        : stem.GetDiaPerDmOb(
                            stem.DiameterPerDmOb.Count - 1
                        );
                    stamProfil[k] = (double)StanForD.Stem.CalcDiaUnderBark(
                        floInvh,
                        stem.DiameterPerDmOb[k],
                        stem.VMR1,
                        stem.VMR2,
                        stem.Barklat,
                        stem.StemHeight,
                        stem.Barktype
                    );
                }

                stem.SetStamProfilUb(stamProfil);
                // Each grade entry becomes a quality section running from its start to the next
                // entry's start, and the last section runs to StemHeight. Example: starts 0 and
                // 400 on a 1500 stem give sections 0 to 400 and 400 to 1500. Grades of zero or
                // below are stored as 0.
                for (var k = 0; k < singleTree.StemGrade.Length; k++)
                {
                    var qualityRecord = new QualityRecord
                    {
                        start = int.Parse(
                            singleTree.StemGrade[k].GradeValue.
                                gradeStartPosition
                        )
                    };
                    if (int.Parse(
                            singleTree.StemGrade[k].GradeValue.Value
                        ) >
                        0)
                        qualityRecord.quality =
                            int.Parse(
                                singleTree.StemGrade[k].GradeValue.Value
                            );
                    else
                        qualityRecord.quality = 0;
                    qualityRecord.end =
                        k < singleTree.StemGrade.Length - 1
                            ? int.Parse(
                                singleTree.StemGrade[k + 1].GradeValue.
                                    gradeStartPosition
                            )
                            : stem.StemHeight;
                    stem.QualityList.Add(qualityRecord);
                }

                // A new, empty bucking result is attached even when the stem has no logs.
                stem.UtfallMaskin1 = new Stockutfall();
                if (singleTree.Log != null)
                {
                    var posKap = 0;
                    // Logs are laid end to end from the butt, each starting where the previous one
                    // ended. Lengths 430 and 370 give sections 0 to 430 and 430 to 800. The
                    // product key is parsed into an int, so a key above int.MaxValue throws.
                    foreach (var logg in singleTree.Log)
                    {
                        var log = new Log
                        {
                            SortimentNyckel =
                                int.Parse(logg.ProductKey.ToString()),
                            SortimentKod = logg.ProductKey.ToString()
                        };
                        foreach (var logDiameterType in logg.LogMeasurement
                                                            .LogDiameter)
                            switch (logDiameterType.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.W05:
                                    log.TopDiaOb = int.Parse(
                                        logDiameterType.Value
                                    );
                                    break;
                                case LogDiameterCategoryType.W03:
                                    log.TopDiaUb = int.Parse(
                                        logDiameterType.Value
                                    );
                                    break;
                            }

                        log.FysLangd = (int)logg.LogMeasurement.LogLength;
                        log.Length = log.FysLangd;
                        var baskap = posKap;
                        posKap = baskap + log.Length;
                        foreach (var logVolumeType in logg.LogVolume)
                            switch (logVolumeType.logVolumeCategory)
                            {
                                case LogVolumeCategoryType.single:
                                    log.VolM3fpb = logVolumeType.Value;
                                    break;
                                case LogVolumeCategoryType.total:
                                    log.VolM3fub = logVolumeType.Value;
                                    break;
                            }

                        // The numeric codes are the reverse of GetLogTypeList's mapping, with
                        // Forbidden and any other reason giving 9. Without a CuttingCategory,
                        // ForcedCut keeps the log's initial value.
                        if (logg.CuttingCategory != null)
                            switch (
                                logg.CuttingCategory
                                    .CuttingReason
                            )
                            {
                                case CuttingReasonType.Measured:
                                    log.ForcedCut = 0;
                                    break;
                                case CuttingReasonType.Length_minus:
                                    log.ForcedCut = 1;
                                    break;
                                case CuttingReasonType.Length_plus:
                                    log.ForcedCut = 2;
                                    break;
                                case CuttingReasonType.TopDiameter_minus:
                                    log.ForcedCut = 3;
                                    break;
                                case CuttingReasonType.TopDiameter_plus:
                                    log.ForcedCut = 4;
                                    break;
                                case CuttingReasonType.ButtDiameter_minus:
                                    log.ForcedCut = 5;
                                    break;
                                case CuttingReasonType.ButtDiameter_plus:
                                    log.ForcedCut = 6;
                                    break;
                                case CuttingReasonType.LengthSortingUnder:
                                    log.ForcedCut = 7;
                                    break;
                                default:
                                    log.ForcedCut = 9;
                                    break;
                            }

                        log.Baskap = baskap;
                        log.Toppkap = posKap;
                        // posKap - baskap is the length just added, so FysLangd ends up equal to
                        // the value read from LogLength.
                        log.FysLangd = posKap - baskap;
                        stem.UtfallMaskin1.AddLog(log);
                    }
                }
            }

            return stem;
        }
    }
}
