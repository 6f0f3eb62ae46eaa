/*
 * Converts operational-monitoring data from the V2p1, V3p3, V3p4 and V4p0 interface models into
 * the V3p2 classes, using extension methods that are all named To. Interface-typed inputs are sent
 * to a version-specific overload by testing the runtime type, and arrays go through
 * StanForD2010.Transform.To, which applies the single-item overload to each element. OneOf unions
 * are unwrapped with Match, so only the case that is present gets converted. Two methods do more
 * than copy fields: one pairs operator login and logout events into login-time records, and one
 * merges marked V4p0 machine work-time entries into combined records.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        /// <summary>
        /// The first matching case wins, so an object that implements both interfaces is treated as
        /// V4p0. Type patterns never match null, so a null input, or one of any other version,
        /// gives null.
        /// </summary>
        public static MaintenanceType To(this IMaintenanceType x)
        {
            switch (x)
            {
                case V4p0.IMaintenanceType v4p0: return v4p0.To();
                case V2p1.IMaintenanceType v2p1: return v2p1.To();
                default: return null;
            }
        }

        /// <summary>
        /// Null gives null; the standard and manufacturer codes each go through their own To
        /// overloads.
        /// </summary>
        public static MaintenanceType To(this V2p1.IMaintenanceType x) => x == null
            ? null
            : new MaintenanceType
            {
                MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
            };

        public static MaintenanceType To(this V4p0.IMaintenanceType x) => x == null
            ? null
            : new MaintenanceType
            {
                MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
            };

        /// <summary>
        /// Unlike its neighbours, this reads x.Value with no null check, so x must not be null. A
        /// value that doesn't parse gives default(MaintenanceCodeType) rather than an error.
        /// </summary>
        public static MaintenanceCodeType To(this IMaintenanceTypeMaintenanceStandardCode x) => EnumHelper.TryParse(x.Value, out MaintenanceCodeType xx) ? xx : default;

        public static ManufacturerCodeType To(this IManufacturerCodeType x) => x == null
            ? null
            : new ManufacturerCodeType
            {
                Code = x.Code,
                CodeDescription = x.CodeDescription
            };

        /// <summary>
        /// V4p0 is tested first; null or an unlisted version gives null.
        /// </summary>
        public static MonitoringSettingsType To(this IMonitoringSettingsType x)
        {
            switch (x)
            {
                case V4p0.IMonitoringSettingsType v4p0: return v4p0.To();
                case V2p1.IMonitoringSettingsType v2p1: return v2p1.To();
                default: return null;
            }
        }

        /// <summary>
        /// Absence is judged by StanForD2010.Transform.IsDefault rather than by a null test, and
        /// the V2p1 key is copied as it is.
        /// </summary>
        public static MonitoringSettingsType To(this V2p1.IMonitoringSettingsType x) => StanForD2010.Transform.IsDefault(x)
            ? null
            : new MonitoringSettingsType
            {
                MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                MonitoringSettingsKey = x.MonitoringSettingsKey
            };

        /// <summary>
        /// The V4p0 key has a different type from the V3p2 key, so it is converted with ToStr; the
        /// three filter times are copied unchanged.
        /// </summary>
        public static MonitoringSettingsType To(this V4p0.IMonitoringSettingsType x) => StanForD2010.Transform.IsDefault(x)
            ? null
            : new MonitoringSettingsType
            {
                MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                MonitoringSettingsKey = StanForD2010.Transform.ToStr(x.MonitoringSettingsKey)
            };

        public static MonitoringSettingsType[] To(this IMonitoringSettingsType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IOperatorShiftDefinitionType v4p0: return v4p0.To();
                case V2p1.IOperatorShiftDefinitionType v2p1: return v2p1.To();
                default: return null;
            }
        }

        public static OperatorShiftDefinitionType To(this V2p1.IOperatorShiftDefinitionType x) => StanForD2010.Transform.IsDefault(x)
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
        /// ShiftKey maps onto the V3p2 property ShifKey. ObjectKey and SubObjectKey are converted
        /// only when their Specified flag is set and are null otherwise, so an unset key doesn't
        /// turn into a converted default value.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V4p0.IOperatorShiftDefinitionType x) => StanForD2010.Transform.IsDefault(x)
            ? null
            : new OperatorShiftDefinitionType
            {
                ShifKey = StanForD2010.Transform.ToStr(x.ShiftKey),
                OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                ObjectKey = x.ObjectKeySpecified ? StanForD2010.Transform.ToStr(x.ObjectKey) : null,
                SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null,
                ShiftOrder = x.ShiftOrder,
                ShiftCategory = x.ShiftCategory.To(),
                ShiftCategorySpecified = x.ShiftCategorySpecified,
                ShiftDescription = x.ShiftDescription,
                ShiftStartTime = x.ShiftStartTime,
                ShiftEndTime = x.ShiftEndTime,
                ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
                Extension = x.Extension.To()
            };

        public static OperatorShiftDefinitionType[] To(this IOperatorShiftDefinitionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Both coordinate sets go through their own To overloads; the start time and the length
        /// are copied unchanged.
        /// </summary>
        public static OperatorLoginTimeType To(this IOperatorLoginTimeType x) => StanForD2010.Transform.IsDefault(x)
            ? null
            : new OperatorLoginTimeType
            {
                OperatorKey = x.OperatorKey,
                MonitoringStartTime = x.MonitoringStartTime,
                MonitoringTimeLength = x.MonitoringTimeLength,
                OperatorLogInCoordinates = x.OperatorLogInCoordinates.To(),
                OperatorLogOutCoordinates = x.OperatorLogOutCoordinates.To()
            };

        public static OperatorLoginTimeType[] To(this IOperatorLoginTimeType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Builds one record from two consecutive events with the same operator key. The first
        /// event opens a record in dic; the second adds that record to the output and removes it
        /// from dic, and then still fills it in, because ys holds the same reference. Example: A
        /// logs in at 08:00 and out at 12:00, then logs in at 13:00. The result is one record that
        /// starts at 08:00, with its length taken between 08:00 and 12:00. The 13:00 event stays
        /// unpaired in dic and is never returned. Null or empty input gives null; input with no
        /// completed pair gives an empty array.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginEventType[] xs)
        {
            if (StanForD2010.Transform.IsNullOrEmpty(xs)) return null;

            // Holds the one open record per operator key, which lets events from different
            // operators interleave.
            var dic = new Dictionary<string, OperatorLoginTimeType>();
            var ys = new List<OperatorLoginTimeType>();

            foreach (var x in xs)
            {
                // The key is normalised with ToStr so that events for the same operator land on
                // the same dictionary entry.
                var k = StanForD2010.Transform.ToStr(x.OperatorKey);
                if (!dic.TryGetValue(k, out var r))
                {
                    r = new OperatorLoginTimeType
                    {
                        OperatorKey = k
                    };
                    dic.Add(k, r);
                }
                else
                {
                    // The output order follows the order in which each pair's second event
                    // arrives, not the order in which pairs were opened.
                    ys.Add(r);
                    dic.Remove(k);
                }

                // Only Login is tested; every other category is handled as a logout.
                if (x.operatorLoginEventCategory == IOperatorLoginEventCategoryType.Login)
                {
                    // A set start time here means a logout opened the pair. The length is then
                    // computed with the arguments in the reverse order from the logout branch, and
                    // the start is replaced with the login time.
                    if (r.MonitoringStartTime != default(DateTime)) r.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(x.EventTime, r.MonitoringStartTime);
                    r.MonitoringStartTime = x.EventTime;
                    r.OperatorLogInCoordinates = x.EventCoordinates.To();
                }
                else
                {
                    // A login came first, so the length runs from the login time to this event's
                    // time.
                    if (r.MonitoringStartTime != default(DateTime))
                    {
                        r.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(r.MonitoringStartTime, x.EventTime);
                    }
                    else
                    {
                        // A logout that opens a pair has no login time, so its own time becomes
                        // the start.
                        r.MonitoringStartTime = x.EventTime;
                    }
                    r.OperatorLogOutCoordinates = x.EventCoordinates.To();
                }
            }

            return ys.ToArray();
        }

        /// <summary>
        /// Unlike the standard-code conversions, x?.Value passes null to EnumHelper.To instead of
        /// throwing.
        /// </summary>
        public static OtherRepairReasonType To(this IRepairTypeOtherRepairReason x) => EnumHelper.To<OtherRepairReasonType>(x?.Value);

        /// <summary>
        /// V4p0 is tested first; null gives null.
        /// </summary>
        public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        {
            switch (x)
            {
                case V4p0.IOtherMachineDownTimeType v4p0: return v4p0.To();
                case V2p1.IOtherMachineDownTimeType v2p1: return v2p1.To();
                default: return null;
            }
        }

        public static OtherMachineDownTimeType To(this V2p1.IOtherMachineDownTimeType x) => x == null
            ? null
            : new OtherMachineDownTimeType
            {
                OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
            };

        public static OtherMachineDownTimeType To(this V4p0.IOtherMachineDownTimeType x) => x == null
            ? null
            : new OtherMachineDownTimeType
            {
                OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
            };

        /// <summary>
        /// x.Value is read without a null check, so x must not be null.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x) => EnumHelper.To<OtherMachineDownTimeCodeCategoryType>(x.Value);

        /// <summary>
        /// Engine time, distance and fuel are copied; Items goes through a union-array overload.
        /// </summary>
        public static OtherMachineDataType To(this IOtherMachineDataType x) => StanForD2010.Transform.IsDefault(x)
            ? null
            : new OtherMachineDataType
            {
                EngineTime = x.EngineTime,
                DrivenDistance = x.DrivenDistance,
                FuelConsumption = x.FuelConsumption,
                Items = x.Items.To()
            };

        public static SparePartsType To(this ISparePartsType x) => StanForD2010.Transform.IsDefault(x)
            ? null
            : new SparePartsType
            {
                SparePartIdentity = x.SparePartIdentity,
                SparePartDescription = x.SparePartDescription,
                SparePartsNoOfItems = x.SparePartsNoOfItems
            };

        public static SparePartsType[] To(this ISparePartsType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Match runs only the present case. The cases return different types, so the result is
        /// object.
        /// </summary>
        public static object To(this OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To(),
            v3 => v3.To(),
            v4 => v4.To());

        /// <summary>
        /// Applies the union overload to each element through the shared array helper.
        /// </summary>
        public static object[] To(this OneOf<IForwarderDataType, IHarvesterDataType>[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To());

        public static object[] To(this OneOf<ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        public static object To(this OneOf<ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To());

        /// <summary>
        /// Same as the overload above, but takes the V2p1 combined work-time interface as the first
        /// case.
        /// </summary>
        public static object[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        public static object To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To());

        /// <summary>
        /// V4p0 is tested first; null or any other version gives null.
        /// </summary>
        public static RepairType To(this IRepairType x)
        {
            switch (x)
            {
                case V4p0.IRepairType v4p0: return v4p0.To();
                case V2p1.IRepairType v2p1: return v2p1.To();
                default: return null;
            }
        }

        /// <summary>
        /// Item is a union of repair-reason groups, and it is converted through one of the union
        /// overloads below.
        /// </summary>
        public static RepairType To(this V2p1.IRepairType x) => x == null
            ? null
            : new RepairType
            {
                Item = x.Item.To(),
                RepairManufacturerCode = x.RepairManufacturerCode.To()
            };

        public static RepairType To(this V4p0.IRepairType x) => x == null
            ? null
            : new RepairType
            {
                Item = x.Item.To(),
                RepairManufacturerCode = x.RepairManufacturerCode.To()
            };

        /// <summary>
        /// The repair-reason unions are each unwrapped so that only the present group is converted.
        /// </summary>
        public static object To(this OneOf<IAttachmentRepairReasonType, ICarrierRepairReasonType, ILoaderLinkageRepairReasonType, IRepairTypeOtherRepairReason> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To(),
            v3 => v3.To(),
            v4 => v4.To());

        public static object To(this OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To(),
            v3 => v3.To(),
            v4 => v4.To());

        public static object To(this OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To(),
            v3 => v3.To(),
            v4 => v4.To());

        public static object To(this OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To(),
            v3 => v3.To());

        /// <summary>
        /// V3p4 is tested before V2p1. Because a null input never matches a type pattern, this
        /// returns null for null, not the default instance the overloads below produce.
        /// </summary>
        public static MachineDownTimeType To(this IMachineDownTimeType x)
        {
            switch (x)
            {
                case V3p4.IMachineDownTimeType v3p4: return v3p4.To();
                case V2p1.IMachineDownTimeType v2p1: return v2p1.To();
                default: return null;
            }
        }

        /// <summary>
        /// A null V2p1 input called directly gives MachineDownTimeType.GetDefault() rather than
        /// null.
        /// </summary>
        public static MachineDownTimeType To(this V2p1.IMachineDownTimeType x) => x == null
            ? MachineDownTimeType.GetDefault()
            : new MachineDownTimeType
            {
                Item = x.Item.To(),
                SpareParts = x.SpareParts.To()
            };

        public static MachineDownTimeType To(this V3p4.IMachineDownTimeType x) => x == null
            ? MachineDownTimeType.GetDefault()
            : new MachineDownTimeType
            {
                Item = x.Item.To(),
                SpareParts = x.SpareParts.To()
            };

        /// <summary>
        /// Converts work-time entries in order, merging some V4p0 entries into combined records. y
        /// is the current combined record: it is set by an opening entry and is never cleared. So
        /// an unmarked entry between marked ones doesn't close it, and later marked entries still
        /// join the earlier record. Entries whose version matches no case below are dropped.
        /// </summary>
        public static object[] To(this IIndividualMachineWorkTimeType[] xs)
        {
            if (StanForD2010.Transform.IsNullOrEmpty(xs)) return null;

            var ys = new List<object>(xs.Length);
            CombinedMachineWorkTimeType y = null;
            foreach (var x in xs)
            {
                // Entries that IsDefault reports as default are skipped and leave no element in
                // the output.
                if (StanForD2010.Transform.IsDefault(x)) continue;

                switch (x)
                {
                    case V4p0.IIndividualMachineWorkTimeType v4p0:
                        {
                            // The entry merges only if its extension carries the marker and a
                            // record is already open, or if the entry can open one itself.
                            // Otherwise it falls through to the individual branch.
                            if (V4p0.MonitoringTimeTypeExtension.ExtensionContains(x.Extension, "CombinedMachineWorkTimeType") && (y != null || (v4p0.Item.IsT1 && x.OtherMachineData != null)))
                            {
                                // Only a run-time entry (the second union case) that also carries
                                // OtherMachineData opens a new combined record. A marked run-time
                                // entry without it, or a marked down-time or unutilized entry,
                                // writes into the current record; before any opening entry it
                                // stays an individual entry.
                                if (v4p0.Item.IsT1)
                                {
                                    if (x.OtherMachineData != null)
                                    {
                                        // A new combined record takes the opener's keys and
                                        // machine data. Its end time is AddSeconds applied to the
                                        // start time and the length.
                                        y = new CombinedMachineWorkTimeType
                                        {
                                            OperatorKey = StanForD2010.Transform.ToStr(v4p0.OperatorKey),
                                            StartTime = v4p0.MonitoringStartTime,
                                            ObjectKey = StanForD2010.Transform.ToStr(v4p0.ObjectKey),
                                            SubObjectKey = StanForD2010.Transform.ToStr(v4p0.SubObjectKey),
                                            MonitoringSettingsKey = StanForD2010.Transform.ToStr(v4p0.MonitoringSettingsKey),
                                            OtherMachineData = x.OtherMachineData.To(),
                                            CombinedEndTime = StanForD2010.Transform.AddSeconds(v4p0.MonitoringStartTime, v4p0.MonitoringTimeLength),
                                            Extension = V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(x.Extension.To(), "CombinedMachineWorkTimeType")
                                        };
                                        // Adding the record now puts it at the opener's position
                                        // in the output; later merges change it in place through
                                        // y.
                                        ys.Add(y);
                                    }
                                    else
                                    {
                                        // y can't be null here, because the condition above needed
                                        // either an open record or an opener. The run time is
                                        // appended after conversion through ToCombined with the
                                        // entry's length.
                                        y.CombinedMachineRunTime = StanForD2010.Transform.Add(y.CombinedMachineRunTime, ToCombined(v4p0.Item.AsT1.To(), v4p0.MonitoringTimeLength));
                                    }
                                }

                                if (v4p0.Item.IsT0) y.CombinedMachineDownTime = StanForD2010.Transform.Add(y.CombinedMachineDownTime, new CombinedMachineDownTimeType(v4p0));

                                if (v4p0.Item.IsT2)
                                {
                                    // The unutilized category is converted from the value as text;
                                    // AsT2?.Value passes null on if the case holds no object.
                                    y.CombinedUnutilizedTime = StanForD2010.Transform.Add(y.CombinedUnutilizedTime, new CombinedUnutilizedTimeType
                                    {
                                        TimeLength = v4p0.MonitoringTimeLength,
                                        UnutilizedTimeCategory = EnumHelper.To<UnutilizedTimeCategoryType>(v4p0.Item.AsT2?.Value)
                                    });
                                }
                            }
                            else
                            {
                                // Unmarked entries, and marked ones that come before any opener,
                                // stay individual.
                                ys.Add(new IndividualMachineWorkTimeType(v4p0));
                            }
                            continue;
                        }
                    // V3p3 and V2p1 entries are never merged.
                    case V3p3.IIndividualMachineWorkTimeType v3p3:
                        {
                            ys.Add(new IndividualMachineWorkTimeType(v3p3));
                            continue;
                        }
                    case V2p1.IIndividualMachineWorkTimeType v2p1:
                        {
                            ys.Add(new IndividualMachineWorkTimeType(v2p1));
                            continue;
                        }
                }
            }

            // If every entry was skipped, the result is null rather than an empty array.
            return ys.Count == 0 ? null : ys.ToArray();
        }

        /// <summary>
        /// Machine receives the header's ModificationDate; the ?. yields null when the header is
        /// absent.
        /// </summary>
        public static OperationalMonitoringType To(this IOperationalMonitoringType x) => StanForD2010.Transform.IsDefault(x)
            ? null
            : new OperationalMonitoringType
            {
                OperationalMonitoringHeader = x.OperationalMonitoringHeader.To(),
                Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate),
                Extension = x.Extension.To()
            };

        /// <summary>
        /// The same ys array is passed on to every element's conversion.
        /// </summary>
        public static OperatorWorkTimeType[] To(this IOperatorWorkTimeType[] xs, IIndividualMachineWorkTimeType[] ys = null) => StanForD2010.Transform.To(xs, x => x.To(ys));

        /// <summary>
        /// Only the V4p0 case uses ys. It is cast with as, so a ys array of another element type
        /// reaches the constructor as null.
        /// </summary>
        public static OperatorWorkTimeType To(this IOperatorWorkTimeType x, IIndividualMachineWorkTimeType[] ys) => StanForD2010.Transform.IsDefault(x)
            ? null
            : x switch
            {
                V4p0.IOperatorWorkTimeType v4p0 => new OperatorWorkTimeType(v4p0, ys as V4p0.IIndividualMachineWorkTimeType[]),
                V3p3.IOperatorWorkTimeType v3p3 => new OperatorWorkTimeType(v3p3),
                V2p1.IOperatorWorkTimeType v2p1 => new OperatorWorkTimeType(v2p1),
                _ => null
            };

        /// <summary>
        /// Converts one entry on its own. There is no neighbouring entry to merge with, so V4p0
        /// entries always become individual here.
        /// </summary>
        public static object To(this IIndividualMachineWorkTimeType x) => StanForD2010.Transform.IsDefault(x)
            ? null
            : x switch
            {
                V4p0.IIndividualMachineWorkTimeType v4p0 => new IndividualMachineWorkTimeType(v4p0),
                V3p3.IIndividualMachineWorkTimeType v3p3 => new IndividualMachineWorkTimeType(v3p3),
                V2p1.IIndividualMachineWorkTimeType v2p1 => new IndividualMachineWorkTimeType(v2p1),
                _ => null
            };

        public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To(),
            v3 => v3.To());

        /// <summary>
        /// The V4p0 union differs only in its down-time and unutilized-category types; each case
        /// goes to its own overload.
        /// </summary>
        public static object To(this OneOf<V4p0.IMachineDownTimeType, IMachineRunTimeCategoryType, V4p0.IIndividualUnutilizedTimeCategoryType> x) => x.Match<object>(
            v1 => v1.To(),
            v2 => v2.To(),
            v3 => v3.To());
    }
}
