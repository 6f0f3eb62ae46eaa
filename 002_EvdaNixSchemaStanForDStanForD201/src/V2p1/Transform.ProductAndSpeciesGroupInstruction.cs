/*
 * Converts StanForD 2010 schema objects into V2p1 concrete types, using To extension methods in a
 * partial static class. Each converter reads either a version-neutral interface or a V3p0, V3p1,
 * V3p2 or V4p0 interface. Dispatcher overloads take a shared base interface, switch on the runtime
 * type to pick a version-specific overload, and that overload fills a new V2p1 object with an
 * object initializer, converting nested values through further To calls. Most single-object
 * converters return null when IsDefault reports the input as default; the bark-function converters
 * return BarkFunctionSpeciesGroupInstructionType.GetDefault() instead. Array overloads pass each
 * element through the matching single-object converter by way of the generic To in the
 * StanForD2010 Transform class.
 */
#pragma warning disable CS0105
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using EvdaNix.Schema.StanForD.StanForD2010;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;
namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform
    {
        #region LoaderLinkageRepairReasonType
        /// <summary>
        /// A default input yields null. Otherwise the single choice held in x.Item is converted by
        /// the OneOf overload below and stored in the V2p1 Item slot.
        /// </summary>
        public static V2p1.LoaderLinkageRepairReasonType To (this V4p0.ILoaderLinkageRepairReasonType x)
        {
            return IsDefault(x)
                ? null
                : new V2p1.LoaderLinkageRepairReasonType
                {
                    Item = To(x.Item)
                };
        }

        /// <summary>
        /// Match runs only the lambda for the alternative that the OneOf actually holds, and each
        /// lambda calls the typed overload for electrical, hydraulics or mechanical codes. The
        /// result is returned as object so that one Item property can carry any of the three V2p1
        /// enum types.
        /// </summary>
        public static object To (this OneOf<V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> x)
            => x.Match<object>(
                y => To(y),
                y => To(y),
                y => To(y)
            );
        // sub-classes
        public static V2p1.LoaderLinkageElectricalRepairReasonCodeType To(this V4p0.ILoaderLinkageRepairReasonTypeElectricalCode x)
         => EnumHelper.To<V2p1.LoaderLinkageElectricalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Like its electrical and mechanical siblings, this passes only x.Value to EnumHelper.To.
        /// There is no IsDefault check, so a null x throws when Value is read.
        /// </summary>
        public static V2p1.LoaderLinkageHydraulicsRepairReasonCodeType To(this V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode x)
         => EnumHelper.To<V2p1.LoaderLinkageHydraulicsRepairReasonCodeType>(x.Value);

        public static V2p1.LoaderLinkageMechanicalRepairReasonCodeType To(this V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode x)
         => EnumHelper.To<V2p1.LoaderLinkageMechanicalRepairReasonCodeType>(x.Value);
        #endregion

        /// <summary>
        /// A default input yields null. The start and end times are copied unchanged and the filter
        /// category is converted. ReportFilterCategorySpecified is always set to true, so the
        /// XmlSerializer-style Specified flag marks the category as present whatever the source
        /// held.
        /// </summary>
        public static V2p1.ReportIntervalType To (this IReportIntervalType x)
         => IsDefault(x)
                ? null
                : new V2p1.ReportIntervalType
                {
                    ReportStartTime = x.ReportStartTime,
                    ReportEndTime = x.ReportEndTime,
                    ReportFilterCategory = To(x.ReportFilterCategory),
                    ReportFilterCategorySpecified = true
                };

        /// <summary>
        /// Case order matters, because a switch takes the first matching type pattern. V4p0 goes
        /// first since its overload can produce either variant. Each versioned interface is tried
        /// before the unqualified interface of the same kind. Type patterns never match null, so a
        /// null input, like any unlisted type, returns null.
        /// </summary>
        public static V2p1.ShortDownTimeType To (this EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType x) {
            switch (x)
            {
                // Delegates to the V4p0 overload below, which inspects the extension rather than
                // calling a constructor directly.
                case V4p0.IIndividualShortDownTimeType y:
                    return To(y);
                // V3p2 individual records get their own constructor call ahead of the unqualified
                // individual case.
                case V3p2.IIndividualShortDownTimeType y:
                    return new V2p1.IndividualShortDownTimeType(y);
                case IIndividualShortDownTimeType y:
                    return new V2p1.IndividualShortDownTimeType(y);
                // V3p1 frequency records are matched before the unqualified frequency interface
                // for the same reason.
                case V3p1.IFrequencyShortDownTimesType y:
                    return new V2p1.FrequencyShortDownTimesType(y);
                case IFrequencyShortDownTimesType y:
                    return new V2p1.FrequencyShortDownTimesType(y);
                default:
                    return null;
            }
        }

        /// <summary>
        /// A single V4p0 individual record can become either V2p1 variant. If
        /// FrequencyShortDownTimesExtension.TryGet finds frequency data in x.Extension, the result
        /// is a FrequencyShortDownTimesType built from the record and that data. Otherwise it is an
        /// IndividualShortDownTimeType built from the record alone.
        /// </summary>
        public static V2p1.ShortDownTimeType To(this V4p0.IIndividualShortDownTimeType x)
         => V4p0.FrequencyShortDownTimesExtension.TryGet(x.Extension, out var y)
                ? new V2p1.FrequencyShortDownTimesType(x, y)
                : new V2p1.IndividualShortDownTimeType(x);

        /// <summary>
        /// Each element goes through the dispatcher above, so each one is sorted by its own runtime
        /// type.
        /// </summary>
        public static V2p1.ShortDownTimeType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType[] xs)
         => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType, V2p1.ShortDownTimeType>(xs, x => To(x));

        /// <summary>
        /// A default input yields null. Otherwise the chain tries V4p0, then V3p0, then
        /// ISpeciesGroupDefinitionWithDetailsAndKeyType, and calls the constructor overload for the
        /// first match. An input matching none of them yields null. The final null is cast so the
        /// nested conditional expression has a common type.
        /// </summary>
        public static V2p1.SpeciesGroupDefinitionMachineType To(this ISpeciesGroupDefinitionOperationalMonitoringType x)
            => IsDefault(x)
                ? null
                : x is V4p0.ISpeciesGroupDefinitionOperationalMonitoringType y
                    ? new V2p1.SpeciesGroupDefinitionMachineType(y)
                    : x is V3p0.ISpeciesGroupDefinitionOperationalMonitoringType z
                        ? new V2p1.SpeciesGroupDefinitionMachineType(z)
                        : x is ISpeciesGroupDefinitionWithDetailsAndKeyType w
                            ? new V2p1.SpeciesGroupDefinitionMachineType(w)
                            : null as V2p1.SpeciesGroupDefinitionMachineType;

        /// <summary>
        /// Each element is converted by the single-object overload above, including its null result
        /// for unmatched types.
        /// </summary>
        public static V2p1.SpeciesGroupDefinitionMachineType[] To(this ISpeciesGroupDefinitionOperationalMonitoringType[] xs)
         => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ISpeciesGroupDefinitionOperationalMonitoringType, V2p1.SpeciesGroupDefinitionMachineType>(xs, x => To(x));

        /// <summary>
        /// Only x.Value is passed to EnumHelper.To. Unlike most converters here, there is no
        /// IsDefault guard, so x must not be null.
        /// </summary>
        public static UnutilizedTimeCategoryType To(this IIndividualUnutilizedTimeCategoryType x) => EnumHelper.To<UnutilizedTimeCategoryType>(x.Value);

        #region TotalForwardedVolumeType
        /// <summary>
        /// A default input yields null. Otherwise the forwarded-volume category is converted and
        /// the numeric Value is copied unchanged.
        /// </summary>
        public static V2p1.TotalForwardedVolumeType To (this ITotalForwardedVolumeType x)
         => IsDefault(x)
                ? null
                : new V2p1.TotalForwardedVolumeType
                {
                    forwardedVolumeCategory = To(x.forwardedVolumeCategory),
                    Value = x.Value
                };

        /// <summary>
        /// Element-wise conversion through the single-object overload above.
        /// </summary>
        public static V2p1.TotalForwardedVolumeType[] To(this ITotalForwardedVolumeType[] xs)
         => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ITotalForwardedVolumeType, V2p1.TotalForwardedVolumeType>(xs, x => To(x));
        #endregion

        #region TotalVolumeOfHarvestedLogsType
        /// <summary>
        /// A default input yields null. Otherwise the harvested-logs category is converted and the
        /// numeric Value is copied unchanged.
        /// </summary>
        public static V2p1.TotalVolumeOfHarvestedLogsType To (this ITotalVolumeOfHarvestedLogsType x)
         => IsDefault(x)
                ? null
                : new V2p1.TotalVolumeOfHarvestedLogsType
                {
                    harvestedLogsVolumeCategory = To(x.harvestedLogsVolumeCategory),
                    Value = x.Value
                };

        /// <summary>
        /// Element-wise conversion through the single-object overload above.
        /// </summary>
        public static V2p1.TotalVolumeOfHarvestedLogsType[] To(this ITotalVolumeOfHarvestedLogsType[] xs)
         => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ITotalVolumeOfHarvestedLogsType, V2p1.TotalVolumeOfHarvestedLogsType>(xs, x => To(x));
        #endregion

        #region ClassifiedProductDefinitionProductInstructionType
        /// <summary>
        /// Newest versions are tested first: V4p0, then V3p1, then V3p0, and the unqualified
        /// interface last. An object implementing several of these is converted by the most
        /// specific overload. A null or unlisted input returns null.
        /// </summary>
        public static V2p1.ClassifiedProductDefinitionProductInstructionType To (this EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType x) {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionProductInstructionType y:
                    return To(y);
                case V3p1.IClassifiedProductDefinitionProductInstructionType y:
                    return To(y);
                case V3p0.IClassifiedProductDefinitionProductInstructionType y:
                    return To(y);
                case IClassifiedProductDefinitionProductInstructionType y:
                    return To(y);
                default:
                    return null;
            }
        }

        /// <summary>
        /// For the unqualified interface, ProductInfo and ProductVersion are assigned directly
        /// without unwrapping. ProductPresentationOrder is not set, so it keeps the target type's
        /// initial value. StemTypeCode is fully qualified so the call reaches the shared
        /// StanForD2010 Transform overload rather than one in this class.
        /// </summary>
        public static V2p1.ClassifiedProductDefinitionProductInstructionType To (this IClassifiedProductDefinitionProductInstructionType x)
         => IsDefault(x)
                ? null
                : new V2p1.ClassifiedProductDefinitionProductInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
                    ProductInfo = x.ProductInfo,
                    ProductVersion = x.ProductVersion,
                    ProductBuyer = To(x.ProductBuyer, false),
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    ProductDestination = To(x.ProductDestination),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemTypeCode),
                    Extension = To(x.Extension),
                    DiameterDefinition = To(x.DiameterDefinition),
                    LengthDefinition = To(x.LengthDefinition),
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
        /// V3p0 sources hold ProductInfo and ProductVersion as wrapper objects. The ?.Value reads
        /// unwrap them and give null when a wrapper is absent. This overload also fills
        /// ProductPresentationOrder through the shared Transform.
        /// </summary>
        public static V2p1.ClassifiedProductDefinitionProductInstructionType To(this V3p0.IClassifiedProductDefinitionProductInstructionType x)
         => IsDefault(x)
                ? null
                : new V2p1.ClassifiedProductDefinitionProductInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
                    ProductInfo = x.ProductInfo?.Value,
                    ProductVersion = x.ProductVersion?.Value,
                    ProductBuyer = To(x.ProductBuyer, false),
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    ProductDestination = To(x.ProductDestination),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemTypeCode),
                    Extension = To(x.Extension),
                    ProductPresentationOrder = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.ProductPresentationOrder),
                    DiameterDefinition = To(x.DiameterDefinition),
                    LengthDefinition = To(x.LengthDefinition),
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
        /// Same field mapping as the V3p0 overload, including the ?.Value unwrapping and
        /// ProductPresentationOrder. The only difference is the source interface, which the
        /// dispatcher selects ahead of V3p0.
        /// </summary>
        public static V2p1.ClassifiedProductDefinitionProductInstructionType To(this V3p1.IClassifiedProductDefinitionProductInstructionType x)
         => IsDefault(x)
                ? null
                : new V2p1.ClassifiedProductDefinitionProductInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
                    ProductInfo = x.ProductInfo?.Value,
                    ProductVersion = x.ProductVersion?.Value,
                    ProductBuyer = To(x.ProductBuyer, false),
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    ProductDestination = To(x.ProductDestination),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemTypeCode),
                    Extension = To(x.Extension),
                    ProductPresentationOrder = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.ProductPresentationOrder),
                    DiameterDefinition = To(x.DiameterDefinition),
                    LengthDefinition = To(x.LengthDefinition),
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
        /// Matches the V3p0 and V3p1 mappings except for SpeciesGroupUserID. That field goes
        /// through the generic To with V2p1.UserIDType as the target, not the two-argument To(...,
        /// false) form the other overloads use.
        /// </summary>
        public static V2p1.ClassifiedProductDefinitionProductInstructionType To(this V4p0.IClassifiedProductDefinitionProductInstructionType x)
         => IsDefault(x)
                ? null
                : new V2p1.ClassifiedProductDefinitionProductInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
                    ProductInfo = x.ProductInfo?.Value,
                    ProductVersion = x.ProductVersion?.Value,
                    ProductBuyer = To(x.ProductBuyer, false),
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    ProductDestination = To(x.ProductDestination),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemTypeCode),
                    Extension = To(x.Extension),
                    ProductPresentationOrder = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.ProductPresentationOrder),
                    DiameterDefinition = To(x.DiameterDefinition),
                    LengthDefinition = To(x.LengthDefinition),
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
                    SpeciesGroupUserID = To <V2p1.UserIDType>(x.SpeciesGroupUserID)
                };
        #endregion

        #region ProductDefinitionProductInstructionType
        /// <summary>
        /// V4p0 is tested before the unqualified interface, so V4p0 objects use their own UserID
        /// conversion. Null or any other type returns null.
        /// </summary>
        public static V2p1.ProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType x) {
            switch (x)
            {
                case V4p0.IProductDefinitionProductInstructionType y:
                    return To(y);
                case IProductDefinitionProductInstructionType y:
                    return To(y);
                default:
                    return null;
            }
        }

        /// <summary>
        /// A default input yields null. ProductUserID uses the two-argument To(..., false) form,
        /// and Item is converted by its own To overload.
        /// </summary>
        public static V2p1.ProductDefinitionProductInstructionType To(this IProductDefinitionProductInstructionType x)
         => IsDefault(x)
                ? null
                : new V2p1.ProductDefinitionProductInstructionType
                {
                    ProductUserID = To(x.ProductUserID, false),
                    Item = To(x.Item)
                };

        /// <summary>
        /// Differs from the overload above only in ProductUserID, which uses the generic To
        /// targeting UserIDType.
        /// </summary>
        public static V2p1.ProductDefinitionProductInstructionType To(this V4p0.IProductDefinitionProductInstructionType x)
         => IsDefault(x)
                ? null
                : new V2p1.ProductDefinitionProductInstructionType
                {
                    ProductUserID = To <UserIDType>(x.ProductUserID),
                    Item = To(x.Item)
                };

        /// <summary>
        /// Each element passes through the dispatcher above, so a mixed array is converted per
        /// element by runtime type.
        /// </summary>
        public static V2p1.ProductDefinitionProductInstructionType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType[] xs)
         => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType, V2p1.ProductDefinitionProductInstructionType>(xs, x => To(x));
        #endregion

        #region ProductInstructionType
        /// <summary>
        /// A default input yields null. Otherwise the header, the product definitions and the
        /// extension are each converted by their own To overloads into the new V2p1 object.
        /// </summary>
        public static V2p1.ProductInstructionType To (this IProductInstructionType x) =>
                IsDefault(x)
                ? null
                : new V2p1.ProductInstructionType
                {
                    ProductInstructionHeader = To(x.ProductInstructionHeader),
                    ProductDefinition = To(x.ProductDefinition),
                    Extension = To(x.Extension)
                };
        #endregion

        #region BarkFunctionSpeciesGroupInstructionType
        /// <summary>
        /// Unlike the other dispatchers, the default branch returns
        /// BarkFunctionSpeciesGroupInstructionType.GetDefault() rather than null. A null or
        /// unrecognised bark function therefore still produces an instance. The order V4p0, V3p0,
        /// then the species-group instruction interface decides which overload handles an object
        /// that matches more than one.
        /// </summary>
        public static BarkFunctionSpeciesGroupInstructionType ToBarkFunctionSpeciesGroupInstructionType (this EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType x) {
            switch (x)
            {
                case V4p0.IBarkFunctionType y:
                    return ToBarkFunctionSpeciesGroupInstructionType(y);
                case V3p0.IBarkFunctionType y:
                    return ToBarkFunctionSpeciesGroupInstructionType(y);
                case IBarkFunctionSpeciesGroupInstructionType y:
                    return ToBarkFunctionSpeciesGroupInstructionType(y);
                default:
                    return BarkFunctionSpeciesGroupInstructionType.GetDefault();
            }
        }

        /// <summary>
        /// A default input also yields GetDefault() rather than null. Otherwise the category and
        /// Item are converted and modificationRestricted is copied unchanged.
        /// </summary>
        public static BarkFunctionSpeciesGroupInstructionType ToBarkFunctionSpeciesGroupInstructionType(this IBarkFunctionSpeciesGroupInstructionType x)
         => IsDefault(x)
                ? BarkFunctionSpeciesGroupInstructionType.GetDefault()
                : new BarkFunctionSpeciesGroupInstructionType
                {
                    barkFunctionCategory = To(x.barkFunctionCategory),
                    Item = To(x.Item),
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// Same mapping as the overload above, applied to the V3p0 bark function interface.
        /// </summary>
        public static BarkFunctionSpeciesGroupInstructionType ToBarkFunctionSpeciesGroupInstructionType(this V3p0.IBarkFunctionType x)
         => IsDefault(x)
                ? BarkFunctionSpeciesGroupInstructionType.GetDefault()
                : new BarkFunctionSpeciesGroupInstructionType
                {
                    barkFunctionCategory = To(x.barkFunctionCategory),
                    Item = To(x.Item),
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// The V4p0 category conversion also receives x.Item, so the V2p1 category is derived from
        /// both values rather than from the category alone. Item itself is still converted
        /// separately.
        /// </summary>
        public static BarkFunctionSpeciesGroupInstructionType ToBarkFunctionSpeciesGroupInstructionType(this V4p0.IBarkFunctionType x)
         => IsDefault(x)
                ? BarkFunctionSpeciesGroupInstructionType.GetDefault()
                : new BarkFunctionSpeciesGroupInstructionType
                {
                    barkFunctionCategory = To(x.barkFunctionCategory, x.Item),
                    Item = To(x.Item),
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// Each element goes through the dispatcher above, so unrecognised elements become
        /// GetDefault() instances rather than null.
        /// </summary>
        public static BarkFunctionSpeciesGroupInstructionType[] ToBarkFunctionSpeciesGroupInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType[] xs)
         => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType, BarkFunctionSpeciesGroupInstructionType>(xs, x => ToBarkFunctionSpeciesGroupInstructionType(x));
        #endregion

        #region ButtEndProfileExtrapolationSpeciesGroupInstructionType
        /// <summary>
        /// V3p0 is tested before the species-group instruction interface, and there is no V4p0
        /// case. A null input, or one matching neither interface, returns null.
        /// </summary>
        public static ButtEndProfileExtrapolationSpeciesGroupInstructionType ToButtEndProfileExtrapolationSpeciesGroupInstructionType (this EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType x) {
            switch (x)
            {
                case V3p0.IButtEndProfileExtrapolationType y:
                    return ToButtEndProfileExtrapolationSpeciesGroupInstructionType(y);
                case IButtEndProfileExtrapolationSpeciesGroupInstructionType y:
                    return ToButtEndProfileExtrapolationSpeciesGroupInstructionType(y);
                default:
                    return null;
            }
        }

        /// <summary>
        /// A default input yields null. ReferenceHeight and modificationRestricted are copied
        /// unchanged. The table, function and method are each converted by their own To overloads.
        /// </summary>
        public static ButtEndProfileExtrapolationSpeciesGroupInstructionType ToButtEndProfileExtrapolationSpeciesGroupInstructionType (this IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
         => IsDefault(x)
                ? null
                : new ButtEndProfileExtrapolationSpeciesGroupInstructionType
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
                    ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
                    buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod),
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// Same mapping as the overload above, applied to the V3p0 butt-end extrapolation
        /// interface.
        /// </summary>
        public static ButtEndProfileExtrapolationSpeciesGroupInstructionType ToButtEndProfileExtrapolationSpeciesGroupInstructionType(this V3p0.IButtEndProfileExtrapolationType x)
         => IsDefault(x)
                ? null
                : new ButtEndProfileExtrapolationSpeciesGroupInstructionType
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
                    ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
                    buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod),
                    modificationRestricted = x.modificationRestricted
                };
        #endregion

        #region SpeciesDefinitionType
        /// <summary>
        /// A default input yields null. Otherwise SpeciesName and SpeciesUserID are copied as they
        /// are, with no nested conversion.
        /// </summary>
        public static V2p1.SpeciesDefinitionType To(this ISpeciesDefinitionType x)
         => IsDefault(x)
                ? null
                : new V2p1.SpeciesDefinitionType
                {
                    SpeciesName = x.SpeciesName,
                    SpeciesUserID = x.SpeciesUserID
                };

        /// <summary>
        /// Element-wise conversion through the single-object overload above.
        /// </summary>
        public static V2p1.SpeciesDefinitionType[] To(this ISpeciesDefinitionType[] xs)
         => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ISpeciesDefinitionType, V2p1.SpeciesDefinitionType>(xs, x => To(x));
        #endregion
    }
}
