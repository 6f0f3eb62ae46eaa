/*
 * Converts StanForD 2010 operational-monitoring data from the V2p1, V3p0, V3p3, V3p4 and V4p0
 * schema interfaces into the V3p1 classes, either by copying fields or by calling a V3p1
 * constructor. Entry overloads that take a shared interface test the object against each version's
 * interface in a fixed order and pass it on to the overload or constructor for the first match. If
 * no check matches, including for null input, they return null. Nested members are converted by
 * calling To() on each child, so one call on a work-time record also converts its run, down and
 * unutilized times. The class keeps no state between calls.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Dispatcher: V4p0 is tested before V2p1, so an object implementing both interfaces takes
        /// the V4p0 path.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionDefinitionObjectInstructionType v4p0 ? To(v4p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionObjectInstructionType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// This path passes required: false for both IDs, while the V4p0 path uses the generic
        /// To&lt;UserIDType&gt;(). Keep the two apart. Input that IsDefault flags gives null.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionObjectInstructionType x) =>
            x.IsDefault() ? null : new DiameterSectionDefinitionObjectInstructionType
            {
                DiameterSectionUserID = x.DiameterSectionUserID.To(required: false),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false),
            };

        /// <summary>
        /// Gives null when IsDefault flags the input. All other fields are copied as they stand,
        /// apart from the IDs and DiameterSectionUsage, which each go through their own converter.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionDefinitionObjectInstructionType x) =>
            x.IsDefault() ? null : new DiameterSectionDefinitionObjectInstructionType
            {
                DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
            };

        /// <summary>
        /// Each element goes through the dispatcher above, so an element of neither version becomes
        /// null.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionObjectInstructionType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Null-conditional chain: a null container or a null DiameterSectionDefinition array gives
        /// null rather than an empty array.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(
            this IDiameterSectionDefinitionsObjectInstructionType x) =>
            x?.DiameterSectionDefinition?.To(y => y.To());

        /// <summary>
        /// Gives null when the wrapper or its ProductUserID array is null. A null element also
        /// gives null, because x?. covers the whole expression that reads Value.
        /// </summary>
        public static UserIDType[] To(this IProductUserIDsType xs) =>
            xs?.ProductUserID?.To(x => x?.Value.To<UserIDType>());

        /// <summary>
        /// Dispatcher for repair reasons, testing V4p0 first and then V2p1.
        /// </summary>
        public static CarrierRepairReasonType To(this ICarrierRepairReasonType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICarrierRepairReasonType v4p0 ? To(v4p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICarrierRepairReasonType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// The V2p1 Item goes through the OneOf overload at the end of the file, which gives back
        /// an object holding the converted code.
        /// </summary>
        public static CarrierRepairReasonType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICarrierRepairReasonType x) =>
            x.IsDefault() ? null : new CarrierRepairReasonType
            {
                Item = x.Item.To(),
            };

        /// <summary>
        /// Only null is mapped to null here, not IsDefault input. Match is positional, so the four
        /// lambdas must stay in the order of Item's alternatives: electrical, hydraulics,
        /// mechanical, air. Each lambda turns the alternative's string Value into the matching V3p1
        /// enum through EnumHelper.To.
        /// </summary>
        public static CarrierRepairReasonType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICarrierRepairReasonType x) =>
            x == null ? null : x.Item.Match<CarrierRepairReasonType>(
                (y) => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierElectricalRepairReasonCodeType>(y.Value) },
                (y) => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierHydraulicsRepairReasonCodeType>(y.Value) },
                (y) => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierMechanicalRepairReasonCodeType>(y.Value) },
                (y) => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierAirRepairReasonCodeType>(y.Value) });

        /// <summary>
        /// Each run-time element is converted by the single-item overload further down, which gives
        /// null for IsDefault input.
        /// </summary>
        public static CombinedMachineRunTimeType[] To(this ICombinedMachineRunTimeType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Unlike most dispatchers in this class, both branches use V3p4 or V2p1 constructors of
        /// the target type instead of field copying. V3p4 is tested before V2p1.
        /// </summary>
        public static CombinedMachineDownTimeType To(this ICombinedMachineDownTimeType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICombinedMachineDownTimeType v3p4 ? new CombinedMachineDownTimeType(v3p4) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedMachineDownTimeType v2p1 ? new CombinedMachineDownTimeType(v2p1) :
            null;

        /// <summary>
        /// Array form that sends each element through the down-time dispatcher.
        /// </summary>
        public static CombinedMachineDownTimeType[] To(this ICombinedMachineDownTimeType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Has no version dispatch: any input not flagged by IsDefault is converted. Keys,
        /// StartTime and CombinedEndTime are copied unchanged. The run, down and unutilized time
        /// arrays go through the array overloads in this class, and OtherMachineData and Extension
        /// go through their own To overloads.
        /// </summary>
        public static CombinedMachineWorkTimeType To(this ICombinedMachineWorkTimeType x) =>
            x.IsDefault() ? null : new CombinedMachineWorkTimeType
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
            };

        /// <summary>
        /// Category goes through the run-time category dispatcher, and the TimeLength string is
        /// copied unchanged.
        /// </summary>
        public static CombinedMachineRunTimeType To(this ICombinedMachineRunTimeType x) =>
            x.IsDefault() ? null : new CombinedMachineRunTimeType
            {
                MachineRunTimeCategory = x.MachineRunTimeCategory.To(),
                TimeLength = x.TimeLength
            };

        /// <summary>
        /// Builds a combined run-time entry from a category plus a separate time length, with no
        /// IsDefault check on the category. A null category reaches the dispatcher, where both type
        /// tests fail, so MachineRunTimeCategory becomes null while TimeLength is still set.
        /// </summary>
        public static CombinedMachineRunTimeType ToCombined(this IMachineRunTimeCategoryType x, string timeLength) =>
            new CombinedMachineRunTimeType
            {
                MachineRunTimeCategory = x.To(),
                TimeLength = timeLength
            };

        /// <summary>
        /// Dispatcher for unutilized time, testing V3p3 before V2p1.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this ICombinedUnutilizedTimeType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType v3p3 ? To(v3p3) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedUnutilizedTimeType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// The V2p1 and V3p3 bodies are identical, but each nested UnutilizedTimeCategory.To() call
        /// binds at compile time to the overload for that interface's own property type.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedUnutilizedTimeType x) =>
            x.IsDefault() ? null : new CombinedUnutilizedTimeType
            {
                UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
                TimeLength = x.TimeLength
            };

        /// <summary>
        /// V3p3 counterpart of the overload above. It gives null for IsDefault input and copies
        /// TimeLength unchanged.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType x) =>
            x.IsDefault() ? null : new CombinedUnutilizedTimeType
            {
                UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
                TimeLength = x.TimeLength
            };

        /// <summary>
        /// Array form that sends each element through the unutilized-time dispatcher.
        /// </summary>
        public static CombinedUnutilizedTimeType[] To(this ICombinedUnutilizedTimeType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// The order here is reversed from most dispatchers: V2p1 is tested before V4p0, so an
        /// object implementing both gets the V2p1 constructor.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType To(this IDataTableGroupOperationalMonitoringType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupOperationalMonitoringType v2p1 ? new DataTableGroupOperationalMonitoringType(v2p1) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupOperationalMonitoringType v4p0 ? new DataTableGroupOperationalMonitoringType(v4p0) :
            null;

        /// <summary>
        /// Array form that sends each element through the data-table-group dispatcher.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType[] To(this IDataTableGroupOperationalMonitoringType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Unlike the maintenance code converter further down, which falls back to
        /// default(MaintenanceCodeType) through TryParse, this passes EnumHelper.To an explicit
        /// second value, Miscellaneousother.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x) =>
            EnumHelper.To<DisturbanceCodeType>(x.Value, DisturbanceCodeType.Miscellaneousother);

        /// <summary>
        /// Dispatcher for disturbances, testing V4p0 first and then V2p1.
        /// </summary>
        public static DisturbanceType To(this IDisturbanceType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDisturbanceType v4p0 ? To(v4p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDisturbanceType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// Only null is mapped to null, so a non-null but otherwise empty input still yields a
        /// DisturbanceType. Both codes go through their own converters.
        /// </summary>
        public static DisturbanceType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDisturbanceType x) =>
            x != null ? new DisturbanceType
            {
                DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To(),
            } : null;

        /// <summary>
        /// V4p0 body, identical in shape to V2p1. The nested To() calls bind to the overloads for
        /// this version's property types.
        /// </summary>
        public static DisturbanceType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDisturbanceType x) =>
            x != null ? new DisturbanceType
            {
                DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To(),
            } : null;

        /// <summary>
        /// Has no version dispatch and gives null for IsDefault input. ForwardedGreenMass and its
        /// Specified flag are copied together so the flag still matches the value. Volume, load
        /// item count and delivery estimation go through their own converters.
        /// </summary>
        public static ForwarderDataType To(this IForwarderDataType x) =>
            x.IsDefault() ? null : new ForwarderDataType
            {
                ForwardedGreenMass = x.ForwardedGreenMass,
                ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
                TotalForwardedVolume = x.TotalForwardedVolume.To(),
                NumberOfLoads = x.NumberOfLoads,
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                DeliveryDefinitionEstimation = x.DeliveryDefinitionEstimation.To(),
            };

        /// <summary>
        /// IsDefault is checked once here and again inside each versioned overload. V4p0 is tested
        /// before V2p1.
        /// </summary>
        public static HarvesterDataType To(this IHarvesterDataType x) =>
            x.IsDefault() ? null :
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHarvesterDataType v4p0 ? To(v4p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHarvesterDataType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// V2p1 copies SpeciesGroupKey unchanged.
        /// </summary>
        public static HarvesterDataType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHarvesterDataType x) =>
            x.IsDefault() ? null : new HarvesterDataType
            {
                TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                ProcessingCategory = x.ProcessingCategory.To(),
                SpeciesGroupKey = x.SpeciesGroupKey,
            };

        /// <summary>
        /// In V4p0, SpeciesGroupKey is carried over only when SpeciesGroupKeySpecified is true, and
        /// is then turned into a string with ToStr. Otherwise it is left null.
        /// </summary>
        public static HarvesterDataType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHarvesterDataType x) =>
            x.IsDefault() ? null : new HarvesterDataType
            {
                TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                ProcessingCategory = x.ProcessingCategory.To(),
                SpeciesGroupKey = x.SpeciesGroupKeySpecified ? x.SpeciesGroupKey.ToStr() : null,
            };

        /// <summary>
        /// Versions are tested from newest to oldest. modificationDate is used only by the V2p1
        /// constructor, and every other branch ignores it.
        /// </summary>
        public static MachineOperationalMonitoringType To(this IMachineOperationalMonitoringType x, IModificationDateType modificationDate) =>
            x.IsDefault() ? null :
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineOperationalMonitoringType v4p0 ? new MachineOperationalMonitoringType(v4p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineOperationalMonitoringType v3p4 ? new MachineOperationalMonitoringType(v3p4) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineOperationalMonitoringType v3p3 ? new MachineOperationalMonitoringType(v3p3) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineOperationalMonitoringType v3p0 ? new MachineOperationalMonitoringType(v3p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType v2p1 ? new MachineOperationalMonitoringType(v2p1, modificationDate) : null;

        /// <summary>
        /// The same modificationDate, which defaults to null, is passed to every element.
        /// </summary>
        public static MachineOperationalMonitoringType[] To(this IMachineOperationalMonitoringType[] xs, IModificationDateType modificationDate = null) =>
            xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Dispatcher for run-time categories, testing V4p0 first and then V2p1.
        /// </summary>
        public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineRunTimeCategoryType v4p0 ? To(v4p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// Unlike most converters here, IsDefault input gives
        /// MachineRunTimeCategoryType.GetDefault() instead of null. Both otherWorkCategory and its
        /// Specified flag are copied.
        /// </summary>
        public static MachineRunTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType x) =>
            !x.IsDefault() ? new MachineRunTimeCategoryType
            {
                otherWorkCategory = x.otherWorkCategory.To(),
                otherWorkCategorySpecified = x.otherWorkCategorySpecified,
                Value = x.Value.To()
            } : MachineRunTimeCategoryType.GetDefault();

        /// <summary>
        /// V4p0 carries only Value, so otherWorkCategory stays unset on the result. Default input
        /// again gives GetDefault().
        /// </summary>
        public static MachineRunTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineRunTimeCategoryType x) =>
            !x.IsDefault() ? new MachineRunTimeCategoryType { Value = x.Value.To() } : MachineRunTimeCategoryType.GetDefault();

        /// <summary>
        /// Dispatcher for down times, testing V3p4 before V2p1.
        /// </summary>
        public static MachineDownTimeType To(this IMachineDownTimeType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType v3p4 ? To(v3p4) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// A null input gives MachineDownTimeType.GetDefault() rather than null. Item and
        /// SpareParts go through their own converters.
        /// </summary>
        public static MachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType x) =>
            x != null ? new MachineDownTimeType
            {
                Item = x.Item.To(),
                SpareParts = x.SpareParts.To()
            } : MachineDownTimeType.GetDefault();

        /// <summary>
        /// Same mapping as V2p1; the nested calls bind to the V3p4 property types.
        /// </summary>
        public static MachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType x) =>
            x != null ? new MachineDownTimeType
            {
                Item = x.Item.To(),
                SpareParts = x.SpareParts.To()
            } : MachineDownTimeType.GetDefault();

        /// <summary>
        /// If TryParse rejects the Value, the result is default(MaintenanceCodeType), which is the
        /// enum's zero value. A rejected code is therefore indistinguishable from a code that
        /// really maps to zero.
        /// </summary>
        public static MaintenanceCodeType To(this IMaintenanceTypeMaintenanceStandardCode x) =>
            EnumHelper.TryParse<MaintenanceCodeType>(x.Value, out MaintenanceCodeType y)
                ? y
                : default(MaintenanceCodeType);

        /// <summary>
        /// Dispatcher for maintenance, testing V4p0 first and then V2p1.
        /// </summary>
        public static MaintenanceType To(this IMaintenanceType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMaintenanceType v4p0 ? To(v4p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMaintenanceType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// Only null is mapped to null. The standard code goes through the TryParse converter
        /// above.
        /// </summary>
        public static MaintenanceType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMaintenanceType x) =>
            x != null ? new MaintenanceType
            {
                MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
            } : null;

        /// <summary>
        /// V4p0 body, identical in shape to V2p1.
        /// </summary>
        public static MaintenanceType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMaintenanceType x) =>
            x != null ? new MaintenanceType
            {
                MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
            } : null;

        /// <summary>
        /// Null gives null; otherwise Code and CodeDescription are copied unchanged.
        /// </summary>
        public static ManufacturerCodeType To(this IManufacturerCodeType x) =>
            x != null ? new ManufacturerCodeType
            {
                Code = x.Code,
                CodeDescription = x.CodeDescription
            } : null;

        /// <summary>
        /// Dispatcher for monitoring settings, testing V4p0 first and then V2p1.
        /// </summary>
        public static MonitoringSettingsType To(this IMonitoringSettingsType x) =>
            x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMonitoringSettingsType v4p0 ? To(v4p0) :
            x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMonitoringSettingsType v2p1 ? To(v2p1) :
            null;

        /// <summary>
        /// V2p1 copies all three filter times and the key unchanged. It gives null for IsDefault
        /// input.
        /// </summary>
        public static MonitoringSettingsType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMonitoringSettingsType x) =>
            x.IsDefault() ? null : new MonitoringSettingsType
            {
                MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                MonitoringSettingsKey = x.MonitoringSettingsKey,
            };

        /// <summary>
        /// Differs from V2p1 only in the key, which is turned into a string with ToStr.
        /// </summary>
        public static MonitoringSettingsType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMonitoringSettingsType x) =>
            x.IsDefault() ? null : new MonitoringSettingsType
            {
                MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                MonitoringSettingsKey = x.MonitoringSettingsKey.ToStr()
            };

        /// <summary>
        /// Array form that sends each element through the monitoring-settings dispatcher.
        /// </summary>
        public static MonitoringSettingsType[] To(this IMonitoringSettingsType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Each lambda calls the To overload for its alternative's interface. The typed result is
        /// returned as object, so callers must cast it to use it.
        /// </summary>
        public static object To(this OneOf<
            IAttachmentRepairReasonType,
            ICarrierRepairReasonType,
            ILoaderLinkageRepairReasonType,
            IRepairTypeOtherRepairReason> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To());

        /// <summary>
        /// Same positional Match pattern for the four carrier repair code kinds. Each result is
        /// returned as object.
        /// </summary>
        public static object To(this OneOf<
            ICarrierAirRepairReasonCodeType,
            ICarrierElectricalRepairReasonCodeType,
            ICarrierHydraulicsRepairReasonCodeType,
            ICarrierMechanicalRepairReasonCodeType> x) =>
            x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To());
    }
}
