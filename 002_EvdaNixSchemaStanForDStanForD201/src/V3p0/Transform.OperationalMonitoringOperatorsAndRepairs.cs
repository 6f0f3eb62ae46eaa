/*
 * Converts operational monitoring data, such as monitoring settings, work times, operator logins
 * and shifts, down times, repairs and spare parts, from interface-typed input models into the V3p0
 * classes, as extension methods on the partial Transform class. Most single-object converters
 * return null for default input and otherwise copy fields, turning keys into strings with ToStr.
 * Array overloads hand each element to the single-object converter through the generic To helper.
 * OneOf overloads use Match to pick the converter for whichever branch is held, and version
 * overloads switch on the runtime interface and return null for cases they do not handle. Two
 * converters keep state across their input array: the individual work time converter folds marked
 * entries into combined records, and the login event converter pairs events per operator key.
 */
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// A default input gives null rather than an empty object; the three filter times are
        /// copied unchanged and only the key is converted to a string.
        /// </summary>
        public static MonitoringSettingsType To(this V4p0.IMonitoringSettingsType x) =>
            x.IsDefault()
                ? null
                : new MonitoringSettingsType
                {
                    MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                    MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                    MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                    MonitoringSettingsKey = x.MonitoringSettingsKey.ToStr()
                };

        /// <summary>
        /// Each element is converted by the single-object overload above, so default elements
        /// become null entries.
        /// </summary>
        public static MonitoringSettingsType[] To(this IMonitoringSettingsType[] xs) =>
            xs.To<IMonitoringSettingsType, MonitoringSettingsType>(x => x.To());

        /// <summary>
        /// Match runs only the lambda for the branch actually held; the result is typed object
        /// because each branch converts to a different V3p0 class.
        /// </summary>
        public static object To(
            this OneOf<IAttachmentRepairReasonType, ICarrierRepairReasonType, ILoaderLinkageRepairReasonType,
                IRepairTypeOtherRepairReason> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To());

        /// <summary>
        /// Picks the carrier repair code converter for the air, electrical, hydraulics or
        /// mechanical branch held.
        /// </summary>
        public static object To(
            this OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType,
                ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To());

        /// <summary>
        /// Same dispatch as the attachment variant above, but with harvesting head and other repair
        /// reasons as branches.
        /// </summary>
        public static object To(
            this OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType,
                IOtherRepairReasonType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To());

        /// <summary>
        /// A V2p1 combined work time and an individual work time convert to different classes,
        /// hence the object result.
        /// </summary>
        public static object To(
            this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To());

        /// <summary>
        /// Each union element is resolved separately, so the result array can mix combined and
        /// individual work time objects.
        /// </summary>
        public static object[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs) =>
            xs.To<OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>, object>(x => x.To());

        /// <summary>
        /// Down time kinds (disturbance, maintenance, other, repair) each go through their own
        /// converter.
        /// </summary>
        public static object To(
            this OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To());

        /// <summary>
        /// Forwarder and harvester data produce different classes, so the caller receives object.
        /// </summary>
        public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To());

        /// <summary>
        /// Only three loader linkage code kinds exist here, so Match takes three lambdas.
        /// </summary>
        public static object To(
            this OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType,
                ILoaderLinkageMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To());

        /// <summary>
        /// Element-wise conversion of the forwarder or harvester union through the overload above.
        /// </summary>
        public static object[] To(this OneOf<IForwarderDataType, IHarvesterDataType>[] xs) =>
            xs.To<OneOf<IForwarderDataType, IHarvesterDataType>, object>(x => x.To());

        /// <summary>
        /// Flattens individual work times into the older model. A V4p0 entry whose extension holds
        /// the "CombinedMachineWorkTimeType" marker is folded back into a combined entry. Every
        /// other entry becomes one individual entry. Order matters here. A flagged run-time entry
        /// with OtherMachineData opens a group. Each flagged entry after it joins the most recent
        /// group, even when unflagged entries lie in between. A flagged entry before any opener
        /// stays one individual entry.
        /// </summary>
        public static object[] To(this IIndividualMachineWorkTimeType[] xs)
        {
            // Null and empty input both give null, never an empty array.
            if (xs.IsNullOrEmpty())
                return null;

            // The input length is an upper bound, since several inputs can collapse into one
            // combined entry.
            var cs = new List<object>(xs.Length);
            // The currently open group. It is never reset inside the loop, so once set it keeps
            // receiving flagged entries until a later opener replaces it.
            CombinedMachineWorkTimeType combined = null;
            foreach (var y in xs)
            {
                // Default entries contribute nothing, not even an individual entry.
                if (y.IsDefault())
                    continue;

                // Only V4p0 entries can be folded. A flagged entry goes into the combined path
                // when a group is already open, or when its Item is the second OneOf branch and it
                // has OtherMachineData, which lets it open the first group.
                if (y is V4p0.IIndividualMachineWorkTimeType y1)
                    if (y.Extension.ExtensionContains("CombinedMachineWorkTimeType") && (combined != null || (y1.Item.IsT1 && y.OtherMachineData != null)))
                    {
                        // An Item value that matches none of the three cases adds nothing to the
                        // output.
                        switch (y1.Item.Value)
                        {
                            case IMachineRunTimeCategoryType m:
                                // A run-time entry with OtherMachineData opens a new group even if
                                // one is already open; the earlier group stays in the output but
                                // receives no more entries. The opener's span sets the group's
                                // end, e.g. a start of 08:00:00 with MonitoringTimeLength 3600
                                // gives a CombinedEndTime of 09:00:00, and the marker is removed
                                // from the copied extension.
                                if (y.OtherMachineData != null)
                                {
                                    // The entry carrying OtherMachineData starts a new CombinedMachineWorkTimeType.
                                    combined = new CombinedMachineWorkTimeType
                                    {
                                        OperatorKey = y1.OperatorKey.ToStr(),
                                        StartTime = y1.MonitoringStartTime,
                                        ObjectKey = y1.ObjectKey.ToStr(),
                                        SubObjectKey = y1.SubObjectKey.ToStr(),
                                        MonitoringSettingsKey = y1.MonitoringSettingsKey.ToStr(),
                                        OtherMachineData = y.OtherMachineData.To(),
                                        CombinedEndTime = y1.MonitoringStartTime.AddSeconds(y1.MonitoringTimeLength),
                                        Extension = y.Extension.To()
                                            .Remove("CombinedMachineWorkTimeType")
                                    };
                                    // The group is placed in the output when it opens; later
                                    // entries change this same object, so its position follows the
                                    // opener.
                                    cs.Add(combined);
                                }
                                else
                                {
                                    // A run-time entry without OtherMachineData can only get here
                                    // with a group open, and it adds a combined run-time record
                                    // built from its category and length.
                                    combined.CombinedMachineRunTime =
                                        combined.CombinedMachineRunTime.Add(
                                            m.To().ToCombined(y1.MonitoringTimeLength));
                                }

                                break;
                            // The whole V4p0 entry is passed to the combined down time
                            // constructor.
                            case IMachineDownTimeType _:
                                combined.CombinedMachineDownTime = combined.CombinedMachineDownTime.Add(
                                    new CombinedMachineDownTimeType(y1));
                                break;
                            // Only the length and the category, mapped to the V3p0 enum, are kept
                            // for unutilized time.
                            case IIndividualUnutilizedTimeCategoryType un:
                                combined.CombinedUnutilizedTime = combined.CombinedUnutilizedTime.Add(
                                    new CombinedUnutilizedTimeType
                                    {
                                        TimeLength = y1.MonitoringTimeLength,
                                        UnutilizedTimeCategory = un.Value.To<UnutilizedTimeCategoryType>()
                                    });
                                break;
                        }
                    }
                    else
                    {
                        // Unflagged entries, and flagged ones that arrive before any group has
                        // opened, stay as one individual entry each.
                        cs.Add(new IndividualMachineWorkTimeType(y1));
                    }
                else if (y is V3p3.IIndividualMachineWorkTimeType y2)
                    cs.Add(new IndividualMachineWorkTimeType(y2));
                else if (y is V2p1.IIndividualMachineWorkTimeType y3)
                    cs.Add(new IndividualMachineWorkTimeType(y3));
            }

            // If every input was default, null is returned instead of an empty array.
            return cs.Count == 0 ? null : cs.ToArray();
        }

        /// <summary>
        /// The header's ModificationDate is passed to the machine converter; the null-conditional
        /// gives null when the header is missing.
        /// </summary>
        public static OperationalMonitoringType To(this IOperationalMonitoringType x) =>
            x.IsDefault()
                ? null
                : new OperationalMonitoringType
                {
                    OperationalMonitoringHeader = x.OperationalMonitoringHeader.To(),
                    Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate),
                    Extension = x.Extension.To()
                };

        /// <summary>
        /// ys is used only in the V4p0 case. The as cast gives null when the array's runtime type
        /// is not a V4p0 array, and the constructor then receives null.
        /// </summary>
        public static OperatorWorkTimeType To(this IOperatorWorkTimeType x,
            IIndividualMachineWorkTimeType[] ys)
        {
            if (x.IsDefault())
                return null;

            switch (x)
            {
                case V4p0.IOperatorWorkTimeType z:
                    return new OperatorWorkTimeType(z, ys as V4p0.IIndividualMachineWorkTimeType[]);
                case V3p3.IOperatorWorkTimeType y:
                    return new OperatorWorkTimeType(y);
                case V2p1.IOperatorWorkTimeType w:
                    return new OperatorWorkTimeType(w);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The same ys array, null by default, is passed to the conversion of every operator work
        /// time.
        /// </summary>
        public static OperatorWorkTimeType[] To(this IOperatorWorkTimeType[] xs,
            IIndividualMachineWorkTimeType[] ys = null) =>
            xs.To<IOperatorWorkTimeType, OperatorWorkTimeType>(x =>
                x.To(ys));

        /// <summary>
        /// Machine totals are copied as they are; Items goes through its own converter.
        /// </summary>
        public static OtherMachineDataType To(this IOtherMachineDataType x) =>
            x.IsDefault()
                ? null
                : new OtherMachineDataType
                {
                    EngineTime = x.EngineTime,
                    DrivenDistance = x.DrivenDistance,
                    FuelConsumption = x.FuelConsumption,
                    Items = x.Items.To()
                };

        /// <summary>
        /// Only V4p0 and V2p1 implementations are handled; any other implementation gives null.
        /// </summary>
        public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        {
            switch (x)
            {
                case V4p0.IOtherMachineDownTimeType v4:
                    return v4.To();
                case V2p1.IOtherMachineDownTimeType v2:
                    return v2.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Checks for null rather than IsDefault, so an input whose members are all default still
        /// yields an object.
        /// </summary>
        public static OtherMachineDownTimeType To(this V2p1.IOtherMachineDownTimeType x) =>
            x == null
                ? null
                : new OtherMachineDownTimeType
                {
                    OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                    OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
                };

        /// <summary>
        /// Same mapping as the V2p1 overload, reading the V4p0 members.
        /// </summary>
        public static OtherMachineDownTimeType To(this V4p0.IOtherMachineDownTimeType x) =>
            x == null
                ? null
                : new OtherMachineDownTimeType
                {
                    OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                    OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
                };

        /// <summary>
        /// The standard code value is mapped onto the V3p0 category enum by the generic To.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType
            To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x) =>
            x.Value.To<OtherMachineDownTimeCodeCategoryType>();

        /// <summary>
        /// Identity, description and item count are copied directly.
        /// </summary>
        public static SparePartsType To(this ISparePartsType x) =>
            x.IsDefault()
                ? null
                : new SparePartsType
                {
                    SparePartIdentity = x.SparePartIdentity,
                    SparePartDescription = x.SparePartDescription,
                    SparePartsNoOfItems = x.SparePartsNoOfItems
                };

        /// <summary>
        /// Element-wise conversion through the overload above.
        /// </summary>
        public static SparePartsType[] To(this ISparePartsType[] xs) =>
            xs.To<ISparePartsType, SparePartsType>(x => x.To());

        /// <summary>
        /// Converts one work time by its runtime version; the folding into combined records is done
        /// only by the array overload.
        /// </summary>
        public static object To(this IIndividualMachineWorkTimeType x)
        {
            if (x.IsDefault())
                return null;

            switch (x)
            {
                case V4p0.IIndividualMachineWorkTimeType v4:
                    return new IndividualMachineWorkTimeType(v4);
                case V3p3.IIndividualMachineWorkTimeType v3:
                    return new IndividualMachineWorkTimeType(v3);
                case V2p1.IIndividualMachineWorkTimeType v2:
                    return new IndividualMachineWorkTimeType(v2);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Down time, run-time category or unutilized category, each converted by its own overload.
        /// </summary>
        public static object To(
            this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x) =>
            x.Match<object>(y => y.To(), y => y.To(), y => y.To());

        /// <summary>
        /// Same as above, with the V4p0 down time and individual unutilized category branches.
        /// </summary>
        public static object To(
            this OneOf<V4p0.IMachineDownTimeType, IMachineRunTimeCategoryType, V4p0.IIndividualUnutilizedTimeCategoryType> x) =>
            x.Match<object>(y => y.To(), y => y.To(), y => y.To());

        /// <summary>
        /// Pairs events per operator key in input order. The first event for a key opens a record;
        /// the next event for that key completes the record, moves it to the result and frees the
        /// key, so a third event opens a new record. For example, a login at 08:00 followed by a
        /// logout at 12:00 gives one record that starts at 08:00 with a four-hour length.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginEventType[] xs)
        {
            if (xs.IsNullOrEmpty())
                return null;

            Dictionary<string, OperatorLoginTimeType> logins = new Dictionary<string, OperatorLoginTimeType>();
            var logouts = new List<OperatorLoginTimeType>();
            foreach (var x in xs)
            {
                string key = x.OperatorKey.ToStr();
                // On a repeat key the record is moved to the result before this event is applied,
                // so the event below still updates it.
                if (!logins.TryGetValue(key, out OperatorLoginTimeType y))
                {
                    y = new OperatorLoginTimeType
                    {
                        OperatorKey = key
                    };
                    logins.Add(key, y);
                }
                else
                {
                    logouts.Add(y);
                    logins.Remove(key);
                }

                // A login on a record that already has a start stores the span between the two
                // times, then moves the start to this event.
                if (x.operatorLoginEventCategory == IOperatorLoginEventCategoryType.Login)
                {
                    if (y.MonitoringStartTime != default)
                        y.MonitoringTimeLength = x.EventTime.ToTimeSpanInSecondsAsString(y.MonitoringStartTime);
                    y.MonitoringStartTime = x.EventTime;
                    y.OperatorLogInCoordinates = x.EventCoordinates.To();
                }
                else
                {
                    // A logout with no earlier start uses its own time as the start and gets no
                    // length.
                    if (y.MonitoringStartTime != default)
                        y.MonitoringTimeLength = y.MonitoringStartTime.ToTimeSpanInSecondsAsString(x.EventTime);
                    else
                        y.MonitoringStartTime = x.EventTime;
                    y.OperatorLogOutCoordinates = x.EventCoordinates.To();
                }
            }

            // Only completed pairs are returned; a key left with a single event is dropped, and
            // the result is an empty array when nothing paired.
            return logouts.ToArray();
        }

        /// <summary>
        /// OperatorKey is assigned without ToStr, unlike the V4p0 key conversions elsewhere.
        /// </summary>
        public static OperatorLoginTimeType To(this IOperatorLoginTimeType x) =>
            x.IsDefault()
                ? null
                : new OperatorLoginTimeType
                {
                    OperatorKey = x.OperatorKey,
                    MonitoringStartTime = x.MonitoringStartTime,
                    MonitoringTimeLength = x.MonitoringTimeLength,
                    OperatorLogInCoordinates = x.OperatorLogInCoordinates.To(),
                    OperatorLogOutCoordinates = x.OperatorLogOutCoordinates.To()
                };

        public static OperatorLoginTimeType[] To(this IOperatorLoginTimeType[] xs) =>
            xs.To<IOperatorLoginTimeType, OperatorLoginTimeType>(x => x.To());

        /// <summary>
        /// Only V4p0 and V2p1 shift definitions are handled; any other implementation gives null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IOperatorShiftDefinitionType v4:
                    return v4.To();
                case V2p1.IOperatorShiftDefinitionType v2:
                    return v2.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 keys are copied without conversion into ShifKey and the other key fields.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V2p1.IOperatorShiftDefinitionType x) =>
            x.IsDefault()
                ? null
                : new OperatorShiftDefinitionType
                {
                    ShifKey = x.ShifKey,
                    OperatorKey = x.OperatorKey,
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    ShiftOrder = x.ShiftOrder,
                    ShiftCategory = x.ShiftCategory.To(),
                    ShiftCategorySpecified = x.ShiftCategorySpecified,
                    ShiftDescription = x.ShiftDescription,
                    ShiftStartTime = x.ShiftStartTime,
                    ShiftEndTime = x.ShiftEndTime,
                    ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
                    Extension = x.Extension.To()
                };

        /// <summary>
        /// Object and sub-object keys are set only when their Specified flags are true, otherwise
        /// they stay null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V4p0.IOperatorShiftDefinitionType x) =>
            x.IsDefault()
                ? null
                : new OperatorShiftDefinitionType
                {
                    ShifKey = x.ShiftKey.ToStr(),
                    OperatorKey = x.OperatorKey.ToStr(),
                    ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null,
                    SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                    ShiftOrder = x.ShiftOrder,
                    ShiftCategory = x.ShiftCategory.To(),
                    ShiftCategorySpecified = x.ShiftCategorySpecified,
                    ShiftDescription = x.ShiftDescription,
                    ShiftStartTime = x.ShiftStartTime,
                    ShiftEndTime = x.ShiftEndTime,
                    ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
                    Extension = x.Extension.To()
                };

        /// <summary>
        /// Element-wise conversion through the version dispatcher above.
        /// </summary>
        public static OperatorShiftDefinitionType[] To(this IOperatorShiftDefinitionType[] xs) =>
            xs.To<IOperatorShiftDefinitionType, OperatorShiftDefinitionType>(x => x.To());

        /// <summary>
        /// The null-conditional lets a null reason reach the generic enum mapping as a null value.
        /// </summary>
        public static OtherRepairReasonType To(this IRepairTypeOtherRepairReason x) =>
            (x?.Value).To<OtherRepairReasonType>();

        /// <summary>
        /// Only V4p0 and V2p1 repairs are handled; any other implementation gives null.
        /// </summary>
        public static RepairType To(this IRepairType x)
        {
            switch (x)
            {
                case V4p0.IRepairType v4:
                    return v4.To();
                case V2p1.IRepairType v2:
                    return v2.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The reason item goes through the matching OneOf overload, and the manufacturer code
        /// through its own converter.
        /// </summary>
        public static RepairType To(this V2p1.IRepairType x) =>
            x == null
                ? null
                : new RepairType
                {
                    Item = x.Item.To(),
                    RepairManufacturerCode = x.RepairManufacturerCode.To()
                };

        /// <summary>
        /// Same mapping as the V2p1 overload, reading the V4p0 members.
        /// </summary>
        public static RepairType To(this V4p0.IRepairType x) =>
            x == null
                ? null
                : new RepairType
                {
                    Item = x.Item.To(),
                    RepairManufacturerCode = x.RepairManufacturerCode.To()
                };

        /// <summary>
        /// Attachment code values map onto the harvesting head enums; the hydraulics and mechanical
        /// overloads below do the same.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType
            To(this IAttachmentRepairReasonTypeElectricalCode x) => x.Value.To<HarvestingHeadElectricalRepairReasonCodeType>();

        public static HarvestingHeadHydraulicsRepairReasonCodeType
            To(this IAttachmentRepairReasonTypeHydraulicsCode x) => x.Value.To<HarvestingHeadHydraulicsRepairReasonCodeType>();

        public static HarvestingHeadMechanicalRepairReasonCodeType
            To(this IAttachmentRepairReasonTypeMechanicalCode x) => x.Value.To<HarvestingHeadMechanicalRepairReasonCodeType>();

        /// <summary>
        /// Only the V4p0 attachment reason is converted; any other implementation gives null.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IAttachmentRepairReasonType x)
        {
            if (x.IsDefault())
                return null;

            switch (x)
            {
                case V4p0.IAttachmentRepairReasonType v4:
                    return v4.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Whichever of the three code branches is held, its converted value becomes the Item of a
        /// new harvesting head reason.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this V4p0.IAttachmentRepairReasonType x) =>
            x.IsDefault()
                ? null
                : x.Item.Match(
                    y => new HarvestingHeadRepairReasonType { Item = y.To() },
                    y => new HarvestingHeadRepairReasonType { Item = y.To() },
                    y => new HarvestingHeadRepairReasonType { Item = y.To() });

        /// <summary>
        /// Only the first code is used. First requires a non-empty array, and the null-conditional
        /// covers a null first element.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType
            To(this IAttachmentRepairReasonTypeElectricalCode[] xs) => 
                (xs.First()?.Value).To<HarvestingHeadElectricalRepairReasonCodeType>();

        /// <summary>
        /// Same rule as the electrical overload: only the first element's value is mapped.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType
            To(this IAttachmentRepairReasonTypeHydraulicsCode[] xs) => 
            (xs.First()?.Value).To<HarvestingHeadHydraulicsRepairReasonCodeType>();

        /// <summary>
        /// Same rule again, for mechanical codes.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType
            To(this IAttachmentRepairReasonTypeMechanicalCode[] xs) => 
            (xs.First()?.Value).To<HarvestingHeadMechanicalRepairReasonCodeType>();

        /// <summary>
        /// There is no default check here, so x must not be null.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IHarvestingHeadRepairReasonType x) =>
            new HarvestingHeadRepairReasonType { Item = x.Item.To() };

        /// <summary>
        /// Each code kind goes to its own converter, chosen by the branch held.
        /// </summary>
        public static object To(
            this OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType,
                IHarvestingHeadMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(electrical => electrical.To(), hydraulics => hydraulics.To(), mechanical => mechanical.To());
    }
}
