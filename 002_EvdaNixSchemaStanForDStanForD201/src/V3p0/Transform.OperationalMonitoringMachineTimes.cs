/*
 * Converts StanForD 2010 monitoring and object-instruction input interfaces from several schema
 * versions (V2p1, V3p0, V3p3, V3p4, V4p0) into the concrete V3p0 types, all as overloads of the
 * extension method To. Interface-level overloads use a type switch to route each object to a
 * version-specific overload or constructor, and return null when no arm matches. Version-specific
 * overloads first reject a default or null input, then build a new object by copying scalars and
 * recursing through further To calls for nested parts. Array overloads lift an element converter
 * through the generic xs.To(selector) helper. The methods hold no state of their own.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Object, forest owner, auditing organisation and species group IDs pass
        /// required: false, so an empty ID stays empty instead of receiving
        /// a fresh GUID.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(
            this IObjectDefinitionObjectInstructionType x
        )
        {
            // Input that IsDefault flags yields null; otherwise each nested part goes through its
            // own To overload, and plain strings and numbers such as ObjectName, ObjectArea and
            // TextToMachine are copied as is. ObjectAreaSpecified travels with ObjectArea so the
            // "Specified" flag still matches its value.
            return IsDefault(x)
                ? null
                : new ObjectDefinitionObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(
                        required: false
                    ),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(required: false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(
                        required: false
                    ),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    ProductUserID = x.ProductUserID.To(),
                    DiameterSectionUserID = x.DiameterSectionUserID.To()
                };
        }

        public static ObjectDefinitionObjectInstructionType To(
            this V4p0.IObjectDefinitionObjectInstructionType x
        )
        {
            // Same V3p0 object built from V4p0 input. ForestOwner and AuditingOrganisation still
            // pass required: false, but the user IDs and RealEstateIDObject go through the generic
            // To<T>() conversion instead. ProductUserID is filled from the V4p0 ProductUserIDs
            // member.
            return IsDefault(x)
                ? null
                : new ObjectDefinitionObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To<UserIDType>(),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(required: false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                    AuditingOrganisation = x.AuditingOrganisation.To(
                        required: false
                    ),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    ProductUserID = x.ProductUserIDs.To(),
                    DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>()
                };
        }

        public static DiameterSectionDefinitionObjectInstructionType To(
            this IDiameterSectionDefinitionObjectInstructionType x
        )
        {
            // Switch arms are tested top to bottom, so an object implementing both listed
            // interfaces is handled by the V4p0 overload. Any other type, including null, falls
            // through to null.
            return x switch
            {
                V4p0.IDiameterSectionDefinitionObjectInstructionType y => y.To(),
                V2p1.IDiameterSectionDefinitionObjectInstructionType z => z.To(),
                _ => null
            };
        }

        public static DiameterSectionDefinitionObjectInstructionType To(
            this V2p1.IDiameterSectionDefinitionObjectInstructionType x
        )
        {
            // Both user IDs pass required: false. DiameterSectionUsageSpecified is copied next to
            // DiameterSectionUsage so the flag keeps describing the copied value.
            return IsDefault(x)
                ? null
                : new DiameterSectionDefinitionObjectInstructionType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To(
                        required: false
                    ),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(
                        required: false
                    )
                };
        }

        public static DiameterSectionDefinitionObjectInstructionType To(
            this V4p0.IDiameterSectionDefinitionObjectInstructionType x
        )
        {
            // V4p0 variant: the two user IDs are converted with the generic To<UserIDType>()
            // rather than the required: false overload used for V2p1.
            return IsDefault(x)
                ? null
                : new DiameterSectionDefinitionObjectInstructionType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                };
        }

        /// <summary>
        /// Each element is routed through the interface dispatcher above, so elements of an
        /// unrecognised version become null entries.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(
            this IDiameterSectionDefinitionObjectInstructionType[] xs
        ) => xs.To(x => x.To());

        /// <summary>
        /// Returns null when the container is null or when DiameterSectionDefinition is not an
        /// array of the interface type. That type test also fails for a null member, so a null
        /// member gives null as well.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(
            this IDiameterSectionDefinitionsObjectInstructionType x
        ) =>
            x == null
                ? null
                : x.DiameterSectionDefinition is IDiameterSectionDefinitionObjectInstructionType[] a
                    ? a.To(y => y.To())
                    : null;

        /// <summary>
        /// The null-conditional x?.Value stops the whole chain for a null element. That element
        /// becomes a null entry instead of throwing. A null container or non-array member gives
        /// null.
        /// </summary>
        public static UserIDType[] To(this IProductUserIDsType xs) =>
            xs == null
                ? null
                : xs.ProductUserID is IProductUserIDType[] a
                    ? a.To(x => x?.Value.To<UserIDType>())
                    : null;

        /// <summary>
        /// V4p0 is tested first, V2p1 second; unmatched types and null produce null.
        /// </summary>
        public static CarrierRepairReasonType To(this ICarrierRepairReasonType x) =>
            x switch
            {
                V4p0.ICarrierRepairReasonType y => y.To(),
                V2p1.ICarrierRepairReasonType z => z.To(),
                _ => null
            };

        /// <summary>
        /// The V2p1 reason wraps a single Item, converted by its own To overload.
        /// </summary>
        public static CarrierRepairReasonType To(this V2p1.ICarrierRepairReasonType x) =>
            IsDefault(x) ? null : new CarrierRepairReasonType { Item = x.Item.To() };

        /// <summary>
        /// A null x gives null without calling Match. Match gets four lambdas, each wrapping
        /// y.Value converted to a different carrier repair reason code type: electrical,
        /// hydraulics, mechanical and air.
        /// </summary>
        public static CarrierRepairReasonType To(this V4p0.ICarrierRepairReasonType x) =>
            x?.Item.Match(
                y => new CarrierRepairReasonType
                {
                    Item = y.Value.To<CarrierElectricalRepairReasonCodeType>()
                },
                y => new CarrierRepairReasonType
                {
                    Item = y.Value.To<CarrierHydraulicsRepairReasonCodeType>()
                },
                y => new CarrierRepairReasonType
                {
                    Item = y.Value.To<CarrierMechanicalRepairReasonCodeType>()
                },
                y => new CarrierRepairReasonType { Item = y.Value.To<CarrierAirRepairReasonCodeType>() }
            );

        /// <summary>
        /// Converts each run-time entry through the single-item overload.
        /// </summary>
        public static CombinedMachineRunTimeType[] To(
            this ICombinedMachineRunTimeType[] xs
        ) => xs.To(x => x.To());

        /// <summary>
        /// Unlike most dispatchers here, this one hands the version-specific object to a
        /// CombinedMachineDownTimeType constructor instead of a To overload. V3p4 is matched before
        /// V2p1.
        /// </summary>
        public static CombinedMachineDownTimeType To(this ICombinedMachineDownTimeType x) =>
            x switch
            {
                V3p4.ICombinedMachineDownTimeType y => new CombinedMachineDownTimeType(y),
                V2p1.ICombinedMachineDownTimeType z => new CombinedMachineDownTimeType(z),
                _ => null
            };

        /// <summary>
        /// Converts each down-time entry through the dispatcher above, so unrecognised versions
        /// yield null elements.
        /// </summary>
        public static CombinedMachineDownTimeType[] To(
            this ICombinedMachineDownTimeType[] xs
        ) => xs.To(x => x.To());

        /// <summary>
        /// The keys, StartTime and CombinedEndTime are copied unchanged. The run-time, down-time
        /// and unutilized-time arrays are each converted element by element through their array
        /// overloads.
        /// </summary>
        public static CombinedMachineWorkTimeType To(this ICombinedMachineWorkTimeType x) =>
            IsDefault(x)
                ? null
                : new CombinedMachineWorkTimeType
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
        /// MachineRunTimeCategory goes through the interface dispatcher, and TimeLength is copied
        /// as the same string.
        /// </summary>
        public static CombinedMachineRunTimeType To(this ICombinedMachineRunTimeType x) =>
            IsDefault(x)
                ? null
                : new CombinedMachineRunTimeType
                {
                    MachineRunTimeCategory = x.MachineRunTimeCategory.To(),
                    TimeLength = x.TimeLength
                };

        /// <summary>
        /// No default check is made: a new object is always returned. If x is null, the category
        /// dispatcher matches no arm and MachineRunTimeCategory ends up null while TimeLength is
        /// still set.
        /// </summary>
        public static CombinedMachineRunTimeType ToCombined(
            this IMachineRunTimeCategoryType x,
            string timeLength
        ) => new CombinedMachineRunTimeType
        {
            MachineRunTimeCategory = x.To(),
            TimeLength = timeLength
        };

        /// <summary>
        /// V3p3 is tested before V2p1; anything else, null included, gives null.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this ICombinedUnutilizedTimeType x) =>
            x switch
            {
                V3p3.ICombinedUnutilizedTimeType y => y.To(),
                V2p1.ICombinedUnutilizedTimeType z => z.To(),
                _ => null
            };

        /// <summary>
        /// V2p1 unutilized time: the category is converted and TimeLength copied.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this V2p1.ICombinedUnutilizedTimeType x) =>
            IsDefault(x)
                ? null
                : new CombinedUnutilizedTimeType
                {
                    UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
                    TimeLength = x.TimeLength
                };

        /// <summary>
        /// Same shape as the V2p1 overload; the category converts through the V3p3 category's own
        /// To overload.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this V3p3.ICombinedUnutilizedTimeType x) =>
            IsDefault(x)
                ? null
                : new CombinedUnutilizedTimeType
                {
                    UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
                    TimeLength = x.TimeLength
                };

        /// <summary>
        /// Element-wise conversion through the dispatcher, one output entry per input entry.
        /// </summary>
        public static CombinedUnutilizedTimeType[] To(
            this ICombinedUnutilizedTimeType[] xs
        ) => xs.To(x => x.To());

        /// <summary>
        /// Here V2p1 is tested before V4p0, so an object implementing both is handled by the V2p1
        /// constructor.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType To(
            this IDataTableGroupOperationalMonitoringType x
        ) =>
            x switch
            {
                V2p1.IDataTableGroupOperationalMonitoringType y => new DataTableGroupOperationalMonitoringType(y),
                V4p0.IDataTableGroupOperationalMonitoringType z => new DataTableGroupOperationalMonitoringType(z),
                _ => null
            };

        /// <summary>
        /// Converts each data table group through the dispatcher above.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType[] To(
            this IDataTableGroupOperationalMonitoringType[] xs
        ) => xs.To(x => x.To());

        /// <summary>
        /// x is read directly, so it must not be null. Conversion of the text value is delegated to
        /// EnumHelper.To, which is given Miscellaneousother as the fallback code.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x) =>
            EnumHelper.To(x.Value, DisturbanceCodeType.Miscellaneousother);

        /// <summary>
        /// Dispatches by version; V4p0 is tried first and unmatched input returns null.
        /// </summary>
        public static DisturbanceType To(this IDisturbanceType x) =>
            x switch
            {
                V4p0.IDisturbanceType y => y.To(),
                V2p1.IDisturbanceType z => z.To(),
                _ => null
            };

        /// <summary>
        /// Only null is rejected, not IsDefault. A non-null but empty V2p1 disturbance still
        /// produces a DisturbanceType.
        /// </summary>
        public static DisturbanceType To(this V2p1.IDisturbanceType x) =>
            x == null
                ? null
                : new DisturbanceType
                {
                    DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                    DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
                };

        /// <summary>
        /// V4p0 disturbance, built the same way as the V2p1 one and also rejecting only null.
        /// </summary>
        public static DisturbanceType To(this V4p0.IDisturbanceType x) =>
            x == null
                ? null
                : new DisturbanceType
                {
                    DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                    DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
                };

        /// <summary>
        /// GreenMass and its Specified flag are copied together. Volume, item count and delivery
        /// estimation are converted by their own overloads.
        /// </summary>
        public static ForwarderDataType To(this IForwarderDataType x) =>
            IsDefault(x)
                ? null
                : new ForwarderDataType
                {
                    ForwardedGreenMass = x.ForwardedGreenMass,
                    ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
                    TotalForwardedVolume = x.TotalForwardedVolume.To(),
                    NumberOfLoads = x.NumberOfLoads,
                    LoadNumberOfItems = x.LoadNumberOfItems.To(),
                    DeliveryDefinitionEstimation = x.DeliveryDefinitionEstimation.To()
                };

        public static HarvesterDataType To(this IHarvesterDataType x)
        {
            // IsDefault is checked here and again inside whichever version overload runs, so a
            // default input yields null from either level.
            return IsDefault(x)
                ? null
                : x switch
                {
                    V4p0.IHarvesterDataType y => y.To(),
                    V2p1.IHarvesterDataType z => z.To(),
                    _ => null
                };
        }

        /// <summary>
        /// V2p1 copies SpeciesGroupKey unchanged.
        /// </summary>
        public static HarvesterDataType To(this V2p1.IHarvesterDataType x) =>
            IsDefault(x)
                ? null
                : new HarvesterDataType
                {
                    TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                    NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    SpeciesGroupKey = x.SpeciesGroupKey
                };

        public static HarvesterDataType To(this V4p0.IHarvesterDataType x)
        {
            // SpeciesGroupKey is set through ToStr only when SpeciesGroupKeySpecified is true;
            // otherwise it is null, so an unspecified key is not turned into a text value.
            return IsDefault(x)
                ? null
                : new HarvesterDataType
                {
                    TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                    NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    SpeciesGroupKey = x.SpeciesGroupKeySpecified ? x.SpeciesGroupKey.ToStr() : null
                };
        }

        /// <summary>
        /// Arms run from newest to oldest. The first match picks the constructor, so reordering
        /// them can change which constructor handles an object that implements several versions.
        /// modificationDate is used only by the V2p1 constructor.
        /// </summary>
        public static MachineOperationalMonitoringType To(
            this StanForD2010.IMachineOperationalMonitoringType x,
            EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate
        ) =>
            IsDefault(x)
                ? null
                : x switch
                {
                    V4p0.IMachineOperationalMonitoringType v4p0 => new MachineOperationalMonitoringType(v4p0),
                    V3p4.IMachineOperationalMonitoringType v3p4 => new MachineOperationalMonitoringType(v3p4),
                    V3p3.IMachineOperationalMonitoringType v3p3 => new MachineOperationalMonitoringType(v3p3),
                    IMachineOperationalMonitoringType v3p0 => new MachineOperationalMonitoringType(v3p0),
                    V2p1.IMachineOperationalMonitoringType v2p1 => new MachineOperationalMonitoringType(v2p1, modificationDate),
                    _ => null
                };

        /// <summary>
        /// modificationDate defaults to null and the same value is passed to every element.
        /// </summary>
        public static MachineOperationalMonitoringType[] To(
            this StanForD2010.IMachineOperationalMonitoringType[] xs,
            EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate = null
        ) => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Null and unmatched types give null here. The version overloads below return a default
        /// category instead.
        /// </summary>
        public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x) =>
            x switch
            {
                V4p0.IMachineRunTimeCategoryType y => y.To(),
                V2p1.IMachineRunTimeCategoryType z => z.To(),
                _ => null
            };

        /// <summary>
        /// A default V2p1 category becomes MachineRunTimeCategoryType.GetDefault() rather than
        /// null. Otherwise otherWorkCategory is copied together with its Specified flag.
        /// </summary>
        public static MachineRunTimeCategoryType To(this V2p1.IMachineRunTimeCategoryType x) =>
            IsDefault(x)
                ? MachineRunTimeCategoryType.GetDefault()
                : new MachineRunTimeCategoryType
                {
                    otherWorkCategory = x.otherWorkCategory.To(),
                    otherWorkCategorySpecified = x.otherWorkCategorySpecified,
                    Value = x.Value.To()
                };

        /// <summary>
        /// The V4p0 path sets only Value, so otherWorkCategory and its Specified flag keep the new
        /// object's initial values.
        /// </summary>
        public static MachineRunTimeCategoryType To(this V4p0.IMachineRunTimeCategoryType x) =>
            IsDefault(x)
                ? MachineRunTimeCategoryType.GetDefault()
                : new MachineRunTimeCategoryType { Value = x.Value.To() };

        /// <summary>
        /// V3p4 is matched before V2p1; anything else gives null.
        /// </summary>
        public static MachineDownTimeType To(this IMachineDownTimeType x) =>
            x switch
            {
                V3p4.IMachineDownTimeType y => y.To(),
                V2p1.IMachineDownTimeType z => z.To(),
                _ => null
            };

        /// <summary>
        /// A null input returns MachineDownTimeType.GetDefault() instead of null. Item and
        /// SpareParts are converted by their own overloads.
        /// </summary>
        public static MachineDownTimeType To(this V2p1.IMachineDownTimeType x) =>
            x == null
                ? MachineDownTimeType.GetDefault()
                : new MachineDownTimeType { Item = x.Item.To(), SpareParts = x.SpareParts.To() };

        /// <summary>
        /// Same handling for V3p4: null becomes GetDefault().
        /// </summary>
        public static MachineDownTimeType To(this V3p4.IMachineDownTimeType x) =>
            x == null
                ? MachineDownTimeType.GetDefault()
                : new MachineDownTimeType { Item = x.Item.To(), SpareParts = x.SpareParts.To() };

        /// <summary>
        /// x must not be null. A Value that TryParse cannot map to a MaintenanceCodeType member
        /// falls back to Miscellaneousother.
        /// </summary>
        public static MaintenanceCodeType To(
            this IMaintenanceTypeMaintenanceStandardCode x
        ) =>
            EnumHelper.TryParse(x.Value, out MaintenanceCodeType y)
                ? y
                : MaintenanceCodeType.Miscellaneousother;

        /// <summary>
        /// V4p0 is tested first; null and unknown versions yield null.
        /// </summary>
        public static MaintenanceType To(this IMaintenanceType x) =>
            x switch
            {
                V4p0.IMaintenanceType y => y.To(),
                V2p1.IMaintenanceType z => z.To(),
                _ => null
            };

        /// <summary>
        /// Only null is rejected, so an empty V2p1 maintenance entry still yields an object.
        /// </summary>
        public static MaintenanceType To(this V2p1.IMaintenanceType x) =>
            x == null
                ? null
                : new MaintenanceType
                {
                    MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                    MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
                };

        /// <summary>
        /// V4p0 maintenance, converted field for field like the V2p1 overload.
        /// </summary>
        public static MaintenanceType To(this V4p0.IMaintenanceType x) =>
            x == null
                ? null
                : new MaintenanceType
                {
                    MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                    MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
                };

        /// <summary>
        /// Code and CodeDescription are copied as they are; null input gives null.
        /// </summary>
        public static ManufacturerCodeType To(this IManufacturerCodeType x) =>
            x == null ? null : new ManufacturerCodeType { Code = x.Code, CodeDescription = x.CodeDescription };

        /// <summary>
        /// Dispatches by version, with V4p0 ahead of V2p1; unmatched input gives null.
        /// </summary>
        public static MonitoringSettingsType To(this IMonitoringSettingsType x) =>
            x switch
            {
                V4p0.IMonitoringSettingsType y => y.To(),
                V2p1.IMonitoringSettingsType z => z.To(),
                _ => null
            };

        /// <summary>
        /// The three filter times and the settings key are copied unchanged from the V2p1 input.
        /// </summary>
        public static MonitoringSettingsType To(this V2p1.IMonitoringSettingsType x) =>
            IsDefault(x)
                ? null
                : new MonitoringSettingsType
                {
                    MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                    MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                    MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                    MonitoringSettingsKey = x.MonitoringSettingsKey
                };
    }
}
