/*
 * Converts StanForD 2010 operational-monitoring data from the versioned input interfaces (V2p1,
 * V3p4, V4p0 and this namespace's own) into the concrete V3p3 types, as overloads of the extension
 * method To on a partial static class. Dispatchers on a shared interface test for the V4p0 shape
 * first, then V2p1, and hand off to the version-specific overload; any other implementation yields
 * null. OneOf overloads use Match to route whichever alternative is held to its own To, boxed as
 * object because the alternatives map to different target types. Array overloads apply the element
 * conversion through the shared xs.To(selector) helper. Two methods do more than copy fields: one
 * folds marked V4p0 work-time records into combined records, and one pairs each operator's login
 * and logout events into login-time records.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System;
    using System.Collections.Generic;
    using StanForD2010 = global::EvdaNix.Schema.StanForD.StanForD2010;
    using V2p1 = global::EvdaNix.Schema.StanForD.StanForD2010.V2p1;
    using V3p4 = global::EvdaNix.Schema.StanForD.StanForD2010.V3p4;
    using V4p0 = global::EvdaNix.Schema.StanForD.StanForD2010.V4p0;

    public static partial class Transform
    {
        /// <summary>
        /// A null input yields MachineDownTimeType.GetDefault() rather than null, unlike most
        /// converters here, so callers always receive a down-time object from this overload.
        /// </summary>
        public static MachineDownTimeType To(this V3p4.IMachineDownTimeType x) =>
            x != null
                ? new()
                {
                    Item = x.Item.To(),
                    SpareParts = x.SpareParts.To()
                }
                : MachineDownTimeType.GetDefault();

        /// <summary>
        /// The text value is parsed with EnumHelper.TryParse; a value that does not parse falls
        /// back to the enum's default member instead of throwing.
        /// </summary>
        public static MaintenanceCodeType To(this IMaintenanceTypeMaintenanceStandardCode x) =>
            EnumHelper.TryParse<MaintenanceCodeType>(x.Value, out var y) ? y : default;

        /// <summary>
        /// V4p0 is tested before V2p1, so an object implementing both interfaces takes the V4p0
        /// route; null or any other implementation gives null.
        /// </summary>
        public static MaintenanceType To(this IMaintenanceType x) =>
            x is V4p0.IMaintenanceType v4 ? v4.To() :
            x is V2p1.IMaintenanceType v2 ? v2.To() :
            null;

        public static MaintenanceType To(this V2p1.IMaintenanceType x) =>
            x != null
                ? new()
                {
                    MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                    MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
                }
                : null;

        public static MaintenanceType To(this V4p0.IMaintenanceType x) =>
            x != null
                ? new()
                {
                    MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                    MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
                }
                : null;

        public static ManufacturerCodeType To(this IManufacturerCodeType x) =>
            x != null
                ? new()
                {
                    Code = x.Code,
                    CodeDescription = x.CodeDescription
                }
                : null;

        public static MonitoringSettingsType To(this IMonitoringSettingsType x) =>
            x is V4p0.IMonitoringSettingsType v4 ? v4.To() :
            x is V2p1.IMonitoringSettingsType v2 ? v2.To() :
            null;

        /// <summary>
        /// Records reporting IsDefault become null rather than an empty settings object; the key is
        /// copied unchanged.
        /// </summary>
        public static MonitoringSettingsType To(this V2p1.IMonitoringSettingsType x) =>
            !x.IsDefault()
                ? new()
                {
                    MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                    MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                    MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                    MonitoringSettingsKey = x.MonitoringSettingsKey
                }
                : null;

        /// <summary>
        /// Same mapping as the V2p1 overload except that the key goes through ToStr before it is
        /// stored in the string key of the target.
        /// </summary>
        public static MonitoringSettingsType To(this V4p0.IMonitoringSettingsType x) =>
            !x.IsDefault()
                ? new()
                {
                    MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                    MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                    MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                    MonitoringSettingsKey = x.MonitoringSettingsKey.ToStr()
                }
                : null;

        /// <summary>
        /// Each element is converted by the dispatcher above, so elements of an unrecognized
        /// version come out as null entries.
        /// </summary>
        public static MonitoringSettingsType[] To(this IMonitoringSettingsType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Match invokes only the lambda for the alternative actually held; each lambda resolves at
        /// compile time to the To overload for that alternative's interface.
        /// </summary>
        public static object To(this OneOf<IAttachmentRepairReasonType, ICarrierRepairReasonType, ILoaderLinkageRepairReasonType, IRepairTypeOtherRepairReason> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To()
            );

        public static object To(this OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To()
            );

        public static object To(this OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To()
            );

        /// <summary>
        /// A combined V2p1 record and an individual record each go to their own overload; the
        /// result is object because the two map to different V3p3 types.
        /// </summary>
        public static object To(this OneOf<V2p1.ICombinedMachineWorkTimeType, StanForD2010.IIndividualMachineWorkTimeType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To()
            );

        /// <summary>
        /// Converts element by element without the combining logic of the individual-record array
        /// overload, so V2p1 combined records pass through as they are.
        /// </summary>
        public static object[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, StanForD2010.IIndividualMachineWorkTimeType>[] xs) => xs.To(x => x.To());

        /// <summary>
        /// The four down-time kinds each map through their dispatcher, so a V2p1 or V4p0 source is
        /// handled per alternative.
        /// </summary>
        public static object To(this OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To()
            );

        public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To()
            );

        public static object To(this OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To()
            );

        public static object[] To(this OneOf<IForwarderDataType, IHarvesterDataType>[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Converts a sequence of individual work-time records, folding marked V4p0 records into
        /// combined records as it goes. The variable combined carries state across iterations, so
        /// the input order decides which combined record a marked entry joins. The result mixes
        /// IndividualMachineWorkTimeType and CombinedMachineWorkTimeType objects in input order. It
        /// is null for null or empty input and also when every record was skipped as default.
        /// </summary>
        public static object[] To(this StanForD2010.IIndividualMachineWorkTimeType[] xs)
        {
            // Returning early keeps the null-for-nothing contract that the final Count check also
            // enforces.
            if (xs.IsNullOrEmpty()) return null;

            var z = new List<object>(xs.Length);
            // Stays null until a marked run-time record with OtherMachineData appears; later
            // entries mutate whichever instance is held here.
            CombinedMachineWorkTimeType combined = null;

            foreach (var x in xs)
            {
                // Default records are dropped entirely and do not close or open a combined record.
                if (x.IsDefault()) continue;
                // Only V4p0 records can be combined; records of the other versions are always
                // emitted as individual records.
                if (x is V4p0.IIndividualMachineWorkTimeType v4)
                {
                    // Marked records are read in order. One with OtherMachineData opens a new
                    // combined record, and each later marked record attaches to the most recently
                    // opened one. A marked record before the first one with OtherMachineData
                    // stays an individual record.
                    if (V4p0.MonitoringTimeTypeExtension.ExtensionContains(x.Extension, nameof(CombinedMachineWorkTimeType)) && (combined != null || (v4.Item.IsT1 && x.OtherMachineData != null)))
                    {
                        // The branches below rely on the Item alternatives being exclusive: run
                        // time (T1), down time (T0) or unutilized time (T2).
                        if (v4.Item.IsT1)
                        {
                            // A marked run-time record with OtherMachineData always opens a fresh
                            // combined record, even when one is already open, so the earlier one
                            // stops receiving entries.
                            if (x.OtherMachineData != null)
                            {
                                // The end time is start plus length in seconds, for example a
                                // start of 08:00:00 with MonitoringTimeLength 3600 gives 09:00:00.
                                // The marker is removed from Extension so it does not reappear in
                                // the output.
                                combined = new()
                                {
                                    OperatorKey = v4.OperatorKey.ToStr(),
                                    StartTime = v4.MonitoringStartTime,
                                    ObjectKey = v4.ObjectKey.ToStr(),
                                    SubObjectKey = v4.SubObjectKey.ToStr(),
                                    MonitoringSettingsKey = v4.MonitoringSettingsKey.ToStr(),
                                    OtherMachineData = x.OtherMachineData.To(),
                                    CombinedEndTime = v4.MonitoringStartTime.AddSeconds(v4.MonitoringTimeLength),
                                    Extension = V4p0.MonitoringTimeTypeExtension.Remove(x.Extension.To(), nameof(CombinedMachineWorkTimeType))
                                };
                                // The combined record is added to the output when it is opened;
                                // later additions modify the same instance already in the list.
                                z.Add(combined);
                            }
                            else
                            {
                                // combined is non-null here, because with OtherMachineData null
                                // the entry condition could only pass through combined != null.
                                // The run-time category is converted to its combined form using
                                // this record's length.
                                combined.CombinedMachineRunTime = combined.CombinedMachineRunTime.Add(v4.Item.AsT1.To().ToCombined(v4.MonitoringTimeLength));
                            }
                        }

                        // As with run time without OtherMachineData, a down-time record reaches
                        // here only when a combined record is already open, so combined is
                        // non-null.
                        if (v4.Item.IsT0)
                            combined.CombinedMachineDownTime = combined.CombinedMachineDownTime.Add(new CombinedMachineDownTimeType(v4));

                        // The unutilized entry keeps this record's own start time and length, with
                        // StartTimeSpecified set so the start time is kept, and strips the
                        // combined marker from its Extension.
                        if (v4.Item.IsT2)
                            combined.CombinedUnutilizedTime = combined.CombinedUnutilizedTime.Add(new()
                            {
                                StartTime = v4.MonitoringStartTime,
                                StartTimeSpecified = true,
                                TimeLength = v4.MonitoringTimeLength,
                                UnutilizedTimeCategory = (v4.Item.AsT2?.Value).To<UnutilizedTimeCategoryType>(),
                                Extension = V4p0.MonitoringTimeTypeExtension.Remove(x.Extension.To(), nameof(CombinedMachineWorkTimeType))
                            });
                    }
                    else
                        z.Add(new IndividualMachineWorkTimeType(v4));
                }
                else if (x is IIndividualMachineWorkTimeType current)
                    z.Add(new IndividualMachineWorkTimeType(current));
                else if (x is V2p1.IIndividualMachineWorkTimeType former)
                    z.Add(new IndividualMachineWorkTimeType(former));
            }

            // Covers input that was not empty but whose records were all skipped as default.
            return z.Count == 0 ? null : z.ToArray();
        }

        /// <summary>
        /// The header's ModificationDate is passed to the machine conversion, or null when the
        /// header is absent.
        /// </summary>
        public static OperationalMonitoringType To(this IOperationalMonitoringType x) =>
            !x.IsDefault()
                ? new()
                {
                    OperationalMonitoringHeader = x.OperationalMonitoringHeader.To(),
                    Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate),
                    Extension = x.Extension.To()
                }
                : null;

        /// <summary>
        /// Only the V4p0 path receives the work-time records. The as cast yields null when the
        /// array's runtime type is not a V4p0 record array, for example a base-interface array
        /// holding V4p0 elements.
        /// </summary>
        public static OperatorWorkTimeType To(this StanForD2010.IOperatorWorkTimeType x, StanForD2010.IIndividualMachineWorkTimeType[] ys) =>
            x.IsDefault()
                ? null
                : x is V4p0.IOperatorWorkTimeType v4
                    ? new(v4, ys as V4p0.IIndividualMachineWorkTimeType[])
                    : x is IOperatorWorkTimeType current
                        ? new(current)
                        : x is V2p1.IOperatorWorkTimeType former
                            ? new(former)
                            : null;

        /// <summary>
        /// The same ys array, null by default, is shared by every element's conversion.
        /// </summary>
        public static OperatorWorkTimeType[] To(this StanForD2010.IOperatorWorkTimeType[] xs, StanForD2010.IIndividualMachineWorkTimeType[] ys = null) => xs.To(x => x.To(ys));

        /// <summary>
        /// Returns null for a default input; Items is converted through its own overload.
        /// </summary>
        public static OtherMachineDataType To(this IOtherMachineDataType x) =>
            !x.IsDefault()
                ? new()
                {
                    EngineTime = x.EngineTime,
                    DrivenDistance = x.DrivenDistance,
                    FuelConsumption = x.FuelConsumption,
                    Items = x.Items.To()
                }
                : null;

        /// <summary>
        /// Dispatch order matches the other dispatchers: V4p0 first, then V2p1, otherwise null.
        /// </summary>
        public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x) =>
            x is V4p0.IOtherMachineDownTimeType v4 ? v4.To() :
            x is V2p1.IOtherMachineDownTimeType v2 ? v2.To() :
            null;

        public static OtherMachineDownTimeType To(this V2p1.IOtherMachineDownTimeType x) =>
            x != null
                ? new()
                {
                    OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                    OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
                }
                : null;

        public static OtherMachineDownTimeType To(this V4p0.IOtherMachineDownTimeType x) =>
            x != null
                ? new()
                {
                    OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                    OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
                }
                : null;

        /// <summary>
        /// The text value is converted through the generic To&lt;T&gt; helper into the down-time
        /// code category enum.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x) => x.Value.To<OtherMachineDownTimeCodeCategoryType>();

        /// <summary>
        /// A default spare-parts entry becomes null rather than an object with empty fields.
        /// </summary>
        public static SparePartsType To(this ISparePartsType x) =>
            !x.IsDefault()
                ? new()
                {
                    SparePartIdentity = x.SparePartIdentity,
                    SparePartDescription = x.SparePartDescription,
                    SparePartsNoOfItems = x.SparePartsNoOfItems
                }
                : null;

        public static SparePartsType[] To(this ISparePartsType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Single-record conversion with the same version order as the array overload but with no
        /// combining, so marked V4p0 records become individual records here.
        /// </summary>
        public static object To(this StanForD2010.IIndividualMachineWorkTimeType x) =>
            x.IsDefault()
                ? null
                : x is V4p0.IIndividualMachineWorkTimeType v4
                    ? new IndividualMachineWorkTimeType(v4)
                    : x is IIndividualMachineWorkTimeType current
                        ? new IndividualMachineWorkTimeType(current)
                        : x is V2p1.IIndividualMachineWorkTimeType former
                            ? new IndividualMachineWorkTimeType(former)
                            : null;

        /// <summary>
        /// Each of the three item kinds is converted by its own overload.
        /// </summary>
        public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To()
            );

        /// <summary>
        /// V4p0 items carry V4p0-specific down-time and unutilized interfaces, so they need their
        /// own OneOf overload.
        /// </summary>
        public static object To(this OneOf<V4p0.IMachineDownTimeType, IMachineRunTimeCategoryType, V4p0.IIndividualUnutilizedTimeCategoryType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To()
            );

        /// <summary>
        /// Pairs login and logout events per operator key into login-time records. A dictionary
        /// holds the open record for each key. The first event for a key opens a record, and the
        /// next event for that key moves it to the output list and removes it from the dictionary
        /// while still updating it. Events therefore pair strictly as first/second, third/fourth
        /// per operator whatever their category. A record left with a single event is never
        /// returned. Input with no completed pair gives an empty array, not null.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginEventType[] xs)
        {
            if (xs.IsNullOrEmpty()) return null;

            var retval = new Dictionary<string, OperatorLoginTimeType>();
            var loginoffs = new List<OperatorLoginTimeType>();

            foreach (var x in xs)
            {
                // Keys are compared after ToStr, so events are grouped by the string form of the
                // operator key.
                var key = x.OperatorKey.ToStr();
                if (!retval.TryGetValue(key, out var login))
                {
                    login = new()
                    {
                        OperatorKey = key
                    };
                    retval.Add(key, login);
                }
                else
                {
                    // The record is queued before the event is applied; the updates below still
                    // reach it because the reference in login is kept.
                    loginoffs.Add(login);
                    retval.Remove(key);
                }

                // A default MonitoringStartTime is how the code detects that no event has set the
                // start yet.
                if (x.operatorLoginEventCategory == IOperatorLoginEventCategoryType.Login)
                {
                    // A login that follows a logout on the same record takes its length from both
                    // times, then the login time replaces the start.
                    if (login.MonitoringStartTime != default(DateTime)) login.MonitoringTimeLength = x.EventTime.ToTimeSpanInSecondsAsString(login.MonitoringStartTime);
                    login.MonitoringStartTime = x.EventTime;
                    login.OperatorLogInCoordinates = x.EventCoordinates.To();
                }
                else
                {
                    if (login.MonitoringStartTime != default(DateTime))
                    {
                        // Usual case: for a login then a logout, the length is derived by
                        // ToTimeSpanInSecondsAsString from the login start and the logout time.
                        login.MonitoringTimeLength = login.MonitoringStartTime.ToTimeSpanInSecondsAsString(x.EventTime);
                    }
                    else
                    {
                        // A logout that opens a record supplies the start time, which a later
                        // login on that record then uses to compute the length.
                        login.MonitoringStartTime = x.EventTime;
                    }

                    login.OperatorLogOutCoordinates = x.EventCoordinates.To();
                }
            }

            return loginoffs.ToArray();
        }

        /// <summary>
        /// Copies an already-formed login-time record; a default input becomes null.
        /// </summary>
        public static OperatorLoginTimeType To(this IOperatorLoginTimeType x) =>
            !x.IsDefault()
                ? new()
                {
                    OperatorKey = x.OperatorKey,
                    MonitoringStartTime = x.MonitoringStartTime,
                    MonitoringTimeLength = x.MonitoringTimeLength,
                    OperatorLogInCoordinates = x.OperatorLogInCoordinates.To(),
                    OperatorLogOutCoordinates = x.OperatorLogOutCoordinates.To()
                }
                : null;

        public static OperatorLoginTimeType[] To(this IOperatorLoginTimeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// V4p0 is checked before V2p1, as in the other dispatchers.
        /// </summary>
        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x) =>
            x is V4p0.IOperatorShiftDefinitionType v4 ? v4.To() :
            x is V2p1.IOperatorShiftDefinitionType v2 ? v2.To() :
            null;

        /// <summary>
        /// V2p1 values are copied directly, including the ShifKey field and the Specified flags.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V2p1.IOperatorShiftDefinitionType x) =>
            !x.IsDefault()
                ? new()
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
                }
                : null;

        /// <summary>
        /// Object and sub-object keys are taken only when their Specified flags are set and become
        /// null otherwise; the other keys always go through ToStr.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V4p0.IOperatorShiftDefinitionType x) =>
            !x.IsDefault()
                ? new()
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
                }
                : null;

        public static OperatorShiftDefinitionType[] To(this IOperatorShiftDefinitionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// The null-conditional passes a null value on to To&lt;OtherRepairReasonType&gt; when the
        /// input itself is null.
        /// </summary>
        public static OtherRepairReasonType To(this IRepairTypeOtherRepairReason x) => (x?.Value).To<OtherRepairReasonType>();

        /// <summary>
        /// Dispatches to the version-specific repair conversion, V4p0 first.
        /// </summary>
        public static RepairType To(this IRepairType x) =>
            x is V4p0.IRepairType v4 ? v4.To() :
            x is V2p1.IRepairType v2 ? v2.To() :
            null;

        /// <summary>
        /// The repair item is converted through the OneOf overload that matches its alternatives.
        /// </summary>
        public static RepairType To(this V2p1.IRepairType x) =>
            x != null
                ? new()
                {
                    Item = x.Item.To(),
                    RepairManufacturerCode = x.RepairManufacturerCode.To()
                }
                : null;

        /// <summary>
        /// Same shape as the V2p1 overload; Item resolves to the OneOf overload matching the V4p0
        /// item alternatives.
        /// </summary>
        public static RepairType To(this V4p0.IRepairType x) =>
            x != null
                ? new()
                {
                    Item = x.Item.To(),
                    RepairManufacturerCode = x.RepairManufacturerCode.To()
                }
                : null;
    }
}
