/*
 * Converts StanForD 2010 operational-monitoring data from the V2p1, V3p0, V3p3, V3p4 and V4p0
 * schema interfaces into the V4p1 classes, all as overloads of the extension method To.
 * Version-neutral interfaces are dispatched with type patterns to a version-specific overload,
 * which copies fields and calls further To overloads for nested members; input that matches no
 * pattern gives null. Document conversion starts at the OperationalMonitoringType overload, which
 * hands the header's modification date down to the machine conversion, where only the V2p1 branch
 * uses it. OneOf unions are matched to their branch converters and returned as object, and arrays
 * are mapped element by element through a shared To helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {

        /// <summary>
        /// Only a null reference is rejected here. Item and SpareParts go through their own To
        /// overloads, so their null and default rules apply inside those calls.
        /// </summary>
        public static MachineDownTimeType To(this V2p1.IMachineDownTimeType x)
        {
            return x == null
                ? null
                : new MachineDownTimeType
                {
                    Item = x.Item.To(),
                    SpareParts = x.SpareParts.To()
                };
        }

        /// <summary>
        /// This is the same mapping as the V2p1 overload. The V3p4 interface is a separate type, so
        /// overload resolution needs its own method.
        /// </summary>
        public static MachineDownTimeType To(this V3p4.IMachineDownTimeType x)
        {
            return x == null
                ? null
                : new MachineDownTimeType
                {
                    Item = x.Item.To(),
                    SpareParts = x.SpareParts.To()
                };
        }

        /// <summary>
        /// Case order matters: V3p4 is tested before V2p1, so an object that implements both is
        /// built with the V3p4 constructor.
        /// </summary>
        public static MachineDownTimeType To(this ICombinedMachineDownTimeType x)
        {
            switch (x)
            {
                case null:
                    return null;
                case V3p4.ICombinedMachineDownTimeType a:
                    return new MachineDownTimeType(a);
                case V2p1.ICombinedMachineDownTimeType b:
                    return new MachineDownTimeType(b);
            }
            // Any other implementation of the combined interface gives null instead of throwing.
            return null;
        }

        /// <summary>
        /// There is no null case, because a null reference matches neither type pattern and falls
        /// through to the final return null. V4p0 is tested first.
        /// </summary>
        public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x)
        {
            switch (x)
            {
                case V4p0.IMachineRunTimeCategoryType a:
                    return a.To();
                case V2p1.IMachineRunTimeCategoryType b:
                    return b.To();
            }
            return null;
        }

        /// <summary>
        /// V2p1 holds only an enum-style category, so the name is the fixed text
        /// "OtherWorkCategoryType" and the code is that value's name from GetName. Default input
        /// gives MachineRunTimeCategoryType.GetDefault() rather than null, unlike most converters
        /// in this class.
        /// </summary>
        public static MachineRunTimeCategoryType To(this V2p1.IMachineRunTimeCategoryType x)
        {
            return !x.IsDefault()
                ? new MachineRunTimeCategoryType
                {
                    otherWorkCategoryName ="OtherWorkCategoryType",
                    otherWorkCategoryCode = x.otherWorkCategory.GetName<IOtherWorkCategoryType>(),
                    Value = x.Value.To()
                }
                : MachineRunTimeCategoryType.GetDefault();
        }

        /// <summary>
        /// V4p0 already carries the category name and code, so both are copied as they are; only
        /// Value needs conversion.
        /// </summary>
        public static MachineRunTimeCategoryType To(this V4p0.IMachineRunTimeCategoryType x)
        {
            return !x.IsDefault()
                ? new MachineRunTimeCategoryType
                {
                    otherWorkCategoryName = x.otherWorkCategoryName,
                    otherWorkCategoryCode = x.otherWorkCategoryCode,
                    Value = x.Value.To()
                }
                : MachineRunTimeCategoryType.GetDefault();
        }

        /// <summary>
        /// The name is fixed to "TimeLength" and the code is taken from x.TimeLength. Value is read
        /// through MachineRunTimeCategory, so that member must be non-null whenever x is not
        /// default.
        /// </summary>
        public static MachineRunTimeCategoryType To(this ICombinedMachineRunTimeType x)
        {
            return !x.IsDefault()
                ? new MachineRunTimeCategoryType
                {
                    otherWorkCategoryName = "TimeLength",
                    otherWorkCategoryCode = x.TimeLength,
                    Value = x.MachineRunTimeCategory.Value.To()
                }
                : MachineRunTimeCategoryType.GetDefault();
        }

        /// <summary>
        /// Match runs exactly one lambda, for whichever of the four alternatives is held, and each
        /// lambda resolves to the matching typed To overload. The result is typed object because
        /// the four branches return unrelated V4p1 classes.
        /// </summary>
        public static object To(this OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> x) =>
           x.Match<object>(x => x.To(), x => x.To(), x => x.To(), x => x.To());

        /// <summary>
        /// Dispatches on the schema version, testing V4p0 first; null or an unknown implementation
        /// gives null.
        /// </summary>
        public static DisturbanceType To(this IDisturbanceType x)
        {
            switch (x)
            {
                case V4p0.IDisturbanceType x1:
                    return x1.To();
                case V2p1.IDisturbanceType x2:
                    return x2.To();
            }
            return null;
        }

        /// <summary>
        /// V2p1 stores the standard code as an enum-style value. It is wrapped in a new
        /// DisturbanceTypeDisturbanceStandardCode whose Value is the name from GetName;
        /// disturbanceStandardName stays unset.
        /// </summary>
        public static DisturbanceType To(this V2p1.IDisturbanceType x)
        {
            return x == null
                ? null
                : new DisturbanceType
                {
                    DisturbanceStandardCode = new DisturbanceTypeDisturbanceStandardCode
                    {
                        Value = x.DisturbanceStandardCode.GetName<IDisturbanceCodeType>()
                    },
                    DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
                };
        }

        /// <summary>
        /// V4p0 already has a standard-code object, converted by the overload below, which turns a
        /// default code into null.
        /// </summary>
        public static DisturbanceType To(this V4p0.IDisturbanceType x)
        {
            return x == null
                ? null
                : new DisturbanceType
                {
                    DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                    DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
                };
        }

        /// <summary>
        /// Copies the standard name and value together; default input gives null instead of an
        /// empty code object.
        /// </summary>
        public static DisturbanceTypeDisturbanceStandardCode To(this IDisturbanceTypeDisturbanceStandardCode x)
        {
            return !x.IsDefault()
                ? new DisturbanceTypeDisturbanceStandardCode
                {
                    disturbanceStandardName = x.disturbanceStandardName,
                    Value = x.Value
            }
            : null;
        }

        /// <summary>
        /// Null-guarded copy of code and description with no further conversion.
        /// </summary>
        public static ManufacturerCodeType To(this IManufacturerCodeType x)
        {
            return x == null ? null : new ManufacturerCodeType
            {
                Code = x.Code,
                CodeDescription = x.CodeDescription
            };
        }

        /// <summary>
        /// Dispatches on the schema version, testing V4p0 first; null or an unknown implementation
        /// gives null.
        /// </summary>
        public static MaintenanceType To(this IMaintenanceType x)
        {
            switch (x)
            {
                case V4p0.IMaintenanceType x1:
                    return x1.To();
                case V2p1.IMaintenanceType x2:
                    return x2.To();
            }
            return null;
        }

        /// <summary>
        /// Unlike the V4p0 overload, only a null reference is rejected, so a non-null default
        /// instance is still converted.
        /// </summary>
        public static MaintenanceType To(this V2p1.IMaintenanceType x)
        {
            return x == null
                ? null
                : new MaintenanceType
                {
                    MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                    MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
                };
        }

        /// <summary>
        /// Guarded by IsDefault instead of a null check; default input gives null.
        /// </summary>
        public static MaintenanceType To(this V4p0.IMaintenanceType x)
        {
            return !x.IsDefault()
                ? new MaintenanceType
                {
                    MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                    MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
                }
                : null;
        }

        /// <summary>
        /// No null or default check is made, so a new object is always returned. Value is the name
        /// from GetName, and maintenanceStandardName is left unset.
        /// </summary>
        public static MaintenanceTypeMaintenanceStandardCode To(this IMaintenanceCodeType x) => new MaintenanceTypeMaintenanceStandardCode
        {
            Value = x.GetName<IMaintenanceCodeType>()
        };

        /// <summary>
        /// Copies name and value as a pair; default input gives null.
        /// </summary>
        public static MaintenanceTypeMaintenanceStandardCode To(this IMaintenanceTypeMaintenanceStandardCode x)
        {
            return !x.IsDefault()
                ? new MaintenanceTypeMaintenanceStandardCode
                {
                    maintenanceStandardName = x.maintenanceStandardName,
                    Value = x.Value
                }
                : null;
        }

        /// <summary>
        /// Dispatches on the schema version, testing V4p0 first; null or an unknown implementation
        /// gives null.
        /// </summary>
        public static MonitoringSettingsType To(this IMonitoringSettingsType x)
        {
            switch (x)
            {
                case V4p0.IMonitoringSettingsType x1:
                    return x1.To();
                case V2p1.IMonitoringSettingsType x2:
                    return x2.To();
            }
            return null;
        }

        /// <summary>
        /// The three filter times are copied unchanged. MonitoringSettingsKey is converted with
        /// To&lt;ulong&gt;() to fit the numeric V4p1 key.
        /// </summary>
        public static MonitoringSettingsType To(this V2p1.IMonitoringSettingsType x)
        {
            return !x.IsDefault()
                ? new MonitoringSettingsType
                {
                    MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                    MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                    MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                    MonitoringSettingsKey = x.MonitoringSettingsKey.To<ulong>()
                }
                : null;
        }

        /// <summary>
        /// The V4p0 key already has the target type and is assigned directly.
        /// </summary>
        public static MonitoringSettingsType To(this V4p0.IMonitoringSettingsType x)
        {
            return !x.IsDefault()
                ? new MonitoringSettingsType
                {
                    MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                    MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                    MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                    MonitoringSettingsKey = x.MonitoringSettingsKey
                }
                : null;
        }

        /// <summary>
        /// Each element is converted by the single-item overload, which dispatches on that
        /// element's own version.
        /// </summary>
        public static MonitoringSettingsType[] To(this IMonitoringSettingsType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Converts whichever of the forwarder or harvester alternatives is held; the result is
        /// typed object because the two target classes differ.
        /// </summary>
        public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x) =>
            x.Match<object>(x => x.To(), x => x.To());

        /// <summary>
        /// Each union element is converted by the overload above, so one array can mix forwarder
        /// and harvester results.
        /// </summary>
        public static object[] To(this OneOf<IForwarderDataType,IHarvesterDataType>[] xs) => xs.To(x => x.To());

        /// <summary>
        /// One time span becomes a login and logout pair. Login is at MonitoringStartTime and
        /// logout at start plus MonitoringTimeLength seconds: a start of 08:00:00 with a length of
        /// 3600 gives a logout at 09:00:00. Both events carry the same operator key, parsed with
        /// To&lt;ulong&gt;(), and each gets its own coordinates. Default input gives null instead
        /// of an array.
        /// </summary>
        public static OperatorLoginEventType[] To(this IOperatorLoginTimeType x)
        {
            return x.IsDefault() ? null
                : new[]
                {
                    new OperatorLoginEventType
                    {
                        OperatorKey = x.OperatorKey.To<ulong>(),
                        EventTime = x.MonitoringStartTime,
                        operatorLoginEventCategory = OperatorLoginEventCategoryType.Login,
                        EventCoordinates = x.OperatorLogInCoordinates.To<CoordinatesType>()
                    },
                    new OperatorLoginEventType
                    {
                        OperatorKey = x.OperatorKey.To<ulong>(),
                        EventTime = x.MonitoringStartTime.AddSeconds(x.MonitoringTimeLength),
                        operatorLoginEventCategory = OperatorLoginEventCategoryType.Logout,
                        EventCoordinates = x.OperatorLogOutCoordinates.To<CoordinatesType>()
                    }
                };
        }

        /// <summary>
        /// Each entry produces an array, and Merge combines these per-entry arrays into one event
        /// array instead of an array of arrays.
        /// </summary>
        public static OperatorLoginEventType[] To(this IOperatorLoginTimeType[] xs) => xs.Merge(x => x.To());

        /// <summary>
        /// The event is already a single login or logout, so it is copied one to one. Only the
        /// category is mapped by its own To overload, and the coordinates by
        /// To&lt;CoordinatesType&gt;().
        /// </summary>
        public static OperatorLoginEventType To(this IOperatorLoginEventType x)
        {
            return !x.IsDefault()
                ? new OperatorLoginEventType
                {
                    OperatorKey = x.OperatorKey,
                    EventTime = x.EventTime,
                    operatorLoginEventCategory = x.operatorLoginEventCategory.To(),
                    EventCoordinates = x.EventCoordinates.To<CoordinatesType>()
                }
                : null;
        }

        /// <summary>
        /// Each event is converted one to one; unlike login time spans, nothing is expanded.
        /// </summary>
        public static OperatorLoginEventType[] To(this IOperatorLoginEventType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// A plain ulong key is returned unchanged, boxed as object; a work-time record is
        /// converted by the overload below.
        /// </summary>
        public static object To(this OneOf<ulong, IOperatorIndividualWorkTimeType> x) =>
            x.Match<object>(
                x => x,
                x => x.To());

        /// <summary>
        /// Every field is copied together with its Specified flag, so whether an optional key was
        /// present carries over. Only Extension needs conversion; default input gives null.
        /// </summary>
        public static OperatorIndividualWorkTimeType To(this IOperatorIndividualWorkTimeType x)
        {
            return !x.IsDefault()
                ? new OperatorIndividualWorkTimeType
                {
                    ObjectKey = x.ObjectKey,
                    ObjectKeySpecified = x.ObjectKeySpecified,
                    SubObjectKey = x.SubObjectKey,
                    SubObjectKeySpecified = x.SubObjectKeySpecified,
                    MonitoringStartTime = x.MonitoringStartTime,
                    MonitoringTimeLength = x.MonitoringTimeLength,
                    MonitoringTimeDescription = x.MonitoringTimeDescription,
                    CodeListKey = x.CodeListKey,
                    Extension = x.Extension.To(),
                    operatorWorkTimeCategoryCode = x.operatorWorkTimeCategoryCode,
                    operatorWorkTimeCategoryName = x.operatorWorkTimeCategoryName
                }
                : null;
        }

        /// <summary>
        /// Dispatches on the schema version, testing V4p0 first; null or an unknown implementation
        /// gives null.
        /// </summary>
        public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        {
            switch (x)
            {
                case V4p0.IOtherMachineDownTimeType x1:
                    return x1.To();
                case V2p1.IOtherMachineDownTimeType x2:
                    return x2.To();
            }
            return null;
        }

        /// <summary>
        /// Only a null reference is rejected here, so a default V2p1 instance still produces an
        /// object.
        /// </summary>
        public static OtherMachineDownTimeType To(this V2p1.IOtherMachineDownTimeType x)
        {
            return x == null
                ? null
                : new OtherMachineDownTimeType
                {
                    OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                    OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
                };
        }

        /// <summary>
        /// Guarded by IsDefault; default input gives null.
        /// </summary>
        public static OtherMachineDownTimeType To(this V4p0.IOtherMachineDownTimeType x)
        {
            return !x.IsDefault()
                ? new OtherMachineDownTimeType
                {
                    OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                    OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
                }
                : null;
        }

        /// <summary>
        /// Always creates a result and performs no default check; Value is the name from GetName
        /// and the standard name stays unset.
        /// </summary>
        public static OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode To(this IOtherMachineDownTimeCodeCategoryType x) => new OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode
        {
            Value = x.GetName<IOtherMachineDownTimeCodeCategoryType>()
        };

        /// <summary>
        /// Copies name and value as a pair; default input gives null.
        /// </summary>
        public static OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x)
        {
            return !x.IsDefault()
                ? new OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode
                {
                    otherMachineDownTimeStandardName = x.otherMachineDownTimeStandardName,
                    Value = x.Value
                }
                : null;
        }

        /// <summary>
        /// Copies identity, description and item count; default input gives null.
        /// </summary>
        public static SparePartsType To(this ISparePartsType x)
        {
            return !x.IsDefault()
                ? new SparePartsType
                {
                    SparePartIdentity = x.SparePartIdentity,
                    SparePartDescription = x.SparePartDescription,
                    SparePartsNoOfItems = x.SparePartsNoOfItems
                }
                : null;
        }

        /// <summary>
        /// Each element is converted by the single-item overload above.
        /// </summary>
        public static SparePartsType[] To(this ISparePartsType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Default input returns null before any dispatch. Patterns are tried from newest to oldest
        /// (V4p0, V3p4, V3p3, V3p0, V2p1), so an object that implements several version interfaces
        /// uses the first listed constructor. Only the V2p1 constructor receives modificationDate.
        /// </summary>
        public static MachineOperationalMonitoringType To(this IMachineOperationalMonitoringType x, IModificationDateType modificationDate)
        {
            if (x.IsDefault()) return null;
            switch (x)
            {
                case V4p0.IMachineOperationalMonitoringType a:
                    return new MachineOperationalMonitoringType(
                        a);
                case V3p4.IMachineOperationalMonitoringType b:
                    return new MachineOperationalMonitoringType(
                        b);
                case V3p3.IMachineOperationalMonitoringType c:
                    return new MachineOperationalMonitoringType(
                        c);
                case V3p0.IMachineOperationalMonitoringType d:
                    return new MachineOperationalMonitoringType(
                        d);
                case V2p1.IMachineOperationalMonitoringType e:
                    return new MachineOperationalMonitoringType(
                        e, modificationDate);
            }
            return null;
        }

        /// <summary>
        /// modificationDate defaults to null, and the same date is passed to every element.
        /// </summary>
        public static MachineOperationalMonitoringType[] To(this IMachineOperationalMonitoringType[] xs, IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Copies start time and length and converts Extension; default input gives null.
        /// </summary>
        public static MachineOperationalMonitoringTypeIndividualEngineTime To(this IMachineOperationalMonitoringTypeIndividualEngineTime x)
        {
            return !x.IsDefault()
                ? new MachineOperationalMonitoringTypeIndividualEngineTime
                {
                    EngineStartTime = x.EngineStartTime,
                    EngineTimeLength = x.EngineTimeLength,
                    Extension = x.Extension.To()
                }
                : null;
        }

        /// <summary>
        /// Each element is converted by the single-item overload above.
        /// </summary>
        public static MachineOperationalMonitoringTypeIndividualEngineTime[] To(this IMachineOperationalMonitoringTypeIndividualEngineTime[] xs) => xs.To(x => x.To());

        /// <summary>
        /// The header is converted first, and its ModificationDate is passed to the machine
        /// conversion. The ?. operator means a missing header passes a null date instead of
        /// throwing.
        /// </summary>
        public static OperationalMonitoringType To(this IOperationalMonitoringType x)
        {
            return !x.IsDefault()
                ? new OperationalMonitoringType
                {
                    OperationalMonitoringHeader = x.OperationalMonitoringHeader.To(),
                    Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate),
                    Extension = x.Extension.To()
                }
                : null;
        }

        /// <summary>
        /// Dispatches on the schema version, testing V4p0 first; null or an unknown implementation
        /// gives null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IOperatorShiftDefinitionType x1:
                    return x1.To();
                case V2p1.IOperatorShiftDefinitionType x2:
                    return x2.To();
            }
            return null;
        }

        /// <summary>
        /// V2p1 keys are strings, parsed to ulong with To&lt;ulong&gt;(); ShifKey is the member
        /// name on the V2p1 interface. ObjectKeySpecified and SubObjectKeySpecified are set by
        /// whether the string parses as a ulong: "42" gives true, while "abc", "-1" or null give
        /// false.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V2p1.IOperatorShiftDefinitionType x)
        {
            return !x.IsDefault()
                ? new OperatorShiftDefinitionType
                {
                    ShiftKey = x.ShifKey.To<ulong>(),
                    OperatorKey = x.OperatorKey.To<ulong>(),
                    ObjectKey = x.ObjectKey.To<ulong>(),
                    ObjectKeySpecified = ulong.TryParse(x.ObjectKey, out _),
                    SubObjectKey = x.SubObjectKey.To<ulong>(),
                    SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out _),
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
        }

        /// <summary>
        /// V4p0 keys are already numeric and carry their own Specified flags, so all of them are
        /// copied directly.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V4p0.IOperatorShiftDefinitionType x)
        {
            return !x.IsDefault()
                ? new OperatorShiftDefinitionType
                {
                    ShiftKey = x.ShiftKey,
                    OperatorKey = x.OperatorKey,
                    ObjectKey = x.ObjectKey,
                    ObjectKeySpecified = x.ObjectKeySpecified,
                    SubObjectKey = x.SubObjectKey,
                    SubObjectKeySpecified = x.SubObjectKeySpecified,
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
        }

        /// <summary>
        /// Each element is converted by the single-item overload, which dispatches on that
        /// element's own version.
        /// </summary>
        public static OperatorShiftDefinitionType[] To(this IOperatorShiftDefinitionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// ys is passed only to the V3p3 and V2p1 constructors; the V4p0 constructor takes just the
        /// source. Default input returns null before any dispatch, and V3p3 is tested before V2p1.
        /// </summary>
        public static OperatorWorkTimeType To(this IOperatorWorkTimeType x, IndividualMachineWorkTimeType[] ys)
        {
            if (x.IsDefault()) return null;
            switch (x)
            {
                case V4p0.IOperatorWorkTimeType a:
                    return new OperatorWorkTimeType(a);
                case V3p3.IOperatorWorkTimeType b:
                    return new OperatorWorkTimeType(b, ys);
                case V2p1.IOperatorWorkTimeType c:
                    return new OperatorWorkTimeType(c, ys);
            }
            return null;
        }

        /// <summary>
        /// The same ys array is given to every element's conversion.
        /// </summary>
        public static OperatorWorkTimeType[] To(this IOperatorWorkTimeType[] xs, IndividualMachineWorkTimeType[] ys) => xs.To(x => x.To(ys));

        /// <summary>
        /// Copies engine time, driven distance and fuel consumption; Items is converted by its own
        /// To overload, and default input gives null.
        /// </summary>
        public static OtherMachineDataType To(this IOtherMachineDataType x)
        {
            return !x.IsDefault()
                ? new OtherMachineDataType
                {
                    EngineTime = x.EngineTime,
                    DrivenDistance = x.DrivenDistance,
                    FuelConsumption = x.FuelConsumption,
                    Items = x.Items.To()
                }
                : null;
        }

        /// <summary>
        /// Dispatches on the schema version, testing V4p0 first; null or an unknown implementation
        /// gives null.
        /// </summary>
        public static RepairType To(this IRepairType x)
        {
            switch (x)
            {
                case V4p0.IRepairType x1:
                    return x1.To();
                case V2p1.IRepairType x2:
                    return x2.To();
            }
            return null;
        }

        /// <summary>
        /// Only a null reference is rejected; Item and the manufacturer code go through their own
        /// To overloads.
        /// </summary>
        public static RepairType To(this V2p1.IRepairType x)
        {
            return x == null
                ? null
                : new RepairType
                {
                    Item = x.Item.To(),
                    RepairManufacturerCode = x.RepairManufacturerCode.To()
                };
        }

        /// <summary>
        /// Same mapping as the V2p1 overload but for the V4p0 interface; only a null reference is
        /// rejected.
        /// </summary>
        public static RepairType To(this V4p0.IRepairType x)
        {
            return x == null
                ? null
                : new RepairType
                {
                    Item = x.Item.To(),
                    RepairManufacturerCode = x.RepairManufacturerCode.To()
                };
        }

        /// <summary>
        /// Converts whichever of the four repair-reason alternatives is held; the result is typed
        /// object because the branches return different classes.
        /// </summary>
        public static object To(this OneOf<IAttachmentRepairReasonType, ICarrierRepairReasonType, ILoaderLinkageRepairReasonType, IRepairTypeOtherRepairReason> x) => x.Match<object>(
            ar => ar.To(), 
            cr => cr.To(), 
            lr => lr.To(), 
            or => or.To());

        /// <summary>
        /// Always creates a result and performs no default check; Value is the name from GetName.
        /// </summary>
        public static RepairTypeOtherRepairReason To(this IOtherRepairReasonType x) => new RepairTypeOtherRepairReason
        {
            Value = x.GetName<IOtherRepairReasonType>()
        };

    }
}
