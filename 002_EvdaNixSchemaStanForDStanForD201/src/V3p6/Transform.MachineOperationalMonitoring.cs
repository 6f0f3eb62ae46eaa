/*
 * Converts StanForD 2010 machine operational monitoring data from interfaces of several schema
 * versions (V2p1, V3p0, V3p3, V3p4, V4p0) into the V3p6 classes, using extension methods named To.
 * Dispatcher overloads take a version-neutral interface, pattern-match it against version-specific
 * interfaces in a fixed order, and hand it to a per-version overload or a V3p6 constructor.
 * Per-version overloads copy scalar fields and call To again on nested parts, so one call converts
 * a whole subtree. Array overloads map each element through the shared xs.To helper, and OneOf
 * overloads convert whichever case is active and return it as object.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Returns null for a null input; otherwise Match runs the lambda for whichever case Item
        /// holds, and each lambda converts that case's Value through EnumHelper.To into a different
        /// V3p6 code enum.
        /// </summary>
        public static CarrierRepairReasonType To(
                this V4p0.ICarrierRepairReasonType x) =>
            x == null ? null : x.Item.Match(
                y => new CarrierRepairReasonType
                { Item = EnumHelper.To<CarrierElectricalRepairReasonCodeType>(y.Value) },
                y => new CarrierRepairReasonType
                { Item = EnumHelper.To<CarrierHydraulicsRepairReasonCodeType>(y.Value) },
                y => new CarrierRepairReasonType
                { Item = EnumHelper.To<CarrierMechanicalRepairReasonCodeType>(y.Value) },
                y => new CarrierRepairReasonType
                { Item = EnumHelper.To<CarrierAirRepairReasonCodeType>(y.Value) });

        /// <summary>
        /// Calls the single-item overload on each element, so any element that overload treats as
        /// default becomes a null entry.
        /// </summary>
        public static CombinedMachineRunTimeType[] To(
                this ICombinedMachineRunTimeType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// A switch takes the first matching case, so an object implementing both interfaces is
        /// converted as V3p4; null and any other implementation fall through to default and give
        /// null.
        /// </summary>
        public static CombinedMachineDownTimeType To(
                this ICombinedMachineDownTimeType x)
        {
            switch (x)
            {
                case V3p4.ICombinedMachineDownTimeType xx:
                    return new CombinedMachineDownTimeType(xx);
                case V2p1.ICombinedMachineDownTimeType xx:
                    return new CombinedMachineDownTimeType(xx);
                default:
                    return null;
            }
        }

        public static CombinedMachineDownTimeType[] To(
                this ICombinedMachineDownTimeType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// When IsDefault reports the input as default, the result is null rather than an empty
        /// object. Key and time fields are copied unchanged, while nested data, run, down and
        /// unutilized times and Extension each go through their own To overloads.
        /// </summary>
        public static CombinedMachineWorkTimeType To(
                this ICombinedMachineWorkTimeType x) =>
            !x.IsDefault()
            ? new CombinedMachineWorkTimeType
            {
                OperatorKey = x.OperatorKey,
                StartTime = x.StartTime,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                MonitoringSettingsKey = x.MonitoringSettingsKey,
                OtherMachineData = x.OtherMachineData.To(),
                CombinedMachineRunTime = x.CombinedMachineRunTime.To(),
                CombinedMachineDownTime = x.CombinedMachineDownTime.To(),
                CombinedUnutilizedTime = x.CombinedUnutilizedTime.To(),
                CombinedEndTime = x.CombinedEndTime,
                Extension = x.Extension.To()
            }
            : null;

        /// <summary>
        /// The category goes through the IMachineRunTimeCategoryType dispatcher, so an unrecognised
        /// category implementation leaves MachineRunTimeCategory null while TimeLength is still
        /// copied.
        /// </summary>
        public static CombinedMachineRunTimeType To(
                this ICombinedMachineRunTimeType x) =>
            !x.IsDefault()
            ? new CombinedMachineRunTimeType
            {
                MachineRunTimeCategory = x.MachineRunTimeCategory.To(),
                TimeLength = x.TimeLength
            }
            : null;

        /// <summary>
        /// Unlike To, performs no IsDefault check: it always builds a new object, pairing the
        /// converted category with a time length supplied separately by the caller.
        /// </summary>
        public static CombinedMachineRunTimeType ToCombined(
                this IMachineRunTimeCategoryType x,
                string timeLength) =>
            new CombinedMachineRunTimeType
            {
                MachineRunTimeCategory = x.To(),
                TimeLength = timeLength
            };

        /// <summary>
        /// V3p3 is tested before V2p1, so the richer V3p3 overload wins when an object implements
        /// both; null or other types give null.
        /// </summary>
        public static CombinedUnutilizedTimeType To(
                this ICombinedUnutilizedTimeType x)
        {
            switch (x)
            {
                case V3p3.ICombinedUnutilizedTimeType xx:
                    return xx.To();
                case V2p1.ICombinedUnutilizedTimeType xx:
                    return xx.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The V2p1 source has only category and length, so StartTime, StartTimeSpecified and
        /// Extension stay at their defaults in the result.
        /// </summary>
        public static CombinedUnutilizedTimeType To(
                this V2p1.ICombinedUnutilizedTimeType x) =>
            !x.IsDefault()
            ? new CombinedUnutilizedTimeType
            {
                UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
                TimeLength = x.TimeLength
            }
            : null;

        /// <summary>
        /// StartTimeSpecified is copied along with StartTime so the flag still marks whether the
        /// start time is present.
        /// </summary>
        public static CombinedUnutilizedTimeType To(
                this V3p3.ICombinedUnutilizedTimeType x) =>
            !x.IsDefault()
            ? new CombinedUnutilizedTimeType
            {
                UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
                TimeLength = x.TimeLength,
                StartTime = x.StartTime,
                StartTimeSpecified = x.StartTimeSpecified,
                Extension = x.Extension.To()
            }
            : null;

        public static CombinedUnutilizedTimeType[] To(
                this ICombinedUnutilizedTimeType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// V2p1 is matched before V4p0; the work is done by the matching
        /// DataTableGroupOperationalMonitoringType constructor.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType To(
                this IDataTableGroupOperationalMonitoringType x)
        {
            switch (x)
            {
                case V2p1.IDataTableGroupOperationalMonitoringType xx:
                    return new DataTableGroupOperationalMonitoringType(xx);
                case V4p0.IDataTableGroupOperationalMonitoringType xx:
                    return new DataTableGroupOperationalMonitoringType(xx);
                default:
                    return null;
            }
        }

        public static DataTableGroupOperationalMonitoringType[] To(
                this IDataTableGroupOperationalMonitoringType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// EnumHelper.To receives the raw Value with Miscellaneousother as its fallback argument.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x) =>
            EnumHelper.To(x.Value, DisturbanceCodeType.Miscellaneousother);

        /// <summary>
        /// V4p0 is tested first, then V2p1; the per-version overloads below have identical bodies
        /// but bind to different source interfaces.
        /// </summary>
        public static DisturbanceType To(
                this IDisturbanceType x)
        {
            switch (x)
            {
                case V4p0.IDisturbanceType xx:
                    return xx.To();
                case V2p1.IDisturbanceType xx:
                    return xx.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only an explicit null check here, not IsDefault, so an empty but non-null disturbance
        /// still produces a DisturbanceType.
        /// </summary>
        public static DisturbanceType To(
                this V2p1.IDisturbanceType x) =>
            x == null ?
            null :
            new DisturbanceType
            {
                DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
            };

        public static DisturbanceType To(
                this V4p0.IDisturbanceType x) =>
            x == null ?
            null :
            new DisturbanceType
            {
                DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
            };

        /// <summary>
        /// Each Specified flag is copied with its value so the optional green mass keeps its
        /// presence marker; volumes, load item counts and delivery estimation are converted by
        /// their own overloads.
        /// </summary>
        public static ForwarderDataType To(
                this IForwarderDataType x) =>
            !x.IsDefault()
            ? new ForwarderDataType
            {
                ForwardedGreenMass = x.ForwardedGreenMass,
                ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
                TotalForwardedVolume = x.TotalForwardedVolume.To(),
                NumberOfLoads = x.NumberOfLoads,
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                DeliveryDefinitionEstimation = x.DeliveryDefinitionEstimation.To()
            }
            : null;

        /// <summary>
        /// The IsDefault guard runs before the type switch, and each per-version overload checks
        /// again, so a default input gives null whichever path is taken.
        /// </summary>
        public static HarvesterDataType To(
                this IHarvesterDataType x)
        {
            if (x.IsDefault()) return null;
            switch (x)
            {
                case V4p0.IHarvesterDataType xx:
                    return xx.To();
                case V2p1.IHarvesterDataType xx:
                    return xx.To();
                default:
                    return null;
            }
        }

        public static HarvesterDataType To(
                this V2p1.IHarvesterDataType x) =>
            !x.IsDefault()
            ? new HarvesterDataType
            {
                TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                ProcessingCategory = x.ProcessingCategory.To(),
                SpeciesGroupKey = x.SpeciesGroupKey
            }
            : null;

        /// <summary>
        /// In this version SpeciesGroupKey is copied only when SpeciesGroupKeySpecified is true and
        /// is turned into a string with ToStr; otherwise it is left null. The V2p1 overload copies
        /// the key as is.
        /// </summary>
        public static HarvesterDataType To(
                this V4p0.IHarvesterDataType x) =>
            !x.IsDefault()
            ? new HarvesterDataType
            {
                TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                ProcessingCategory = x.ProcessingCategory.To(),
                SpeciesGroupKey = x.SpeciesGroupKeySpecified ?
                                    x.SpeciesGroupKey.ToStr() : null
            }
            : null;

        /// <summary>
        /// Versions are tried newest first: V4p0, V3p4, V3p3, V3p0, V2p1. Only the V2p1 constructor
        /// receives modificationDate, and every other branch ignores it.
        /// </summary>
        public static MachineOperationalMonitoringType To(
                this IMachineOperationalMonitoringType x,
                IModificationDateType modificationDate)
        {
            if (x.IsDefault()) return null;
            switch (x)
            {
                case V4p0.IMachineOperationalMonitoringType xx:
                    return new MachineOperationalMonitoringType(xx);
                case V3p4.IMachineOperationalMonitoringType xx:
                    return new MachineOperationalMonitoringType(xx);
                case V3p3.IMachineOperationalMonitoringType xx:
                    return new MachineOperationalMonitoringType(xx);
                case V3p0.IMachineOperationalMonitoringType xx:
                    return new MachineOperationalMonitoringType(xx);
                case V2p1.IMachineOperationalMonitoringType xx:
                    return new MachineOperationalMonitoringType(xx, modificationDate);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The same modificationDate, null by default, is passed to every element, so it affects
        /// only elements that match V2p1.
        /// </summary>
        public static MachineOperationalMonitoringType[] To(
                this IMachineOperationalMonitoringType[] xs,
                IModificationDateType modificationDate = null) =>
            xs.To(x => x.To(modificationDate));

        /// <summary>
        /// The dispatcher returns null for null or unrecognised input, while the per-version
        /// overloads below return GetDefault() for default input instead of null.
        /// </summary>
        public static MachineRunTimeCategoryType To(
                this IMachineRunTimeCategoryType x)
        {
            switch (x)
            {
                case V4p0.IMachineRunTimeCategoryType xx:
                    return xx.To();
                case V2p1.IMachineRunTimeCategoryType xx:
                    return xx.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The V2p1 source adds otherWorkCategory, which is converted and kept paired with its
        /// Specified flag; Value is converted in both versions.
        /// </summary>
        public static MachineRunTimeCategoryType To(
                this V2p1.IMachineRunTimeCategoryType x) =>
            !x.IsDefault()
            ? new MachineRunTimeCategoryType
            {
                otherWorkCategory = x.otherWorkCategory.To(),
                otherWorkCategorySpecified = x.otherWorkCategorySpecified,
                Value = x.Value.To()
            }
            : MachineRunTimeCategoryType.GetDefault();

        /// <summary>
        /// V4p0 has no otherWorkCategory, so that field and its flag keep whatever defaults the new
        /// object sets.
        /// </summary>
        public static MachineRunTimeCategoryType To(
                this V4p0.IMachineRunTimeCategoryType x) =>
            !x.IsDefault()
            ? new MachineRunTimeCategoryType
            {
                Value = x.Value.To()
            }
            : MachineRunTimeCategoryType.GetDefault();

        /// <summary>
        /// A null input matches no case and gives null here, so the GetDefault() branches of the
        /// per-version overloads are reached only when they are called directly with null.
        /// </summary>
        public static MachineDownTimeType To(
                this IMachineDownTimeType x)
        {
            switch (x)
            {
                case V3p4.IMachineDownTimeType xx:
                    return xx.To();
                case V2p1.IMachineDownTimeType xx:
                    return xx.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Item is a OneOf of disturbance, maintenance, other down time and repair, and is
        /// converted by the OneOf overload, which returns object.
        /// </summary>
        public static MachineDownTimeType To(
                this V2p1.IMachineDownTimeType x) =>
            x != null
            ? new MachineDownTimeType
            {
                Item = x.Item.To(),
                SpareParts = x.SpareParts.To()
            }
            : MachineDownTimeType.GetDefault();

        public static MachineDownTimeType To(
                this V3p4.IMachineDownTimeType x) =>
            x != null
            ? new MachineDownTimeType
            {
                Item = x.Item.To(),
                SpareParts = x.SpareParts.To()
            }
            : MachineDownTimeType.GetDefault();

        /// <summary>
        /// If TryParse fails, the result is the enum value whose underlying number is 0, not an
        /// error. For example, a Value that names no member gives (MaintenanceCodeType)0.
        /// </summary>
        public static MaintenanceCodeType To(this IMaintenanceTypeMaintenanceStandardCode x) =>
            EnumHelper.TryParse(x.Value, out MaintenanceCodeType result) ? result : 0;

        /// <summary>
        /// V4p0 is tested before V2p1; null or other implementations give null.
        /// </summary>
        public static MaintenanceType To(
                this IMaintenanceType x)
        {
            switch (x)
            {
                case V4p0.IMaintenanceType xx:
                    return xx.To();
                case V2p1.IMaintenanceType xx:
                    return xx.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses a null check rather than IsDefault, so a non-null empty maintenance entry still
        /// produces a MaintenanceType.
        /// </summary>
        public static MaintenanceType To(
                this V2p1.IMaintenanceType x) =>
            x == null ?
            null :
            new MaintenanceType
            {
                MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
            };

        public static MaintenanceType To(
                this V4p0.IMaintenanceType x) =>
            x == null ?
            null :
            new MaintenanceType
            {
                MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
            };

        /// <summary>
        /// Code and CodeDescription are copied as they are; only a null input gives null.
        /// </summary>
        public static ManufacturerCodeType To(this IManufacturerCodeType x) =>
            x != null
            ? new ManufacturerCodeType
            {
                Code = x.Code,
                CodeDescription = x.CodeDescription
            }
            : null;

        /// <summary>
        /// V4p0 is matched first; the two versions differ only in how the settings key is
        /// converted.
        /// </summary>
        public static MonitoringSettingsType To(
                this IMonitoringSettingsType x)
        {
            switch (x)
            {
                case V4p0.IMonitoringSettingsType xx:
                    return xx.To();
                case V2p1.IMonitoringSettingsType xx:
                    return xx.To();
                default:
                    return null;
            }
        }

        public static MonitoringSettingsType To(
                this V2p1.IMonitoringSettingsType x) =>
            !x.IsDefault()
            ? new MonitoringSettingsType
            {
                MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                MonitoringSettingsKey = x.MonitoringSettingsKey
            }
            : null;

        /// <summary>
        /// The V4p0 key is passed through ToStr, while the V2p1 overload above assigns its key
        /// directly.
        /// </summary>
        public static MonitoringSettingsType To(
                this V4p0.IMonitoringSettingsType x) =>
            !x.IsDefault()
            ? new MonitoringSettingsType
            {
                MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                MonitoringSettingsKey = x.MonitoringSettingsKey.ToStr()
            }
            : null;

        public static MonitoringSettingsType[] To(
                this IMonitoringSettingsType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Match invokes the lambda for the active case, and each lambda binds to the To overload
        /// for that case's static type. The result is typed object because each case converts to a
        /// different V3p6 class.
        /// </summary>
        public static object To(this OneOf<IAttachmentRepairReasonType, ICarrierRepairReasonType,
                ILoaderLinkageRepairReasonType, IRepairTypeOtherRepairReason> x) =>
            x.Match<object>(y => y.To(), y => y.To(), y => y.To(),
                y => y.To());

        /// <summary>
        /// Each of the four carrier code kinds is converted by its own overload, and the result is
        /// boxed as object.
        /// </summary>
        public static object To(this OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType,
                ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(y => y.To(), y => y.To(), y => y.To(),
                y => y.To());

        public static object To(this OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType,
                ILoaderLinkageRepairReasonType, IOtherRepairReasonType> x) =>
            x.Match<object>(y => y.To(), y => y.To(), y => y.To(),
                y => y.To());

        /// <summary>
        /// Combined and individual work times convert to different V3p6 classes, so the result is
        /// returned as object.
        /// </summary>
        public static object To(this OneOf<V2p1.ICombinedMachineWorkTimeType,
                IIndividualMachineWorkTimeType> x) =>
            x.Match<object>(y => y.To(), y => y.To());

        public static object[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType,
                IIndividualMachineWorkTimeType>[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// The active down-time case is converted by its own overload: disturbance, maintenance,
        /// other down time or repair.
        /// </summary>
        public static object To(this OneOf<IDisturbanceType, IMaintenanceType,
                IOtherMachineDownTimeType, IRepairType> x) =>
            x.Match<object>(y => y.To(), y => y.To(),
                y => y.To(), y => y.To());

        /// <summary>
        /// Forwarder data and harvester data each convert through their own overload, and a default
        /// input in either gives null.
        /// </summary>
        public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x) =>
            x.Match<object>(y => y.To(), y => y.To());

        public static object To(this OneOf<ILoaderLinkageElectricalRepairReasonCodeType,
                ILoaderLinkageHydraulicsRepairReasonCodeType,
                ILoaderLinkageMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(y => y.To(), y => y.To(), y => y.To());

        /// <summary>
        /// Each element's active case is converted independently, so the resulting object array can
        /// mix ForwarderDataType and HarvesterDataType entries.
        /// </summary>
        public static object[] To(this OneOf<IForwarderDataType, IHarvesterDataType>[] xs) =>
            xs.To(x => x.To());
    }
}
