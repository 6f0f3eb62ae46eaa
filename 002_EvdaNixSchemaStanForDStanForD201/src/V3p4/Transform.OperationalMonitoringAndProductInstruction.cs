/*
 * Converts operational-monitoring and product-instruction data, read through the StanForD 2010
 * interfaces of V2p1, V3p0, V3p1, V3p2 and Frt (V4p0), into the concrete V3p4 types, all as To
 * extension methods on one partial static class. Several overloads act as dispatchers: they test
 * the runtime type against each version's interface in order, forward to a version-specific
 * overload and return null when nothing matches. The version-specific overloads return null on
 * default or null input, then copy or convert field by field. Array overloads hand each element to
 * the shared StanForD2010.Transform.To helper with a single-item converter, and coded values go
 * through EnumHelper.To on their Value. The one stateful routine pairs operator login and logout
 * events into login-time records.
 */
#nullable disable

using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using Frt = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Each branch of the three-way union calls the To overload for its own member type. The
        /// caller gets a down-time, run-time or unutilized-time value boxed as object and must
        /// check its type to use it.
        /// </summary>
        public static object To(this OneOf<Frt.IMachineDownTimeType, IMachineRunTimeCategoryType, Frt.IIndividualUnutilizedTimeCategoryType> x)
            => x.Match<object>(
                y => To(y),
                y => To(y),
                y => To(y));

        #region IOperatorLoginEventType
        /// <summary>
        /// Pairs login and logout events per operator key, in input order. The first event for a
        /// key opens a record held in d, and the next event for that key moves the record into the
        /// output and completes it. A record still waiting for its second event when the loop ends
        /// is not returned. Example: Login A at t1, Logout A at t2, Login A at t3 yields one record
        /// with start t1 and the t1-to-t2 length; the t3 login stays in d and is dropped.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginEventType[] xs)
        {
            // Null or empty input gives null, while input with no completed pair gives an empty
            // array rather than null.
            if (xs.IsNullOrEmpty()) return null;
            // d holds at most one open record per operator key; os collects completed records in
            // the order their second event arrives.
            var d = new Dictionary<string, OperatorLoginTimeType>();
            var os = new List<OperatorLoginTimeType>();
            foreach (var x in xs)
            {
                // Keys are turned into strings with ToStr and matched as strings in the
                // dictionary.
                var key = x.OperatorKey.ToStr();
                // On a second event the record is added to os before the event is applied below;
                // because it is the same object, those updates still show in the returned array.
                if (!d.TryGetValue(key, out var ol))
                { ol = new OperatorLoginTimeType { OperatorKey = key }; d.Add(key, ol); }
                else { os.Add(ol); d.Remove(key); }
                // Any category other than Login is treated as a logout.
                if (x.operatorLoginEventCategory == IOperatorLoginEventCategoryType.Login)
                {
                    // Two logins in a row: the length is computed from the new event time and the
                    // stored start, in that argument order, and the start then moves to the new
                    // login.
                    if (ol.MonitoringStartTime != default)
                        ol.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(x.EventTime, ol.MonitoringStartTime);
                    ol.MonitoringStartTime = x.EventTime;
                    // Login coordinates always come from the latest login event applied to this
                    // record.
                    ol.OperatorLogInCoordinates = To(x.EventCoordinates);
                }
                else
                {
                    if (ol.MonitoringStartTime != default)
                    {
                        // With a known start, the length runs from the start to this logout's
                        // time.
                        ol.MonitoringTimeLength =
                            StanForD2010.Transform.ToTimeSpanInSecondsAsString(ol.MonitoringStartTime, x.EventTime);
                    }
                    else
                    {
                        // A logout with no earlier login has nothing to measure from, so its own
                        // time becomes the start and no length is set.
                        ol.MonitoringStartTime = x.EventTime;
                    }
                    ol.OperatorLogOutCoordinates = To(x.EventCoordinates);
                }
            }
            // Only completed pairs are returned; records left open in d are discarded.
            return os.ToArray();
        }

        /// <summary>
        /// Single-record copy for data already in login-time form; default input gives null and
        /// both coordinate sets go through their own To conversion.
        /// </summary>
        public static OperatorLoginTimeType To(this IOperatorLoginTimeType x)
            => x.IsDefault()
                ? null :
                new OperatorLoginTimeType
                {
                    OperatorKey = x.OperatorKey,
                    MonitoringStartTime = x.MonitoringStartTime,
                    MonitoringTimeLength = x.MonitoringTimeLength,
                    OperatorLogInCoordinates = To(x.OperatorLogInCoordinates),
                    OperatorLogOutCoordinates = To(x.OperatorLogOutCoordinates)
                };

        /// <summary>
        /// Each element is converted by the single-record overload above through the shared array
        /// helper.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginTimeType[] xs)
            => StanForD2010.Transform.To<IOperatorLoginTimeType, OperatorLoginTimeType>(
                xs,
                x => To(x));
        #endregion

        #region IOperatorShiftDefinitionsExtensionType
        /// <summary>
        /// Arms are tested in order, so an object matching the Frt interface takes the Frt
        /// conversion before the V2p1 test; any other implementation, or null, yields null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x)
        => x switch
        {
            Frt.IOperatorShiftDefinitionType y => To(y),
            EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOperatorShiftDefinitionType z => To(z),
            _ => null
        };

        /// <summary>
        /// V2p1 keys are copied unchanged; shift category and extension are converted, and the
        /// Specified flags are copied next to their values.
        /// </summary>
        public static OperatorShiftDefinitionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOperatorShiftDefinitionType x)
        => x.IsDefault()
            ? null :
            new OperatorShiftDefinitionType
            {
                ShifKey = x.ShifKey,
                OperatorKey = x.OperatorKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                ShiftOrder = x.ShiftOrder,
                ShiftCategory = To(x.ShiftCategory),
                ShiftCategorySpecified = x.ShiftCategorySpecified,
                ShiftDescription = x.ShiftDescription,
                ShiftStartTime = x.ShiftStartTime,
                ShiftEndTime = x.ShiftEndTime,
                ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
                Extension = To(x.Extension)
            };

        /// <summary>
        /// Frt keys are turned into strings with ToStr. ObjectKey and SubObjectKey are kept only
        /// when their Specified flag is set and become null otherwise.
        /// </summary>
        public static OperatorShiftDefinitionType To(
            this Frt.IOperatorShiftDefinitionType x)
        => x.IsDefault()
            ? null :
            new OperatorShiftDefinitionType
            {
                ShifKey = x.ShiftKey.ToStr(),
                OperatorKey = x.OperatorKey.ToStr(),
                ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null,
                SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                ShiftOrder = x.ShiftOrder,
                ShiftCategory = To(x.ShiftCategory),
                ShiftCategorySpecified = x.ShiftCategorySpecified,
                ShiftDescription = x.ShiftDescription,
                ShiftStartTime = x.ShiftStartTime,
                ShiftEndTime = x.ShiftEndTime,
                ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
                Extension = To(x.Extension)
            };

        public static OperatorShiftDefinitionType[] To(this IOperatorShiftDefinitionType[] xs)
            => StanForD2010.Transform.To<IOperatorShiftDefinitionType, OperatorShiftDefinitionType>(
                xs,
                x => To(x));
        #endregion

        #region IRepairType
        /// <summary>
        /// The null-conditional hands null to EnumHelper when x is null instead of dereferencing
        /// it.
        /// </summary>
        public static OtherRepairReasonType To(this IRepairTypeOtherRepairReason x)
            => EnumHelper.To<OtherRepairReasonType>(x?.Value);

        /// <summary>
        /// First matching arm wins: Frt before V2p1, and anything else, including null, gives null.
        /// </summary>
        public static RepairType To(this IRepairType x)
        => x switch
        {
            Frt.IRepairType y => To(y),
            EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRepairType z => To(z),
            _ => null
        };

        /// <summary>
        /// Uses a plain null check rather than IsDefault; Item and RepairManufacturerCode are each
        /// converted through their matching To overloads.
        /// </summary>
        public static RepairType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRepairType x)
        => x == null
            ? null :
            new RepairType
            {
                Item = To(x.Item),
                RepairManufacturerCode = To(x.RepairManufacturerCode)
            };

        /// <summary>
        /// Same shape as the V2p1 form, but Item and RepairManufacturerCode resolve to the
        /// overloads for the Frt member types.
        /// </summary>
        public static RepairType To(this Frt.IRepairType x)
        => x == null
            ? null :
            new RepairType
            {
                Item = To(x.Item),
                RepairManufacturerCode= To(x.RepairManufacturerCode),
            };

        #region IAttachmentRepairReasonType
        /// <summary>
        /// These single-code conversions read x.Value directly, so x must not be null.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(
            this Frt.IAttachmentRepairReasonTypeElectricalCode x)
            => EnumHelper.To<HarvestingHeadElectricalRepairReasonCodeType>(x.Value);

        public static HarvestingHeadHydraulicsRepairReasonCodeType To(
            this Frt.IAttachmentRepairReasonTypeHydraulicsCode x)
            => EnumHelper.To<HarvestingHeadHydraulicsRepairReasonCodeType>(x.Value);

        public static HarvestingHeadMechanicalRepairReasonCodeType To(
            this Frt.IAttachmentRepairReasonTypeMechanicalCode x)
            => EnumHelper.To<HarvestingHeadMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Only the Frt form of the attachment reason is converted; any other implementation gives
        /// null after the default check.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(
            this IAttachmentRepairReasonType x)
            => x.IsDefault()
                ? null :
                x switch
                {
                    Frt.IAttachmentRepairReasonType y => To(y),
                    _ => null
                };

        /// <summary>
        /// Item holds one of three reason-code kinds. Whichever branch is present is converted by
        /// the overload for its type and placed in Item of a new reason object, so exactly one code
        /// is carried over.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(
            this Frt.IAttachmentRepairReasonType x)
        => x.IsDefault()
            ? null :
            x.Item.Match(
                y => new HarvestingHeadRepairReasonType { Item = To(y) },
                y => new HarvestingHeadRepairReasonType { Item = To(y) },
                y => new HarvestingHeadRepairReasonType { Item = To(y) });

        /// <summary>
        /// Only the first code in the array is used. LINQ First throws on a null or empty array;
        /// the null-conditional covers only a null first element.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(
            this Frt.IAttachmentRepairReasonTypeElectricalCode[] xs)
            => EnumHelper.To<HarvestingHeadElectricalRepairReasonCodeType>(
                xs.First()?.Value);

        /// <summary>
        /// Same first-element rule as the electrical array form above.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(
            this Frt.IAttachmentRepairReasonTypeHydraulicsCode[] xs)
            => EnumHelper.To<HarvestingHeadHydraulicsRepairReasonCodeType>(
                xs.First()?.Value);

        /// <summary>
        /// Same first-element rule as the electrical array form above.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType To(
            this Frt.IAttachmentRepairReasonTypeMechanicalCode[] xs)
            => EnumHelper.To<HarvestingHeadMechanicalRepairReasonCodeType>(
                xs.First()?.Value);
        #endregion

        #region IHarvestingHeadRepairReasonType
        /// <summary>
        /// No null or default check here, so a null x fails on x.Item. The Item union is handled by
        /// the overload below.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(
            this IHarvestingHeadRepairReasonType x)
            => new HarvestingHeadRepairReasonType { Item = To(x.Item) };

        /// <summary>
        /// Each branch converts its code with the overload for that code type, and the result is
        /// boxed as object for Item.
        /// </summary>
        public static object To(
                    this OneOf<IHarvestingHeadElectricalRepairReasonCodeType,
                               IHarvestingHeadHydraulicsRepairReasonCodeType,
                               IHarvestingHeadMechanicalRepairReasonCodeType> x)
            => x.Match<object>(
                electrical => To(electrical),
                hydraulics => To(hydraulics),
                mechanical => To(mechanical));
        #endregion

        #region ILoaderLinkageRepairReasonType
        /// <summary>
        /// Frt is tested before V2p1; any other implementation, or null, gives null.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x)
        => x switch
        {
            Frt.ILoaderLinkageRepairReasonType y => To(y),
            EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILoaderLinkageRepairReasonType z => To(z),
            _ => null,
        };

        /// <summary>
        /// Default input gives null; otherwise only the Item union is converted, through the union
        /// overloads below.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILoaderLinkageRepairReasonType x)
        => x.IsDefault()
            ? null :
            new LoaderLinkageRepairReasonType { Item = To(x.Item), };

        public static LoaderLinkageRepairReasonType To(
            this Frt.ILoaderLinkageRepairReasonType x)
        => x.IsDefault()
            ? null :
            new LoaderLinkageRepairReasonType { Item = To(x.Item), };

        /// <summary>
        /// Union of the unprefixed code interfaces; each branch goes to the matching single-code
        /// EnumHelper conversion below and is boxed as object.
        /// </summary>
        public static object To(
                    this OneOf<ILoaderLinkageRepairReasonTypeElectricalCode,
                               ILoaderLinkageRepairReasonTypeHydraulicsCode,
                               ILoaderLinkageRepairReasonTypeMechanicalCode> x)
            => x.Match<object>(
                y => To(y),
                y => To(y),
                y => To(y));

        /// <summary>
        /// The version 4.0 codes are the version 4.0 interfaces, so the version 4.0 item gets its
        /// own overload. Each branch goes to the same code conversion as above.
        /// </summary>
        public static object To(
                    this OneOf<Frt.ILoaderLinkageRepairReasonTypeElectricalCode,
                               Frt.ILoaderLinkageRepairReasonTypeHydraulicsCode,
                               Frt.ILoaderLinkageRepairReasonTypeMechanicalCode> x)
            => x.Match<object>(
                y => To(y),
                y => To(y),
                y => To(y));

        /// <summary>
        /// Converts Value to the target enum through EnumHelper; x must not be null.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType To(
            this ILoaderLinkageRepairReasonTypeElectricalCode x)
            => EnumHelper.To<LoaderLinkageElectricalRepairReasonCodeType>(x.Value);

        public static LoaderLinkageHydraulicsRepairReasonCodeType To(
            this ILoaderLinkageRepairReasonTypeHydraulicsCode x)
            => EnumHelper.To<LoaderLinkageHydraulicsRepairReasonCodeType>(x.Value);

        public static LoaderLinkageMechanicalRepairReasonCodeType To(
            this ILoaderLinkageRepairReasonTypeMechanicalCode x)
            => EnumHelper.To<LoaderLinkageMechanicalRepairReasonCodeType>(x.Value);
        #endregion
        #endregion

        #region ShortDownTimeType
        /// <summary>
        /// Copies the interval start and end times and converts the filter category; default input
        /// gives null.
        /// </summary>
        public static ReportIntervalType To(
            this IReportIntervalType x)
        => x.IsDefault()
            ? null :
            new ReportIntervalType
            {
                ReportStartTime = x.ReportStartTime,
                ReportEndTime = x.ReportEndTime,
                ReportFilterCategory = To(x.ReportFilterCategory)
            };

        /// <summary>
        /// Frt individual entries go through the overload below, which can turn them into frequency
        /// entries. V3p2 and V2p1 individual entries and V3p1 and V2p1 frequency entries are
        /// wrapped by the matching constructor. The first matching arm wins, and anything else
        /// gives null.
        /// </summary>
        public static ShortDownTimeType To(
            this IShortDownTimeType x)
        => x switch
        {
            Frt.IIndividualShortDownTimeType y => To(y),
            V3p2.IIndividualShortDownTimeType z => new IndividualShortDownTimeType(z),
            V2p1.IIndividualShortDownTimeType z => new IndividualShortDownTimeType(z),
            V3p1.IFrequencyShortDownTimesType z => new FrequencyShortDownTimesType(z),
            V2p1.IFrequencyShortDownTimesType z => new FrequencyShortDownTimesType(z),
            _ => null
        };

        /// <summary>
        /// In Frt data, frequency data rides in the Extension of an individual entry. When TryGet
        /// finds it, the entry and the extension data together build a FrequencyShortDownTimesType;
        /// otherwise the entry becomes an IndividualShortDownTimeType.
        /// </summary>
        public static ShortDownTimeType To(
            this Frt.IIndividualShortDownTimeType x)
        => Frt.FrequencyShortDownTimesExtension.TryGet(
            x.Extension, out var y)
        ? new FrequencyShortDownTimesType(x, y)
        : new IndividualShortDownTimeType(x);

        /// <summary>
        /// Each element is sent through the dispatcher above, so mixed versions and kinds may sit
        /// in one array.
        /// </summary>
        public static ShortDownTimeType[] To(this IShortDownTimeType[] xs)
            => StanForD2010.Transform.To<IShortDownTimeType, ShortDownTimeType>(
                xs,
                x => To(x));
        #endregion

        #region ISpeciesGroupDefinitionOperationalMonitoringType
        /// <summary>
        /// After the default check, each version is wrapped by its own constructor; for V2p1 the
        /// matched interface is the species group definition with details and key. Unmatched types
        /// give null.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType To(
            this ISpeciesGroupDefinitionOperationalMonitoringType x)
        => x.IsDefault()
            ? null :
            x switch
            {
                Frt.ISpeciesGroupDefinitionOperationalMonitoringType y => new SpeciesGroupDefinitionOperationalMonitoringType(y),
                V3p0.ISpeciesGroupDefinitionOperationalMonitoringType z => new SpeciesGroupDefinitionOperationalMonitoringType(z),
                V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType z => new SpeciesGroupDefinitionOperationalMonitoringType(z),
                _ => null
            };

        /// <summary>
        /// Each element is converted by the dispatcher above through the shared array helper.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType[] To(
            this ISpeciesGroupDefinitionOperationalMonitoringType[] xs)
            => StanForD2010.Transform.To<ISpeciesGroupDefinitionOperationalMonitoringType,
                  SpeciesGroupDefinitionOperationalMonitoringType>(
                xs,
                x => To(x));
        #endregion

        #region UnutilizedTimeCategoryType
        /// <summary>
        /// x.Value is read directly, so x must not be null.
        /// </summary>
        public static UnutilizedTimeCategoryType To(
            this IIndividualUnutilizedTimeCategoryType x)
            => EnumHelper.To<UnutilizedTimeCategoryType>(x.Value);
        #endregion

        #region Total Volumes
        /// <summary>
        /// The volume category is converted and the numeric Value copied as is; default input gives
        /// null.
        /// </summary>
        public static TotalForwardedVolumeType To(this ITotalForwardedVolumeType x)
            => x.IsDefault()
                ? null :
                new TotalForwardedVolumeType
                {
                    forwardedVolumeCategory = To(x.forwardedVolumeCategory),
                    Value = x.Value
                };

        public static TotalForwardedVolumeType[] To(this ITotalForwardedVolumeType[] xs)
            => StanForD2010.Transform.To<ITotalForwardedVolumeType, TotalForwardedVolumeType>(
                xs,
                x => To(x));

        /// <summary>
        /// Same pattern as the forwarded volume: category converted, Value copied, default input
        /// gives null.
        /// </summary>
        public static TotalVolumeOfHarvestedLogsType To(this ITotalVolumeOfHarvestedLogsType x)
            => x.IsDefault()
                ? null :
                new TotalVolumeOfHarvestedLogsType
                {
                    harvestedLogsVolumeCategory = To(x.harvestedLogsVolumeCategory),
                    Value = x.Value
                };

        public static TotalVolumeOfHarvestedLogsType[] To(this ITotalVolumeOfHarvestedLogsType[] xs)
            => StanForD2010.Transform.To<ITotalVolumeOfHarvestedLogsType, TotalVolumeOfHarvestedLogsType>(
                xs,
                x => To(x));
        #endregion

        #region IClassifiedProductDefinitionProductInstructionType
        /// <summary>
        /// Arms are tested from Frt down to V2p1 and the first match wins; any other
        /// implementation, or null, gives null.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(
            this IClassifiedProductDefinitionProductInstructionType x)
            => x switch
            {
                Frt.IClassifiedProductDefinitionProductInstructionType y => To(y),
                V3p1.IClassifiedProductDefinitionProductInstructionType z => To(z),
                V3p0.IClassifiedProductDefinitionProductInstructionType z => To(z),
                V2p1.IClassifiedProductDefinitionProductInstructionType z => To(z),
                _ => null
            };

        /// <summary>
        /// ProductInfo and ProductVersion use the generic To with explicit InfoType and VersionType
        /// targets, and ProductBuyer and SpeciesGroupUserID pass false as the second argument.
        /// ProductPresentationOrder and ProductDescription are not set, so they keep their default.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(
            this V2p1.IClassifiedProductDefinitionProductInstructionType x)
        => x.IsDefault()
            ? null :
            new ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductInfo = To<InfoType>(x.ProductInfo),
                ProductVersion = To<VersionType>(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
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
        /// Differs from the V2p1 form in two ways: it uses the non-generic ProductInfo and
        /// ProductVersion conversions, and it also fills ProductPresentationOrder and
        /// ProductDescription. The remaining fields map the same way.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(
            this V3p0.IClassifiedProductDefinitionProductInstructionType x)
        => x.IsDefault()
            ? null :
            new ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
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
        #endregion
    }
}
