/*
 * Converts object-instruction and operational-monitoring elements from the V2p1, V3p0, V3p3, V3p4
 * and V4p0 schema namespaces into the V3p2 types. Overloads that take a version-neutral interface
 * switch on the runtime type and hand off to a version-specific overload. Version-specific
 * overloads usually return null for default input and otherwise build a new V3p2 object property
 * by property, calling further To overloads for nested elements. A few targets are built instead
 * by constructors that take the source object. Array overloads map each element through the
 * single-item converter, and the monitoring converters carry a modification date that only the
 * V2p1 path uses.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {

        /// <summary>
        /// The V2p1 source holds object definitions as a sequence, but the V3p2 target has a single
        /// ObjectDefinition, so only the first element is converted and any later definitions are
        /// dropped.
        /// </summary>
        public static ObjectInstructionType To(this V2p1.IObjectInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ObjectInstructionType
                {
                    ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.First().To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To()
                };

            }
            return null;
        }

        /// <summary>
        /// The V3p0 source already has a single ObjectDefinition and a top-level
        /// DiameterSectionDefinition, so both convert directly through their interface-level
        /// dispatchers.
        /// </summary>
        public static ObjectInstructionType To(this V3p0.IObjectInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ObjectInstructionType
                {
                    ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To()
                };

            }
            return null;
        }

        /// <summary>
        /// In V4p0 the diameter-section definitions sit inside the object definition rather than on
        /// the instruction. They are read through a cast, so if ObjectDefinition is not the V4p0
        /// type, or is null, DiameterSectionDefinition ends up null.
        /// </summary>
        public static ObjectInstructionType To(this V4p0.IObjectInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ObjectInstructionType
                {
                    ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.To(),
                    DiameterSectionDefinition = (x.ObjectDefinition as V4p0.IObjectDefinitionObjectInstructionType)?.DiameterSectionDefinitions.To()
                };

            }
            return null;
        }

        /// <summary>
        /// Dispatches on the runtime type. A null argument matches no type pattern and falls to
        /// default, returning null. If an object implements more than one of these interfaces, the
        /// first matching case wins, so reordering the cases changes which converter runs.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x)
        {
            switch (x)
            {
                case V4p0.IObjectDefinitionObjectInstructionType v4: return v4.To();
                case V3p0.IObjectDefinitionObjectInstructionType v3: return v3.To();
                case V2p1.IObjectDefinitionObjectInstructionType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// The V2p1 and V3p0 mappings are identical. ObjectUserID, ForestOwner and
        /// AuditingOrganisation are converted with required set to false, while the other nested
        /// elements use their plain To overloads.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V2p1.IObjectDefinitionObjectInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ObjectDefinitionObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(required: false),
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
                    AuditingOrganisation = x.AuditingOrganisation.To(required: false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    ProductUserID = x.ProductUserID.To(),
                    DiameterSectionUserID = x.DiameterSectionUserID.To()
                };

            }
            return null;
        }
        
        /// <summary>
        /// Same property mapping as the V2p1 overload. It needs its own overload because the V3p0
        /// interface is a distinct source type.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V3p0.IObjectDefinitionObjectInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ObjectDefinitionObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(required: false),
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
                    AuditingOrganisation = x.AuditingOrganisation.To(required: false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    ProductUserID = x.ProductUserID.To(),
                    DiameterSectionUserID = x.DiameterSectionUserID.To()
                };

            }
            return null;
        }

        /// <summary>
        /// Unlike the older versions, user IDs and the real-estate ID are converted through the
        /// generic To&lt;T&gt; overloads. Product user IDs come from the ProductUserIDs container
        /// and are flattened into an array by the IProductUserIDsType overload below.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V4p0.IObjectDefinitionObjectInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ObjectDefinitionObjectInstructionType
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
                    AuditingOrganisation = x.AuditingOrganisation.To(required: false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    ProductUserID = x.ProductUserIDs.To(),
                    DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>()
                };

            }
            return null;
        }

        /// <summary>
        /// Only V4p0 and V2p1 sources are recognised. Any other implementation, and null, yields
        /// null.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x)
        {
            switch (x)
            {
                case V4p0.IDiameterSectionDefinitionObjectInstructionType v4: return v4.To();
                case V2p1.IDiameterSectionDefinitionObjectInstructionType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// DiameterSectionUsageSpecified is copied alongside DiameterSectionUsage, so the target
        /// keeps the source's flag for whether a usage value is present.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V2p1.IDiameterSectionDefinitionObjectInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new DiameterSectionDefinitionObjectInstructionType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To(required: false),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false)
                };

            }
            return null;
        }

        /// <summary>
        /// Same shape as the V2p1 mapping, but the user IDs go through To&lt;UserIDType&gt;()
        /// instead of To(required: false).
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V4p0.IDiameterSectionDefinitionObjectInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new DiameterSectionDefinitionObjectInstructionType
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
            return null;
        }

        /// <summary>
        /// Element-wise conversion: each entry goes through the interface-level dispatcher, so
        /// entries of an unrecognised version become null in the result.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionObjectInstructionType[] xs) => xs.To(y => y.To());

        /// <summary>
        /// Unwraps the container first. A null container or a null inner array gives null instead
        /// of an empty array.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionsObjectInstructionType x) => x?.DiameterSectionDefinition?.To(y => y.To());

        /// <summary>
        /// Each wrapped product ID is unwrapped and converted to UserIDType. A null element
        /// short-circuits the whole chain and becomes a null entry.
        /// </summary>
        public static UserIDType[] To(this IProductUserIDsType xs) => xs?.ProductUserID?.To(x => x?.Value.To<UserIDType>());

        /// <summary>
        /// Dispatches V4p0 and V2p1 carrier repair reasons. Any other type, or null, gives null.
        /// </summary>
        public static CarrierRepairReasonType To(this ICarrierRepairReasonType x)
        {
            switch (x)
            {
                case V4p0.ICarrierRepairReasonType v4: return v4.To();
                case V2p1.ICarrierRepairReasonType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// The V2p1 Item is converted as a whole by its own To overload.
        /// </summary>
        public static CarrierRepairReasonType To(this V2p1.ICarrierRepairReasonType x)
        {
            if (!x.IsDefault())
            {
                return new CarrierRepairReasonType
                {
                    Item = x.Item.To()
                };
            }
            return null;
        }

        /// <summary>
        /// A null x gives null. Otherwise Match runs one of four branches. In order, they wrap the
        /// held value as an electrical, hydraulics, mechanical or air repair reason code and store
        /// it in Item.
        /// </summary>
        public static CarrierRepairReasonType To(this V4p0.ICarrierRepairReasonType x) => x?.Item.Match(
            y => new CarrierRepairReasonType { Item = y.Value.To<CarrierElectricalRepairReasonCodeType>() },
            y => new CarrierRepairReasonType { Item = y.Value.To<CarrierHydraulicsRepairReasonCodeType>() },
            y => new CarrierRepairReasonType { Item = y.Value.To<CarrierMechanicalRepairReasonCodeType>() },
            y => new CarrierRepairReasonType { Item = y.Value.To<CarrierAirRepairReasonCodeType>() });

        /// <summary>
        /// Maps each run-time entry through the single-item converter defined further down.
        /// </summary>
        public static CombinedMachineRunTimeType[] To(this ICombinedMachineRunTimeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Both versions are handed to CombinedMachineDownTimeType constructors rather than mapped
        /// here. V3p4 is tested before V2p1, so an object implementing both takes the V3p4
        /// constructor.
        /// </summary>
        public static CombinedMachineDownTimeType To(this ICombinedMachineDownTimeType x)
        {
            switch (x)
            {
                case V3p4.ICombinedMachineDownTimeType v3_4: return new CombinedMachineDownTimeType(v3_4);
                case V2p1.ICombinedMachineDownTimeType v2: return new CombinedMachineDownTimeType(v2);
                default: return null;
            }
        }

        public static CombinedMachineDownTimeType[] To(this ICombinedMachineDownTimeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Takes a single interface with no version switch. The keys and times are copied as they
        /// are, and the nested run, down and unutilized time arrays go through the array overloads
        /// in this file.
        /// </summary>
        public static CombinedMachineWorkTimeType To(this ICombinedMachineWorkTimeType x)
        {
            if (!x.IsDefault())
            {
                return new CombinedMachineWorkTimeType()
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

            }
            return null;
        }

        /// <summary>
        /// Converts the category through the version dispatcher and copies TimeLength unchanged.
        /// </summary>
        public static CombinedMachineRunTimeType To(this ICombinedMachineRunTimeType x)
        {
            if (!x.IsDefault())
            {
                return new CombinedMachineRunTimeType
                {
                    MachineRunTimeCategory = x.MachineRunTimeCategory.To(),
                    TimeLength = x.TimeLength
                };

            }
            return null;
        }
        /// <summary>
        /// Builds a combined run-time entry from a category and a separately supplied time length.
        /// There is no default check here, so a category of unrecognised type still produces an
        /// entry whose MachineRunTimeCategory is null.
        /// </summary>
        public static CombinedMachineRunTimeType ToCombined(this IMachineRunTimeCategoryType x, string timeLength) => new CombinedMachineRunTimeType
        {
            MachineRunTimeCategory = x.To(),
            TimeLength = timeLength
        };

        /// <summary>
        /// V3p3 is tested first, then V2p1. A null argument or an unmatched type returns null.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this ICombinedUnutilizedTimeType x)
        {
            switch (x)
            {
                case V3p3.ICombinedUnutilizedTimeType v3_3: return v3_3.To();
                case V2p1.ICombinedUnutilizedTimeType v2: return v2.To();
                default: return null;
            }
        }
        /// <summary>
        /// Converts the unutilized-time category and copies TimeLength.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this V2p1.ICombinedUnutilizedTimeType x)
        {
            if (!x.IsDefault())
            {
                return new CombinedUnutilizedTimeType
                {
                    UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
                    TimeLength = x.TimeLength
                };
            }
            return null;
        }

        /// <summary>
        /// Same mapping as the V2p1 overload, for the V3p3 interface.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this V3p3.ICombinedUnutilizedTimeType x)
        {
            if (!x.IsDefault())
            {
                return new CombinedUnutilizedTimeType
                {
                    UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
                    TimeLength = x.TimeLength
                };
            }
            return null;
        }

        /// <summary>
        /// Element-wise conversion through the unutilized-time dispatcher.
        /// </summary>
        public static CombinedUnutilizedTimeType[] To(this ICombinedUnutilizedTimeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Both versions are built by DataTableGroupOperationalMonitoringType constructors. Here
        /// V2p1 is tested before V4p0.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType To(this IDataTableGroupOperationalMonitoringType x)
        {
            switch (x)
            {
                case V2p1.IDataTableGroupOperationalMonitoringType v2: return new DataTableGroupOperationalMonitoringType(v2);
                case V4p0.IDataTableGroupOperationalMonitoringType v4: return new DataTableGroupOperationalMonitoringType(v4);
                default: return null;
            }
        }

        public static DataTableGroupOperationalMonitoringType[] To(this IDataTableGroupOperationalMonitoringType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Maps the raw standard-code value to the enum through EnumHelper, with Miscellaneousother
        /// passed as the fallback value.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x) => EnumHelper.To<DisturbanceCodeType>(x.Value, DisturbanceCodeType.Miscellaneousother);

        public static DisturbanceType To(this IDisturbanceType x)
        {
            switch (x)
            {
                case V4p0.IDisturbanceType v4: return v4.To();
                case V2p1.IDisturbanceType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// This overload only checks for null, not IsDefault. A non-null but empty disturbance
        /// therefore still produces a DisturbanceType object.
        /// </summary>
        public static DisturbanceType To(this V2p1.IDisturbanceType x)
        {
            if (x != null)
            {
                return new DisturbanceType
                {
                    DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                    DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
                };
            }
            return null;
        }
        /// <summary>
        /// Same null-only check and mapping as the V2p1 overload, for the V4p0 interface.
        /// </summary>
        public static DisturbanceType To(this V4p0.IDisturbanceType x)
        {
            if (x != null)
            {
                return new DisturbanceType
                {
                    DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                    DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
                };
            }
            return null;
        }

        /// <summary>
        /// Covers every version through a single interface. ForwardedGreenMassSpecified is copied
        /// with ForwardedGreenMass so the target keeps the source's presence flag, and the volume,
        /// item-count and delivery-estimation elements go through their own converters.
        /// </summary>
        public static ForwarderDataType To(this IForwarderDataType x)
        {
            if (!x.IsDefault())
            {
                return new ForwarderDataType
                {
                    ForwardedGreenMass = x.ForwardedGreenMass,
                    ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
                    TotalForwardedVolume = x.TotalForwardedVolume.To(),
                    NumberOfLoads = x.NumberOfLoads,
                    LoadNumberOfItems = x.LoadNumberOfItems.To(),
                    DeliveryDefinitionEstimation = x.DeliveryDefinitionEstimation.To()
                };

            }
            return null;
        }

        /// <summary>
        /// The default check runs before the type switch, so default input returns null without
        /// dispatching. A non-default object of an unrecognised version also gets null.
        /// </summary>
        public static HarvesterDataType To(this IHarvesterDataType x)
        {
            if (!x.IsDefault())
            {
                switch (x)
                {
                    case V4p0.IHarvesterDataType v4: return v4.To();
                    case V2p1.IHarvesterDataType v2: return v2.To();
                    default: return null;
                }
            }
            return null;
        }

        /// <summary>
        /// SpeciesGroupKey is copied directly because the V2p1 source already holds it in the form
        /// the target takes.
        /// </summary>
        public static HarvesterDataType To(this V2p1.IHarvesterDataType x)
        {
            if (!x.IsDefault())
            {
                return new HarvesterDataType
                {
                    TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                    NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    SpeciesGroupKey = x.SpeciesGroupKey
                };
            }
            return null;
        }

        /// <summary>
        /// SpeciesGroupKey is converted with ToStr only when SpeciesGroupKeySpecified is set.
        /// Otherwise the target gets null, so an unset key does not carry its default value across.
        /// </summary>
        public static HarvesterDataType To(this V4p0.IHarvesterDataType x)
        {
            if (!x.IsDefault())
            {
                return new HarvesterDataType
                {
                    TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                    NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    SpeciesGroupKey = x.SpeciesGroupKeySpecified ? x.SpeciesGroupKey.ToStr() : null
                };
            }
            return null;
        }

        /// <summary>
        /// Cases run from newest to oldest, V4p0, V3p4, V3p3, V3p0 and then V2p1, so an object
        /// implementing several interfaces takes the first one listed. modificationDate is passed
        /// only to the V2p1 constructor and is ignored for the other versions.
        /// </summary>
        public static MachineOperationalMonitoringType To(this IMachineOperationalMonitoringType x, IModificationDateType modificationDate)
        {
            if (x.IsDefault())
            {
                return null;
            }
            switch (x)
            {
                case V4p0.IMachineOperationalMonitoringType v4: return new MachineOperationalMonitoringType(v4);
                case V3p4.IMachineOperationalMonitoringType v3_4: return new MachineOperationalMonitoringType(v3_4);
                case V3p3.IMachineOperationalMonitoringType v3_3: return new MachineOperationalMonitoringType(v3_3);
                case V3p0.IMachineOperationalMonitoringType v3: return new MachineOperationalMonitoringType(v3);
                case V2p1.IMachineOperationalMonitoringType v2: return new MachineOperationalMonitoringType(v2, modificationDate);
                default: return null;
            }
        }
        
        /// <summary>
        /// modificationDate defaults to null, and the same value is passed to every element.
        /// </summary>
        public static MachineOperationalMonitoringType[] To(this IMachineOperationalMonitoringType[] xs, IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Dispatches V4p0 and V2p1 run-time categories. A null argument or any other type returns
        /// null.
        /// </summary>
        public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x)
        {
            switch (x)
            {
                case V4p0.IMachineRunTimeCategoryType v4: return v4.To();
                case V2p1.IMachineRunTimeCategoryType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// Unlike most converters here, default input gives MachineRunTimeCategoryType.GetDefault()
        /// instead of null. Callers therefore receive a category object for V2p1 sources even when
        /// the source is empty.
        /// </summary>
        public static MachineRunTimeCategoryType To(this V2p1.IMachineRunTimeCategoryType x) => x.IsDefault() ? MachineRunTimeCategoryType.GetDefault() : new MachineRunTimeCategoryType
        {
            otherWorkCategory = x.otherWorkCategory.To(),
            otherWorkCategorySpecified = x.otherWorkCategorySpecified,
            Value = x.Value.To()
        };

        /// <summary>
        /// The V4p0 source maps only Value, so otherWorkCategory and its Specified flag keep the
        /// values a new MachineRunTimeCategoryType starts with. Default input also gives
        /// GetDefault().
        /// </summary>
        public static MachineRunTimeCategoryType To(this V4p0.IMachineRunTimeCategoryType x) => x.IsDefault() ? MachineRunTimeCategoryType.GetDefault() : new MachineRunTimeCategoryType
        {
            Value = x.Value.To()
        };

    }
}
