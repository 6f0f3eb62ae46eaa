/*
 * Converts schema objects from several other StanForD 2010 versions (V2p1, V3p0, V3p1, V3p6, V4p0)
 * into the concrete V3p2 classes for repair reasons, down-time, report intervals, species groups
 * and product instructions. Most conversions have two layers: a dispatcher that takes a
 * version-neutral interface, tests it against version-specific interfaces in a fixed order and
 * hands off to that version's overload, and per-version overloads that build the V3p2 object
 * member by member. Nested members are converted by further To overloads in this partial class.
 * Array overloads pass each element through StanForD2010.Transform.To, and code values go through
 * EnumHelper.To from their Value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds the V3p2 electrical code enum from the V4p0 code's Value through EnumHelper.To;
        /// the parsing rules, including what an unknown value does, belong to EnumHelper. The
        /// hydraulics and mechanical overloads below follow the same pattern.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeElectricalCode x)
            => EnumHelper.To<HarvestingHeadElectricalRepairReasonCodeType>(x.Value);

        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode x)
            => EnumHelper.To<HarvestingHeadHydraulicsRepairReasonCodeType>(x.Value);

        public static HarvestingHeadMechanicalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode x)
            => EnumHelper.To<HarvestingHeadMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Checks IsDefault before any type test, so a default input returns null without
        /// dispatching. Only the V4p0 attachment repair reason can be converted; any other
        /// implementation of IAttachmentRepairReasonType also yields null.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IAttachmentRepairReasonType x)
            => x.IsDefault() ? null : x is V4p0.IAttachmentRepairReasonType v4p0 ? To(v4p0) : null;

        /// <summary>
        /// Match runs exactly one lambda, the one for the variant that Item currently holds. Each
        /// arm wraps the converted code in a new HarvestingHeadRepairReasonType, so the result's
        /// Item is one of the three harvesting-head code enums. A default input returns default.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this V4p0.IAttachmentRepairReasonType x)
            => x.IsDefault()
                ? default
                : x.Item.Match
                        (y => new HarvestingHeadRepairReasonType { Item = y.To()},
                            y => new HarvestingHeadRepairReasonType { Item = y.To() },
                            y => new HarvestingHeadRepairReasonType { Item = y.To() });

        /// <summary>
        /// Reduces the array to the single element that StanForD2010.Transform.First returns, so
        /// only that one code is converted. If First gives null, the null-conditional avoids an
        /// exception here and passes null on to EnumHelper.To.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeElectricalCode[] xs)
            => EnumHelper.To<HarvestingHeadElectricalRepairReasonCodeType>(StanForD2010.Transform.First(xs)?.Value);

        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode[] xs)
            => EnumHelper.To<HarvestingHeadHydraulicsRepairReasonCodeType>(StanForD2010.Transform.First(xs)?.Value);

        public static HarvestingHeadMechanicalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode[] xs)
            => EnumHelper.To<HarvestingHeadMechanicalRepairReasonCodeType>(StanForD2010.Transform.First(xs)?.Value);

        /// <summary>
        /// Unlike most overloads in this file, this one has no IsDefault guard and no null result.
        /// It always creates a new object and reads x.Item directly, so x must not be null.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IHarvestingHeadRepairReasonType x)
            => new HarvestingHeadRepairReasonType { Item = x.Item.To() };

        /// <summary>
        /// The `as object` on the first arm gives Match a common result type. Without it, the three
        /// arms return three different enum types, inference finds no best type, and the call does
        /// not compile. The hydraulics and mechanical results are then boxed to object.
        /// </summary>
        public static object To(this OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> x)
            => x.Match
                   (electrical => electrical.To() as object,
                    hydraulics => hydraulics.To(),
                    mechanical => mechanical.To());

        /// <summary>
        /// Checks V4p0 before V2p1. Any other implementation falls through to null. This dispatcher
        /// does not call IsDefault itself; the two version overloads do that check before building
        /// anything.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x)
            => x is V4p0.ILoaderLinkageRepairReasonType v4p0 ? To(v4p0)
                                                             : x is V2p1.ILoaderLinkageRepairReasonType v2p1 ? To(v2p1)
                                                                                                             : null;

        /// <summary>
        /// A default V2p1 input gives default. Otherwise the converted Item becomes the only member
        /// set on the new object.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this V2p1.ILoaderLinkageRepairReasonType x)
            => x.IsDefault()
                ? default
                : new LoaderLinkageRepairReasonType { Item = x.Item.To() };

        public static LoaderLinkageRepairReasonType To(this V4p0.ILoaderLinkageRepairReasonType x)
            => x.IsDefault()
                ? default
                : new LoaderLinkageRepairReasonType { Item = x.Item.To() };

        /// <summary>
        /// Uses the same `as object` cast on the first arm as the harvesting-head variant. It lets
        /// the electrical, hydraulics and mechanical results, which have different types, share the
        /// object return type.
        /// </summary>
        public static object To(this OneOf<V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> x)
            => x.Match
                   (y => y.To() as object,
                    y => y.To(),
                    y => y.To());

        /// <summary>
        /// Maps the unqualified loader-linkage code interfaces to their V3p2 enums through
        /// EnumHelper.To on Value, in the same way as the harvesting-head code overloads above.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeElectricalCode x)
            => EnumHelper.To<LoaderLinkageElectricalRepairReasonCodeType>(x.Value);

        public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeHydraulicsCode x)
            => EnumHelper.To<LoaderLinkageHydraulicsRepairReasonCodeType>(x.Value);

        public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeMechanicalCode x)
            => EnumHelper.To<LoaderLinkageMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Copies the start and end times as they are and converts only the filter category. A
        /// default input returns default rather than an empty interval.
        /// </summary>
        public static ReportIntervalType To(this IReportIntervalType x)
            => x.IsDefault()
                ? default
                : new ReportIntervalType
                  {
                      ReportStartTime = x.ReportStartTime,
                      ReportEndTime = x.ReportEndTime,
                      ReportFilterCategory = x.ReportFilterCategory.To()
                  };

        /// <summary>
        /// The type tests run top to bottom and the first match wins, so an object that implements
        /// several of these interfaces takes the earliest branch. V4p0 individual times go to the
        /// overload below, because they may become either subtype. The remaining branches call
        /// constructors directly: individual types before frequency types, newer before older.
        /// Inputs that match none of them return null.
        /// </summary>
        public static ShortDownTimeType To(this StanForD2010.IShortDownTimeType x)
            => x is V4p0.IIndividualShortDownTimeType v4p0 ? To(v4p0)
                                                           : x is IIndividualShortDownTimeType v3p4 ? new IndividualShortDownTimeType(v3p4)
                                                                                                    : x is V2p1.IIndividualShortDownTimeType v2p1 ? new IndividualShortDownTimeType(v2p1)
                                                                                                                                                  : x is V3p1.IFrequencyShortDownTimesType v3p4f ? new FrequencyShortDownTimesType(v3p4f)
                                                                                                                                                                                                 : x is StanForD2010.V2p1.IFrequencyShortDownTimesType v2p1f ? new FrequencyShortDownTimesType(v2p1f)
                                                                                                                                                                                                                                                             : null;

        /// <summary>
        /// A single V4p0 individual record can produce either V3p2 subtype. If
        /// FrequencyShortDownTimesExtension.TryGet finds a frequency extension in x.Extension, the
        /// result is a FrequencyShortDownTimesType built from both the record and the extension.
        /// Otherwise it is an IndividualShortDownTimeType. So one input type can come out as
        /// different outputs depending on its extension content.
        /// </summary>
        public static ShortDownTimeType To(this V4p0.IIndividualShortDownTimeType x)
            => V4p0.FrequencyShortDownTimesExtension.TryGet(x.Extension, out var extension)
                   ? new FrequencyShortDownTimesType(x, extension)
                   : new IndividualShortDownTimeType(x);

        /// <summary>
        /// Passes each element through the dispatcher above. Elements that match no known version
        /// therefore come back as null entries, unless the shared array helper handles them
        /// differently.
        /// </summary>
        public static ShortDownTimeType[] To(this StanForD2010.IShortDownTimeType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Checks IsDefault first and then tries V4p0, V3p0 and V2p1, in that order. The V2p1
        /// branch tests ISpeciesGroupDefinitionWithDetailsAndKeyType rather than an
        /// operational-monitoring interface. Each branch uses a constructor that takes the
        /// version-specific input, and a type matching none of them gives null.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType To(this ISpeciesGroupDefinitionOperationalMonitoringType x)
            => x.IsDefault()
                ? default
                : x is V4p0.ISpeciesGroupDefinitionOperationalMonitoringType v4p0
                    ? new SpeciesGroupDefinitionOperationalMonitoringType(v4p0)
                    : x is V3p0.ISpeciesGroupDefinitionOperationalMonitoringType v3p0
                        ? new SpeciesGroupDefinitionOperationalMonitoringType(v3p0)
                        : x is V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType v2p1
                            ? new SpeciesGroupDefinitionOperationalMonitoringType(v2p1)
                            : null;

        public static SpeciesGroupDefinitionOperationalMonitoringType[] To(this ISpeciesGroupDefinitionOperationalMonitoringType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Converts the unutilized-time category by passing its Value to EnumHelper.To.
        /// </summary>
        public static UnutilizedTimeCategoryType To(this IIndividualUnutilizedTimeCategoryType x)
            => EnumHelper.To<UnutilizedTimeCategoryType>(x.Value);

        /// <summary>
        /// Copies the volume Value unchanged and converts only forwardedVolumeCategory through its
        /// own To overload. A default input returns default.
        /// </summary>
        public static TotalForwardedVolumeType To(this ITotalForwardedVolumeType x)
            => x.IsDefault()
                ? default
                : new TotalForwardedVolumeType { forwardedVolumeCategory = x.forwardedVolumeCategory.To(), Value = x.Value };

        public static TotalForwardedVolumeType[] To(this ITotalForwardedVolumeType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Works the same way as the forwarded-volume conversion, applied to harvested-log volumes
        /// and their harvestedLogsVolumeCategory.
        /// </summary>
        public static TotalVolumeOfHarvestedLogsType To(this ITotalVolumeOfHarvestedLogsType x)
            => x.IsDefault()
                ? default
                : new TotalVolumeOfHarvestedLogsType { harvestedLogsVolumeCategory = x.harvestedLogsVolumeCategory.To(), Value = x.Value };

        public static TotalVolumeOfHarvestedLogsType[] To(this ITotalVolumeOfHarvestedLogsType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Tries the newest version first: V4p0, then V3p1, then V3p0, then V2p1. A type that
        /// matches none of them yields null.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this IClassifiedProductDefinitionProductInstructionType x)
            => x is V4p0.IClassifiedProductDefinitionProductInstructionType v4p0 ? To(v4p0)
                                                                                 : x is V3p1.IClassifiedProductDefinitionProductInstructionType v3p1 ? To(v3p1)
                                                                                                                                                     : x is V3p0.IClassifiedProductDefinitionProductInstructionType v3p0 ? To(v3p0)
                                                                                                                                                                                                                         : x is V2p1.IClassifiedProductDefinitionProductInstructionType v2p1 ? To(v2p1)
                                                                                                                                                                                                                                                                                             : null;

        /// <summary>
        /// V2p1 has no ProductClass, ProductPresentationOrder or ProductDescription, so those
        /// members keep their initial values on the result. ProductInfo and ProductVersion use the
        /// generic To&lt;InfoType&gt; and To&lt;VersionType&gt; forms here, unlike the later
        /// versions. ProductCreationDateSpecified is copied together with ProductCreationDate, so
        /// the presence flag stays paired with its date.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V2p1.IClassifiedProductDefinitionProductInstructionType x)
            => x.IsDefault()
                ? default
                : new ClassifiedProductDefinitionProductInstructionType
                  {
                      ProductName = x.ProductName,
                      ModificationDate = x.ModificationDate.To(),
                      ProductInfo = x.ProductInfo.To<InfoType>(),
                      ProductVersion = x.ProductVersion.To<VersionType>(),
                      ProductBuyer = x.ProductBuyer.To(false),
                      LoggingOrganisation = x.LoggingOrganisation.To(),
                      ProductDestination = x.ProductDestination.To(),
                      ProductGroupName = x.ProductGroupName,
                      StemTypeCode = x.StemTypeCode.To(),
                      Extension = x.Extension.To(),
                      DiameterDefinition = x.DiameterDefinition.To(),
                      LengthDefinition = x.LengthDefinition.To(),
                      PriceDefinition = x.PriceDefinition.To(),
                      ProductCreationDate = x.ProductCreationDate,
                      ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                      ManualFreeBuck = x.ManualFreeBuck,
                      TopLogFreeBuck = x.TopLogFreeBuck,
                      ProductCondition = x.ProductCondition.To(),
                      CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                      PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                      LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                      LimitationDefinition = x.LimitationDefinition.To(),
                      ProductMatrixes = x.ProductMatrixes.To(),
                      LongLogButtHeight = x.LongLogButtHeight,
                      SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                  };

        /// <summary>
        /// Compared with V2p1, V3p0 adds ProductPresentationOrder and ProductDescription, and it
        /// converts ProductInfo and ProductVersion with the non-generic To overloads. ProductClass
        /// is still not set.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V3p0.IClassifiedProductDefinitionProductInstructionType x)
            => x.IsDefault()
                ? default
                : new ClassifiedProductDefinitionProductInstructionType
                  {
                      ProductName = x.ProductName,
                      ModificationDate = x.ModificationDate.To(),
                      ProductInfo = x.ProductInfo.To(),
                      ProductVersion = x.ProductVersion.To(),
                      ProductBuyer = x.ProductBuyer.To(false),
                      LoggingOrganisation = x.LoggingOrganisation.To(),
                      ProductDestination = x.ProductDestination.To(),
                      ProductGroupName = x.ProductGroupName,
                      StemTypeCode = x.StemTypeCode.To(),
                      Extension = x.Extension.To(),
                      ProductPresentationOrder = x.ProductPresentationOrder.To(),
                      ProductDescription = x.ProductDescription.To(),
                      DiameterDefinition = x.DiameterDefinition.To(),
                      LengthDefinition = x.LengthDefinition.To(),
                      PriceDefinition = x.PriceDefinition.To(),
                      ProductCreationDate = x.ProductCreationDate,
                      ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                      ManualFreeBuck = x.ManualFreeBuck,
                      TopLogFreeBuck = x.TopLogFreeBuck,
                      ProductCondition = x.ProductCondition.To(),
                      CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                      PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                      LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                      LimitationDefinition = x.LimitationDefinition.To(),
                      ProductMatrixes = x.ProductMatrixes.To(),
                      LongLogButtHeight = x.LongLogButtHeight,
                      SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                  };

        /// <summary>
        /// Matches the V3p0 mapping, plus a ProductClass value that is copied as is.
        /// SpeciesGroupUserID still goes through To(false), like the older versions.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V3p1.IClassifiedProductDefinitionProductInstructionType x)
            => x.IsDefault()
                ? default
                : new ClassifiedProductDefinitionProductInstructionType
                  {
                      ProductName = x.ProductName,
                      ModificationDate = x.ModificationDate.To(),
                      ProductInfo = x.ProductInfo.To(),
                      ProductVersion = x.ProductVersion.To(),
                      ProductBuyer = x.ProductBuyer.To(false),
                      ProductClass = x.ProductClass,
                      LoggingOrganisation = x.LoggingOrganisation.To(),
                      ProductDestination = x.ProductDestination.To(),
                      ProductGroupName = x.ProductGroupName,
                      StemTypeCode = x.StemTypeCode.To(),
                      Extension = x.Extension.To(),
                      ProductPresentationOrder = x.ProductPresentationOrder.To(),
                      ProductDescription = x.ProductDescription.To(),
                      DiameterDefinition = x.DiameterDefinition.To(),
                      LengthDefinition = x.LengthDefinition.To(),
                      PriceDefinition = x.PriceDefinition.To(),
                      ProductCreationDate = x.ProductCreationDate,
                      ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                      ManualFreeBuck = x.ManualFreeBuck,
                      TopLogFreeBuck = x.TopLogFreeBuck,
                      ProductCondition = x.ProductCondition.To(),
                      CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                      PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                      LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                      LimitationDefinition = x.LimitationDefinition.To(),
                      ProductMatrixes = x.ProductMatrixes.To(),
                      LongLogButtHeight = x.LongLogButtHeight,
                      SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                  };

        /// <summary>
        /// Matches the V3p1 mapping member for member, except for SpeciesGroupUserID. That member
        /// uses To&lt;UserIDType&gt;() instead of To(false), which is the same split the product
        /// definition overloads make between V4p0 and V2p1.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V4p0.IClassifiedProductDefinitionProductInstructionType x)
            => x.IsDefault()
                ? default
                : new ClassifiedProductDefinitionProductInstructionType
                  {
                      ProductName = x.ProductName,
                      ModificationDate = x.ModificationDate.To(),
                      ProductInfo = x.ProductInfo.To(),
                      ProductVersion = x.ProductVersion.To(),
                      ProductBuyer = x.ProductBuyer.To(false),
                      ProductClass = x.ProductClass,
                      LoggingOrganisation = x.LoggingOrganisation.To(),
                      ProductDestination = x.ProductDestination.To(),
                      ProductGroupName = x.ProductGroupName,
                      StemTypeCode = x.StemTypeCode.To(),
                      Extension = x.Extension.To(),
                      ProductPresentationOrder = x.ProductPresentationOrder.To(),
                      ProductDescription = x.ProductDescription.To(),
                      DiameterDefinition = x.DiameterDefinition.To(),
                      LengthDefinition = x.LengthDefinition.To(),
                      PriceDefinition = x.PriceDefinition.To(),
                      ProductCreationDate = x.ProductCreationDate,
                      ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                      ManualFreeBuck = x.ManualFreeBuck,
                      TopLogFreeBuck = x.TopLogFreeBuck,
                      ProductCondition = x.ProductCondition.To(),
                      CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                      PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                      LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                      LimitationDefinition = x.LimitationDefinition.To(),
                      ProductMatrixes = x.ProductMatrixes.To(),
                      LongLogButtHeight = x.LongLogButtHeight,
                      SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                  };

        /// <summary>
        /// Checks V4p0 before V2p1. Any other implementation returns null, and each version
        /// overload runs its own IsDefault check.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this IProductDefinitionProductInstructionType x)
            => x is V4p0.IProductDefinitionProductInstructionType v4p0 ? To(v4p0)
                                                                       : x is V2p1.IProductDefinitionProductInstructionType v2p1 ? To(v2p1)
                                                                                                                                 : null;

        /// <summary>
        /// Converts ProductUserID with To(false), like the older classified-product overloads, and
        /// converts Item with its own To overload. A default input returns default.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this V2p1.IProductDefinitionProductInstructionType x)
            => x.IsDefault()
                ? default
                : new ProductDefinitionProductInstructionType { ProductUserID = x.ProductUserID.To(false), Item = x.Item.To() };

        /// <summary>
        /// Differs from the V2p1 overload above only in converting ProductUserID with
        /// To&lt;UserIDType&gt;() instead of To(false).
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this V4p0.IProductDefinitionProductInstructionType x)
            => x.IsDefault()
                ? default
                : new ProductDefinitionProductInstructionType { ProductUserID = x.ProductUserID.To<UserIDType>(), Item = x.Item.To() };

        /// <summary>
        /// Sends each product definition through the version dispatcher above.
        /// </summary>
        public static ProductDefinitionProductInstructionType[] To(this IProductDefinitionProductInstructionType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Builds the instruction from three converted parts: header, product definitions and
        /// extension. Each part's null handling is up to its own To overload; this method only
        /// short-circuits when the whole instruction is default.
        /// </summary>
        public static ProductInstructionType To(this IProductInstructionType x)
            => x.IsDefault()
                ? default
                : new ProductInstructionType
                  {
                      ProductInstructionHeader = x.ProductInstructionHeader.To(),
                      ProductDefinition = x.ProductDefinition.To(),
                      Extension = x.Extension.To()
                  };

        /// <summary>
        /// Copies SpeciesName and SpeciesUserID directly, without conversion. This is unlike the
        /// product overloads, which convert user IDs through To.
        /// </summary>
        public static SpeciesDefinitionType To(this ISpeciesDefinitionType x)
            => x.IsDefault()
                ? default
                : new SpeciesDefinitionType
                  {
                      SpeciesName = x.SpeciesName,
                      SpeciesUserID = x.SpeciesUserID
                  };

        /// <summary>
        /// Converts each species definition with the overload above.
        /// </summary>
        public static SpeciesDefinitionType[] To(this ISpeciesDefinitionType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Dispatches newest first: V4p0, V3p6, V3p0, then V2p1. Each match is handed to the
        /// version-specific To overload, and an unmatched type returns null.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
            => x is V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v4p0 ? To(v4p0)
                                                                                 : x is V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p6 ? To(v3p6)
                                                                                                                                                     : x is V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p0 ? To(v3p0)
                                                                                                                                                                                                                         : x is V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType v2p1 ? To(v2p1)
                                                                                                                                                                                                                                                                                             : null;
    }
}
