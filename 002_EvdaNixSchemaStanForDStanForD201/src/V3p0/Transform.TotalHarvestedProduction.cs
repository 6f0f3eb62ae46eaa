/*
 * Converts StanForD 2010 total-harvested-production and totals data from the V2p1, V3p1 and V4p0
 * interfaces, and from the V3p0 interfaces, into the concrete V3p0 types. Dispatcher methods
 * switch on the runtime interface of the argument and forward to a version-specific overload; the
 * first matching case wins, so the case order sets which mapping applies to an object implementing
 * several interfaces. Each version-specific overload returns default when IsDefault() reports the
 * input as default, and otherwise builds a new object, copying plain values and converting nested
 * values through further To overloads. Array overloads apply the element dispatcher to every item
 * through the xs.To(selector) helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Entry point for any product-definition interface from the parent namespace. V4p0 and
        /// V3p1 are tested before the V3p0 interface, and V2p1 comes last. Any other
        /// implementation, including one that matches no case, yields null.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v40:
                    return To(v40);
                
                case V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v31:
                    return To(v31);

                // The discard pattern only tests the type; the cast on the next line supplies the
                // typed value.
                case IClassifiedProductDefinitionMachineTotalHarvestedProductionType _:
                    // The cast fixes the static type to the unqualified interface. Overload
                    // resolution then binds to the overload declared for that interface, not to
                    // this dispatcher. The two parameter types must differ, since both methods
                    // share the name To.
                    return To((IClassifiedProductDefinitionMachineTotalHarvestedProductionType) x);
                
                // V2p1 is matched on its general classified-product-definition interface, not on a
                // total-harvested-production one, so it goes to the separately named converter.
                case V2p1.IClassifiedProductDefinitionMachineType v21:
                    return ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(v21);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a V2p1 product definition. V2p1 supplies no ProductPresentationOrder or
        /// ProductDescription, so those keep the defaults of a new object. ProductInfo and
        /// ProductVersion are converted with an explicit target type argument. InfoType and
        /// VersionType are also keys in the string-factory dictionary at the end of the class.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(
                this V2p1.IClassifiedProductDefinitionMachineType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To(false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To<InfoType>(),
                    ProductVersion = x.ProductVersion.To<VersionType>()
                }
                : default;

        /// <summary>
        /// Maps the V3p0 interface field for field, including ProductPresentationOrder and
        /// ProductDescription, which are copied unchanged.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(
            this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To(false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription
                }
                : default;

        /// <summary>
        /// Same field mapping as the V3p0 overload, applied to the V3p1 interface. Nested values go
        /// through the V3p1-typed To overloads.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(
            this V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To(false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription
                }
                : default;

        /// <summary>
        /// V4p0 differs from the other versions in two fields. ProductUserID is converted with an
        /// explicit UserIDType target, and SpeciesGroupKey goes through ToStr because the V3p0 type
        /// stores it as a string.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(
            this V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To<UserIDType>(),
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription
                }
                : default;

        /// <summary>
        /// Builds the root V3p0 document. The header's ModificationDate is passed into the machine
        /// conversion. The null-conditional means a missing header passes null instead of throwing.
        /// </summary>
        public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x) =>
            !x.IsDefault()
                ? new TotalHarvestedProductionType
                {
                    TotalHarvestedProductionHeader = x.TotalHarvestedProductionHeader.To(),
                    Machine = x.Machine.To(x.TotalHarvestedProductionHeader?.ModificationDate),
                    Extension = x.Extension.To()
                }
                : default;

        /// <summary>
        /// Only V4p0 and V2p1 totals are converted. Any other ITotalType implementation, for
        /// example one from V3p1, falls to default and returns null.
        /// </summary>
        public static TotalType To(this ITotalType x)
        {
            switch (x)
            {
                case V4p0.ITotalType v40:
                    return To(v40);
                case V2p1.ITotalType v21:
                    return To(v21);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Handles the same two versions as the totals dispatcher. Unmatched implementations return
        /// null, and the array overload then sees null for those items.
        /// </summary>
        public static TotalLogsType To(this ITotalLogsType x)
        {
            switch (x)
            {
                case V4p0.ITotalLogsType v40:
                    return To(v40);
                case V2p1.ITotalLogsType v21:
                    return To(v21);
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 keys are assigned directly. The V4p0 overload below converts its key with ToStr.
        /// </summary>
        public static TotalLogsType To(this V2p1.ITotalLogsType x) =>
            !x.IsDefault()
                ? new TotalLogsType
                {
                    ProductKey = x.ProductKey,
                    TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                    TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                    TotalProductVolume = x.TotalProductVolume.To(),
                    TotalLogLength = x.TotalLogLength,
                    Extension = x.Extension.To()
                }
                : default;

        /// <summary>
        /// The V4p0 ProductKey goes through ToStr. Counts and TotalLogLength are copied as they
        /// are.
        /// </summary>
        public static TotalLogsType To(this V4p0.ITotalLogsType x) =>
            !x.IsDefault()
                ? new TotalLogsType
                {
                    ProductKey = x.ProductKey.ToStr(),
                    TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                    TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                    TotalProductVolume = x.TotalProductVolume.To(),
                    TotalLogLength = x.TotalLogLength,
                    Extension = x.Extension.To()
                }
                : default;

        /// <summary>
        /// Each element goes through the dispatcher above, so the result holds one converted entry
        /// or null per input item.
        /// </summary>
        public static TotalLogsType[] To(this ITotalLogsType[] xs) => xs.To(x => x.To());
        
        /// <summary>
        /// Copies Value unchanged and converts only the volume category through its own To
        /// overload.
        /// </summary>
        public static TotalStemVolumeType To(this ITotalStemVolumeType x) =>
            !x.IsDefault()
                ? new TotalStemVolumeType
                {
                    totalStemVolumeCategory = x.totalStemVolumeCategory.To(),
                    Value = x.Value
                }
                : default;

        public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Same pattern as the stem-volume converter, applied to product volume categories.
        /// </summary>
        public static TotalProductVolumeType To(this ITotalProductVolumeType x) =>
            !x.IsDefault()
                ? new TotalProductVolumeType
                {
                    totalProductVolumeCategory = x.totalProductVolumeCategory.To(),
                    Value = x.Value
                }
                : default;

        public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// V2p1 keys, species group and counts are copied directly. Stem volumes, processing
        /// category, log totals and extension are converted through their own overloads.
        /// </summary>
        public static TotalType To(this V2p1.ITotalType x) =>
            !x.IsDefault()
                ? new TotalType
                {
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    OperatorKey = x.OperatorKey,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    TotalNumberOfStems = x.TotalNumberOfStems,
                    TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
                    TotalStemVolume = x.TotalStemVolume.To(),
                    ProcessingCategory = x.ProcessingCategory.To(),
                    TotalLogs = x.TotalLogs.To(),
                    Extension = x.Extension.To()
                }
                : default;

        /// <summary>
        /// All V4p0 keys go through ToStr. SubObjectKey is converted only when
        /// SubObjectKeySpecified is true. Otherwise it stays null, so an unset value is not written
        /// out as a key string.
        /// </summary>
        public static TotalType To(this V4p0.ITotalType x) =>
            !x.IsDefault()
                ? new TotalType
                {
                    ObjectKey = x.ObjectKey.ToStr(),
                    SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                    OperatorKey = x.OperatorKey.ToStr(),
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                    TotalNumberOfStems = x.TotalNumberOfStems,
                    TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
                    TotalStemVolume = x.TotalStemVolume.To(),
                    ProcessingCategory = x.ProcessingCategory.To(),
                    TotalLogs = x.TotalLogs.To(),
                    Extension = x.Extension.To()
                }
                : default;

        /// <summary>
        /// Converts each totals entry through the dispatcher at the top of the totals section.
        /// Entries of unhandled versions become null.
        /// </summary>
        public static TotalType[] To(this ITotalType[] xs) => xs.To(x => x.To());
        
        /// <summary>
        /// Maps four target types to factories that wrap a raw string in a new instance's Value
        /// property. For example, the InfoType entry turns a string into an InfoType whose Value is
        /// that string. The dictionary is static and readonly, so these entries are fixed once the
        /// class is initialised.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Type, System.Func<string, object>>
            _stringTranformers = new System.Collections.Generic.Dictionary<System.Type, System.Func<string, object>>
            {
                {typeof(InfoType), x => new InfoType {Value = x}},
                {typeof(VersionType), x => new VersionType {Value = x}},
                {typeof(UserIDType), x => new UserIDType {Value = x}},
                {typeof(RealEstateIDObjectType), x => new RealEstateIDObjectType {Value = x}},
            };
    }
}
