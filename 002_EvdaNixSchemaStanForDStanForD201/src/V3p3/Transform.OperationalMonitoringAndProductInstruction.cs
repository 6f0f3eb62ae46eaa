/*
 * Converts StanForD 2010 repair reasons, report intervals, short downtimes, species groups,
 * forwarded and harvested volumes and product instructions from several schema versions into the
 * types of the V3p3 namespace. Each dispatcher takes a version-neutral interface and tests it
 * against versioned interfaces with `is` patterns. It then hands the match to a version-specific
 * overload, which builds the target object field by field. Nested values are converted by further
 * `To` overloads, so one call on a product instruction converts its whole tree. Array overloads
 * pass each element through the single-value conversion by way of the generic
 * `StanForD2010.Transform.To(xs, selector)` helper.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;
using OneOf;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <summary>
    /// Dispatchers test the source interfaces newest first, so an object implementing several
    /// takes the newest mapping. An input that matches none of them, null included, yields null.
    /// </summary>
    public static partial class Transform
    {
        /// <summary>
        /// Attachment repair codes become harvesting head repair codes. The enum is
        /// resolved by EnumHelper from the raw Value.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IAttachmentRepairReasonTypeElectricalCode x) => EnumHelper
            .To<HarvestingHeadElectricalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Hydraulics counterpart of the electrical code conversion. The target enum is looked up
        /// by EnumHelper from the raw code value.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IAttachmentRepairReasonTypeHydraulicsCode x) => EnumHelper
            .To<HarvestingHeadHydraulicsRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Mechanical counterpart of the electrical and hydraulics code conversions, using the same
        /// EnumHelper lookup.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IAttachmentRepairReasonTypeMechanicalCode x) => EnumHelper
            .To<HarvestingHeadMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Dispatcher for attachment repair reasons. Only the V4p0 interface is recognised, so a
        /// V4p0 object is converted and any other implementation yields null.
        /// </summary>
        public static HarvestingHeadRepairReasonType
            To(this EvdaNix.Schema.StanForD.StanForD2010.
                IAttachmentRepairReasonType x)
        {
            // The IsDefault test runs before the type test, so a default input returns default,
            // which is null here because this method can also return null.
            if (x.IsDefault())
                return default;
            // Forwards to the V4p0 overload below, which does the actual mapping.
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonType x4p0)
                return To(x4p0);
            return null;
        }

        /// <summary>
        /// Maps a V4p0 attachment repair reason onto the harvesting head repair reason type. The
        /// source union's active case picks which code enum ends up in the result's Item.
        /// </summary>
        public static HarvestingHeadRepairReasonType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IAttachmentRepairReasonType x)
        {
            // Repeated here because callers can reach this overload directly without passing
            // through the dispatcher's check.
            if (x.IsDefault())
                return default;
            // Item is a three-way OneOf union, and exactly one of its cases is active.
            var x4 = x.Item;
            // Each lambda handles one case. It converts the code through the To overload for that
            // case's type, which is one of the single-code conversions above. The result is
            // wrapped in a new HarvestingHeadRepairReasonType whose Item holds the resulting enum.
            return x4.Match<HarvestingHeadRepairReasonType>(
                y => new HarvestingHeadRepairReasonType {Item = y.To()},
                y => new HarvestingHeadRepairReasonType {Item = y.To()},
                y => new HarvestingHeadRepairReasonType {Item = y.To()});
        }

        /// <summary>
        /// Array form of the electrical code conversion. Only the first element is read and any
        /// later elements are ignored. When the first element is null, `?.` passes a null value to
        /// EnumHelper.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IAttachmentRepairReasonTypeElectricalCode[] xs) => EnumHelper
            .To<HarvestingHeadElectricalRepairReasonCodeType>(xs.First()?.Value);

        /// <summary>
        /// Array form of the hydraulics code conversion. As with the electrical form, only the
        /// first element's Value is used and a null first element gives EnumHelper null.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IAttachmentRepairReasonTypeHydraulicsCode[] xs) => EnumHelper
            .To<HarvestingHeadHydraulicsRepairReasonCodeType>(xs.First()?.Value);

        /// <summary>
        /// Array form of the mechanical code conversion, with the same first-element rule as the
        /// two array forms above.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IAttachmentRepairReasonTypeMechanicalCode[] xs) => EnumHelper
            .To<HarvestingHeadMechanicalRepairReasonCodeType>(xs.First()?.Value);

        /// <summary>
        /// Item goes through the OneOf overload below, which returns one of the three code
        /// enums as object.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this EvdaNix.Schema.StanForD.StanForD2010.
            IHarvestingHeadRepairReasonType x) =>
            new HarvestingHeadRepairReasonType {Item = x.Item.To()};

        /// <summary>
        /// The result is typed object because the three cases produce three different enum types,
        /// so the active enum comes back boxed. For example, a hydraulics case returns the
        /// hydraulics enum produced by that interface's To overload.
        /// </summary>
        public static object
            To(this OneOf<EvdaNix.Schema.StanForD.StanForD2010.
                    IHarvestingHeadElectricalRepairReasonCodeType,
                EvdaNix.Schema.StanForD.StanForD2010.
                    IHarvestingHeadHydraulicsRepairReasonCodeType,
                EvdaNix.Schema.StanForD.StanForD2010.
                    IHarvestingHeadMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(
                electrical => electrical.To(),
                hydraulics => hydraulics.To(),
                mechanical => mechanical.To());

        /// <summary>
        /// Dispatcher for loader linkage repair reasons. V4p0 is tested before V2p1, so an object
        /// implementing both is mapped through the V4p0 overload, and anything else yields null.
        /// </summary>
        public static LoaderLinkageRepairReasonType
            To(this EvdaNix.Schema.StanForD.StanForD2010.
                ILoaderLinkageRepairReasonType x)
        {
            // Unlike the attachment dispatcher, this one has no IsDefault check of its own. Each
            // versioned overload performs that check instead.
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoaderLinkageRepairReasonType x4p0)
                return To(x4p0);
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILoaderLinkageRepairReasonType x2p1)
                return To(x2p1);
            return null;
        }

        /// <summary>
        /// Builds the result only when the source is not default. The item is converted by
        /// whichever OneOf overload matches the V2p1 item's type.
        /// </summary>
        public static LoaderLinkageRepairReasonType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.
                ILoaderLinkageRepairReasonType x) => x.IsDefault()
            ? (LoaderLinkageRepairReasonType) default
            : new LoaderLinkageRepairReasonType {Item = To(x.Item)};

        /// <summary>
        /// Same shape as the V2p1 overload. The V4p0 item is routed to the OneOf overload that
        /// takes the fully qualified V4p0 code interfaces.
        /// </summary>
        public static LoaderLinkageRepairReasonType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                ILoaderLinkageRepairReasonType x) => x.IsDefault()
            ? (LoaderLinkageRepairReasonType) default
            : new LoaderLinkageRepairReasonType {Item = To(x.Item)};

        /// <summary>
        /// Handles the union of unqualified code interfaces. Each branch calls the matching
        /// single-code overload below, so the boxed result is one of the three loader linkage code
        /// enums.
        /// </summary>
        public static object
            To(this OneOf<ILoaderLinkageRepairReasonTypeElectricalCode,
                ILoaderLinkageRepairReasonTypeHydraulicsCode,
                ILoaderLinkageRepairReasonTypeMechanicalCode> x) => x.Match<object>(
            y => y.To(),
            y => y.To(),
            y => y.To());

        /// <summary>
        /// The version 4.0 item holds the version 4.0 code interfaces. Each branch goes to the same
        /// code conversion as above.
        /// </summary>
        public static object
            To(this OneOf<EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeElectricalCode,
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode,
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> x) => x.Match<object>(
            y => y.To(),
            y => y.To(),
            y => y.To());

        /// <summary>
        /// Shared leaf conversion for electrical loader linkage codes, used by the OneOf overloads
        /// above.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType
            To(this ILoaderLinkageRepairReasonTypeElectricalCode x) => EnumHelper
            .To<LoaderLinkageElectricalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Leaf conversion for hydraulics loader linkage codes. The enum is resolved from the raw
        /// value.
        /// </summary>
        public static LoaderLinkageHydraulicsRepairReasonCodeType
            To(this ILoaderLinkageRepairReasonTypeHydraulicsCode x) => EnumHelper
            .To<LoaderLinkageHydraulicsRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Leaf conversion for mechanical loader linkage codes. The enum is resolved from the raw
        /// value.
        /// </summary>
        public static LoaderLinkageMechanicalRepairReasonCodeType
            To(this ILoaderLinkageRepairReasonTypeMechanicalCode x) => EnumHelper
            .To<LoaderLinkageMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Copies the start and end times unchanged and converts the filter category through its
        /// own To overload. A default source returns default without touching any member.
        /// </summary>
        public static ReportIntervalType To(this
            EvdaNix.Schema.StanForD.StanForD2010.IReportIntervalType x) => x.IsDefault()
            ? (ReportIntervalType) default
            : new ReportIntervalType
            {
                ReportStartTime = x.ReportStartTime,
                ReportEndTime = x.ReportEndTime,
                ReportFilterCategory = To(x.ReportFilterCategory)
            };

        /// <summary>
        /// Dispatcher for short downtimes, which come as individual records or frequency summaries.
        /// Tests run V4p0 individual, V3p2 individual, V2p1 individual, V3p1 frequency, then V2p1
        /// frequency. An object implementing, say, both the V3p2 and V2p1 individual interfaces
        /// therefore goes to the V3p2 constructor.
        /// </summary>
        public static ShortDownTimeType
            To(this EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType x)
        {
            // V4p0 is routed through its own overload because its result type depends on the
            // record's extension, not only on the interface it implements.
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualShortDownTimeType x4p0)
                return x4p0.To();
            // For V3p2 and older versions, the target types have constructors that take the source
            // interface directly.
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V3p2.IIndividualShortDownTimeType
                x3p2)
                return new IndividualShortDownTimeType(x3p2);
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualShortDownTimeType
                x2p1)
                return new IndividualShortDownTimeType(x2p1);
            // Frequency summaries are tested only after every individual interface, so a frequency
            // result comes from the versioned frequency interfaces here, or from a V4p0 extension.
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V3p1.IFrequencyShortDownTimesType
                fx3p1)
                return new FrequencyShortDownTimesType(fx3p1);
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IFrequencyShortDownTimesType
                fx2p1)
                return new FrequencyShortDownTimesType(fx2p1);
            // Reached when the input matches none of the five tested interfaces.
            return null;
        }

        /// <summary>
        /// A V4p0 individual record may carry frequency data in its Extension. When TryGet finds
        /// it, a frequency-type result is built from both the record and the extracted frequency;
        /// otherwise an individual-type result is built from the record alone.
        /// </summary>
        public static ShortDownTimeType
            To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IIndividualShortDownTimeType x) =>
            EvdaNix.Schema.StanForD.StanForD2010.V4p0.FrequencyShortDownTimesExtension
                .TryGet(x.Extension,
                    out var frequency)
                ? new FrequencyShortDownTimesType(x, frequency)
                : new IndividualShortDownTimeType(x);

        /// <summary>
        /// Converts each element through the dispatcher above, so a mixed array may yield
        /// individual and frequency entries side by side.
        /// </summary>
        public static ShortDownTimeType[] To(
            this EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Dispatcher for operational monitoring species group definitions. It checks IsDefault
        /// first, then tests V4p0, V3p0 and V2p1 in that order, and passes the match to a target
        /// constructor.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType
            To(this EvdaNix.Schema.StanForD.StanForD2010.
                ISpeciesGroupDefinitionOperationalMonitoringType x)
        {
            // A default input returns default before any type test is made.
            if (x.IsDefault()) return default;
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                ISpeciesGroupDefinitionOperationalMonitoringType x4p0) return new SpeciesGroupDefinitionOperationalMonitoringType(x4p0);
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V3p0.
                ISpeciesGroupDefinitionOperationalMonitoringType x3p0) return new SpeciesGroupDefinitionOperationalMonitoringType(x3p0);
            // V2p1 uses a differently named interface, one with details and key, for the same
            // concept. It is still mapped into the same type.
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.
                ISpeciesGroupDefinitionWithDetailsAndKeyType x2p1) return new SpeciesGroupDefinitionOperationalMonitoringType(x2p1);
            return null;
        }

        /// <summary>
        /// Element-wise array form of the species group dispatcher above.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType[]
            To(this EvdaNix.Schema.StanForD.StanForD2010.
                ISpeciesGroupDefinitionOperationalMonitoringType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Converts an unutilized time category by resolving the enum from the raw value with
        /// EnumHelper.
        /// </summary>
        public static UnutilizedTimeCategoryType
            To(this IIndividualUnutilizedTimeCategoryType x) => EnumHelper.To<UnutilizedTimeCategoryType>(x.Value);

        /// <summary>
        /// Copies the numeric Value as is and converts the category through its own overload.
        /// Member names keep the lowercase spelling of the source and target types.
        /// </summary>
        public static TotalForwardedVolumeType To(
            this EvdaNix.Schema.StanForD.StanForD2010.ITotalForwardedVolumeType x) => x.IsDefault()
            ? (TotalForwardedVolumeType) default
            : new TotalForwardedVolumeType
            {
                forwardedVolumeCategory = To(x.forwardedVolumeCategory),
                Value = x.Value
            };

        /// <summary>
        /// Element-wise array form of the forwarded volume conversion.
        /// </summary>
        public static TotalForwardedVolumeType[] To(
            this EvdaNix.Schema.StanForD.StanForD2010.ITotalForwardedVolumeType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Same pattern as the forwarded volume conversion: the category is converted and Value is
        /// copied unchanged.
        /// </summary>
        public static TotalVolumeOfHarvestedLogsType To(this
            EvdaNix.Schema.StanForD.StanForD2010.ITotalVolumeOfHarvestedLogsType x) => x.IsDefault()
            ? (TotalVolumeOfHarvestedLogsType) default
            : new TotalVolumeOfHarvestedLogsType
            {
                harvestedLogsVolumeCategory = To(x.harvestedLogsVolumeCategory),
                Value = x.Value
            };

        /// <summary>
        /// Element-wise array form of the harvested logs volume conversion.
        /// </summary>
        public static TotalVolumeOfHarvestedLogsType[] To(
            this EvdaNix.Schema.StanForD.StanForD2010.ITotalVolumeOfHarvestedLogsType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Dispatcher for classified product definitions. Tests run V4p0, V3p1, V3p0, then V2p1, so
        /// the newest interface an object implements decides which fields are filled. Each
        /// versioned overload does its own IsDefault check.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType
            To(this
                EvdaNix.Schema.StanForD.StanForD2010.
                    IClassifiedProductDefinitionProductInstructionType x)
        {
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                IClassifiedProductDefinitionProductInstructionType x4p0) return x4p0.To();
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V3p1.
                IClassifiedProductDefinitionProductInstructionType x3p1)
                return x3p1.To();
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V3p0.
                IClassifiedProductDefinitionProductInstructionType x3p0)
                return x3p0.To();
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V2p1.
                IClassifiedProductDefinitionProductInstructionType x2p1)
                return x2p1.To();
            return null;
        }

        /// <summary>
        /// Maps V2p1. This version's source has no ProductClass, ProductPresentationOrder or
        /// ProductDescription, so those target members keep their initial values. ProductInfo and
        /// ProductVersion are converted with explicit type arguments. ProductCreationDate and
        /// ProductCreationDateSpecified are copied as a pair.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType
            To(this
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.
                    IClassifiedProductDefinitionProductInstructionType x) => x.IsDefault()
            ? (ClassifiedProductDefinitionProductInstructionType) default
            : new ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = To<InfoType>(x.ProductInfo),
                ProductVersion = To<VersionType>(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = To(x.Extension),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = To(x.PriceDefinition),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = To(x.ProductCondition),
                CuttingWindowDefinition = To(x.CuttingWindowDefinition),
                PermittedGradesDefinition = To(x.PermittedGradesDefinition),
                LengthDistributionDefinition = To(x.LengthDistributionDefinition),
                LimitationDefinition = To(x.LimitationDefinition),
                ProductMatrixes = To(x.ProductMatrixes),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false)
            };

        /// <summary>
        /// Maps V3p0. It adds ProductPresentationOrder and ProductDescription to the V2p1 set and
        /// converts ProductInfo and ProductVersion through the non-generic overloads. ProductClass
        /// is still left unset.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType
            To(this
                EvdaNix.Schema.StanForD.StanForD2010.V3p0.
                    IClassifiedProductDefinitionProductInstructionType x) => x.IsDefault()
            ? (ClassifiedProductDefinitionProductInstructionType) default
            : new ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = To(x.Extension),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = To(x.PriceDefinition),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = To(x.ProductCondition),
                CuttingWindowDefinition = To(x.CuttingWindowDefinition),
                PermittedGradesDefinition = To(x.PermittedGradesDefinition),
                LengthDistributionDefinition = To(x.LengthDistributionDefinition),
                LimitationDefinition = To(x.LimitationDefinition),
                ProductMatrixes = To(x.ProductMatrixes),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false)
            };

        /// <summary>
        /// Maps V3p1. It has the same fields as V3p0 plus ProductClass, which is copied directly.
        /// The buyer and species group user ID are still converted with the false argument.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType
            To(this
                EvdaNix.Schema.StanForD.StanForD2010.V3p1.
                IClassifiedProductDefinitionProductInstructionType x) => x.IsDefault()
            ? (ClassifiedProductDefinitionProductInstructionType) default
            : new ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                ProductClass = x.ProductClass,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = To(x.Extension),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = To(x.PriceDefinition),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = To(x.ProductCondition),
                CuttingWindowDefinition = To(x.CuttingWindowDefinition),
                PermittedGradesDefinition = To(x.PermittedGradesDefinition),
                LengthDistributionDefinition = To(x.LengthDistributionDefinition),
                LimitationDefinition = To(x.LimitationDefinition),
                ProductMatrixes = To(x.ProductMatrixes),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false)
            };

        /// <summary>
        /// Maps V4p0. It fills the same fields as V3p1. The one difference is SpeciesGroupUserID,
        /// which goes through the generic To&lt;UserIDType&gt; overload without the false argument.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType
            To(this
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                    IClassifiedProductDefinitionProductInstructionType x) => x.IsDefault()
            ? (ClassifiedProductDefinitionProductInstructionType) default
            : new ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                ProductClass = x.ProductClass,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = To(x.Extension),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = To(x.PriceDefinition),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = To(x.ProductCondition),
                CuttingWindowDefinition = To(x.CuttingWindowDefinition),
                PermittedGradesDefinition = To(x.PermittedGradesDefinition),
                LengthDistributionDefinition = To(x.LengthDistributionDefinition),
                LimitationDefinition = To(x.LimitationDefinition),
                ProductMatrixes = To(x.ProductMatrixes),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID)
            };

        /// <summary>
        /// Dispatcher for product definitions. Only V4p0 and V2p1 are tested, newest first, and any
        /// other implementation yields null.
        /// </summary>
        public static ProductDefinitionProductInstructionType
            To(this EvdaNix.Schema.StanForD.StanForD2010.
                IProductDefinitionProductInstructionType x)
        {
            if (x is
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType
                x4p0) return x4p0.To();
            if (x
                is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType
                x2p1) return x2p1.To();
            return null;
        }

        /// <summary>
        /// V2p1 product definition. The user ID is converted with the false argument, and Item goes
        /// through whichever overload matches its type.
        /// </summary>
        public static ProductDefinitionProductInstructionType
            To(this
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.
                    IProductDefinitionProductInstructionType x) => x.IsDefault()
            ? (ProductDefinitionProductInstructionType) default
            : new ProductDefinitionProductInstructionType
            {
                ProductUserID = To(x.ProductUserID, false),
                Item = To(x.Item)
            };

        /// <summary>
        /// V4p0 product definition. It differs from V2p1 only in converting ProductUserID with the
        /// generic To&lt;UserIDType&gt; overload.
        /// </summary>
        public static ProductDefinitionProductInstructionType
            To(this
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                    IProductDefinitionProductInstructionType x) => x.IsDefault()
            ? (ProductDefinitionProductInstructionType) default
            : new ProductDefinitionProductInstructionType
            {
                ProductUserID = To<UserIDType>(x.ProductUserID),
                Item = To(x.Item)
            };

        /// <summary>
        /// Element-wise array form of the product definition dispatcher.
        /// </summary>
        public static ProductDefinitionProductInstructionType[] To(
            this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Top of the product instruction tree. The header, the definitions and the extension are
        /// each converted by their own overloads, and a default source returns default.
        /// </summary>
        public static ProductInstructionType To(this
            EvdaNix.Schema.StanForD.StanForD2010.IProductInstructionType x) => x.IsDefault()
            ? (ProductInstructionType) default
            : new ProductInstructionType
            {
                ProductInstructionHeader = To(x.ProductInstructionHeader),
                ProductDefinition = To(x.ProductDefinition),
                Extension = To(x.Extension)
            };

        /// <summary>
        /// Species name and user ID are copied unchanged, with no nested conversion.
        /// </summary>
        public static SpeciesDefinitionType To(this
            EvdaNix.Schema.StanForD.StanForD2010.ISpeciesDefinitionType x) => x.IsDefault()
            ? (SpeciesDefinitionType) default
            : new SpeciesDefinitionType
            {
                SpeciesName = x.SpeciesName,
                SpeciesUserID = x.SpeciesUserID
            };

        /// <summary>
        /// Element-wise array form of the species definition conversion.
        /// </summary>
        public static SpeciesDefinitionType[] To(
            this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesDefinitionType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Dispatcher for species group instruction definitions. It tests V4p0, V3p6, V3p0, then
        /// V2p1, and forwards to each version's own To overload. Like the product dispatchers, it
        /// leaves the IsDefault check to those overloads.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType
            To(this
                EvdaNix.Schema.StanForD.StanForD2010.
                    ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            if (x is
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.
                ISpeciesGroupDefinitionSpeciesGroupInstructionType x4p0) return x4p0.To();
            if (x is
                EvdaNix.Schema.StanForD.StanForD2010.V3p6.
                ISpeciesGroupDefinitionSpeciesGroupInstructionType x3p6) return x3p6.To();
            if (x is
                EvdaNix.Schema.StanForD.StanForD2010.V3p0.
                ISpeciesGroupDefinitionSpeciesGroupInstructionType x3p0) return x3p0.To();
            if (x is
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.
                ISpeciesGroupDefinitionSpeciesGroupInstructionType x2p1) return x2p1.To();
            return null;
        }
    }
}
