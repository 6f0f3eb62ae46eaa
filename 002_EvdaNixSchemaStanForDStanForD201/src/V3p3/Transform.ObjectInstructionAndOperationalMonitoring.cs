/*
 * Converts StanForD2010 schema data from the V2p1, V3p0, V3p4 and V4p0 interfaces, and from V3p3's
 * own interfaces, into V3p3 object-instruction and operational-monitoring classes, as extension
 * methods on a partial class. Most types pair a dispatcher, which pattern-matches the input's
 * version interface and hands it to a version-specific overload, with those overloads, which copy
 * scalar members and recurse through other To overloads for nested members. Array overloads apply
 * the element dispatcher to each item through StdTrans.To. Most overloads return null when
 * StdTrans.IsDefault reports the input as default, but the machine run time category and machine
 * down time overloads return a GetDefault() instance instead.
 */
using StdTrans = EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds the V3p3 instruction from a V4p0 one. DiameterSectionDefinition is filled only
        /// when ObjectDefinition is a V4p0 object definition with a non-null
        /// DiameterSectionDefinitions; otherwise the null-conditional chain leaves it null.
        /// </summary>
        public static ObjectInstructionType To(this V4p0.IObjectInstructionType x) =>
            !StdTrans.IsDefault(x) ? new ObjectInstructionType()
            {
                ObjectInstructionHeader = To(x.ObjectInstructionHeader),
                ObjectDefinition = To(x.ObjectDefinition),
                DiameterSectionDefinition = (x.ObjectDefinition as V4p0.IObjectDefinitionObjectInstructionType)?.DiameterSectionDefinitions?.To()
            } : null;

        /// <summary>
        /// The first matching pattern wins, so V4p0 is tried before V3p0 and V2p1. A null or
        /// unrecognised input reaches the discard arm and yields null.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x) =>
            x switch
            {
                V4p0.IObjectDefinitionObjectInstructionType v4 => To(v4),
                V3p0.IObjectDefinitionObjectInstructionType v3 => To(v3),
                V2p1.IObjectDefinitionObjectInstructionType v2 => To(v2),
                _ => null
            };

        /// <summary>
        /// Copies each member one to one, converting nested values; the body matches the V3p0
        /// overload below member for member.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V2p1.IObjectDefinitionObjectInstructionType x) =>
            !StdTrans.IsDefault(x) ? new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = To(x.ObjectUserID, false),
                ObjectName = x.ObjectName,
                ObjectModificationDate = To(x.ObjectModificationDate),
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, false),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = To(x.RealEstateIDObject),
                AuditingOrganisation = To(x.AuditingOrganisation, false),
                Extension = To(x.Extension),
                TextToMachine = x.TextToMachine,
                SubObject = To(x.SubObject),
                ProductUserID = To(x.ProductUserID),
                DiameterSectionUserID = To(x.DiameterSectionUserID),
            } : null;

        /// <summary>
        /// Same mapping as the V2p1 overload; ID members go through the To(value, false) overload
        /// as in V2p1.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V3p0.IObjectDefinitionObjectInstructionType x) =>
            !StdTrans.IsDefault(x) ? new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = To(x.ObjectUserID, false),
                ObjectName = x.ObjectName,
                ObjectModificationDate = To(x.ObjectModificationDate),
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, false),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = To(x.RealEstateIDObject),
                AuditingOrganisation = To(x.AuditingOrganisation, false),
                Extension = To(x.Extension),
                TextToMachine = x.TextToMachine,
                SubObject = To(x.SubObject),
                ProductUserID = To(x.ProductUserID),
                DiameterSectionUserID = To(x.DiameterSectionUserID),
            } : null;

        /// <summary>
        /// Unlike the V2p1 and V3p0 overloads, the ID fields go through the generic
        /// To&lt;UserIDType&gt; and To&lt;RealEstateIDObjectType&gt;. ProductUserID is filled from
        /// the plural ProductUserIDs wrapper, which the flattening overload below turns into a
        /// UserIDType array.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V4p0.IObjectDefinitionObjectInstructionType x) =>
            !StdTrans.IsDefault(x) ? new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = To<UserIDType>(x.ObjectUserID),
                ObjectName = x.ObjectName,
                ObjectModificationDate = To(x.ObjectModificationDate),
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, false),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = To<RealEstateIDObjectType>(x.RealEstateIDObject),
                AuditingOrganisation = To(x.AuditingOrganisation, false),
                Extension = To(x.Extension),
                TextToMachine = x.TextToMachine,
                SubObject = To(x.SubObject),
                ProductUserID = To(x.ProductUserIDs),
                DiameterSectionUserID = To<UserIDType>(x.DiameterSectionUserID),
            } : null;

        /// <summary>
        /// Only V4p0 and V2p1 inputs are recognised; anything else, including null, gives null.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x) =>
            x switch
            {
                V4p0.IDiameterSectionDefinitionObjectInstructionType v4 => To(v4),
                V2p1.IDiameterSectionDefinitionObjectInstructionType v2 => To(v2),
                _ => null
            };

        /// <summary>
        /// SpeciesGroupUserID and DiameterSectionUserID use the To(value, false) overload, while
        /// the V4p0 overload uses To&lt;UserIDType&gt;.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V2p1.IDiameterSectionDefinitionObjectInstructionType x) =>
            !StdTrans.IsDefault(x) ? new DiameterSectionDefinitionObjectInstructionType()
            {
                DiameterSectionUserID = To(x.DiameterSectionUserID, false),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = To(x.DiameterSectionUsage),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
            } : null;

        /// <summary>
        /// Same members as the V2p1 overload; only the ID conversions differ.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V4p0.IDiameterSectionDefinitionObjectInstructionType x) =>
            !StdTrans.IsDefault(x) ? new DiameterSectionDefinitionObjectInstructionType()
            {
                DiameterSectionUserID = To<UserIDType>(x.DiameterSectionUserID),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = To(x.DiameterSectionUsage),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
            } : null;

        /// <summary>
        /// Converts each element through the dispatcher above.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionObjectInstructionType[] xs) =>
            StdTrans.To(xs, x => x.To());

        /// <summary>
        /// Unwraps the container and converts its inner array; a null container or a null inner
        /// array yields null rather than an empty array.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionsObjectInstructionType x) =>
            x?.DiameterSectionDefinition != null ? StdTrans.To(x.DiameterSectionDefinition, y => y.To()) : null;

        // Flatten
        public static UserIDType[] To(this IProductUserIDsType xs) =>
            xs?.ProductUserID != null ? StdTrans.To(xs.ProductUserID, x => x != null ? To<UserIDType>(x.Value) : null) : null;

        /// <summary>
        /// Dispatches V4p0 before V2p1; other inputs give null.
        /// </summary>
        public static CarrierRepairReasonType To(this ICarrierRepairReasonType x) =>
            x switch
            {
                V4p0.ICarrierRepairReasonType v4 => To(v4),
                V2p1.ICarrierRepairReasonType v2 => To(v2),
                _ => null
            };

        /// <summary>
        /// The single Item member is converted as a whole by another To overload.
        /// </summary>
        public static CarrierRepairReasonType To(this V2p1.ICarrierRepairReasonType x) =>
            !StdTrans.IsDefault(x) ? new CarrierRepairReasonType()
            {
                Item = To(x.Item),
            } : null;

        /// <summary>
        /// The V4p0 Item holds one of four alternatives, electrical, hydraulics, mechanical or air,
        /// and Match runs the lambda for whichever is present. Each lambda maps the code's Value
        /// into the matching V3p3 enum with EnumHelper.To. Only a null x gives null; there is no
        /// IsDefault check here.
        /// </summary>
        public static CarrierRepairReasonType To(this V4p0.ICarrierRepairReasonType x) =>
            x is not null ? x.Item.Match<CarrierRepairReasonType>(
                y => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierElectricalRepairReasonCodeType>(y.Value) },
                y => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierHydraulicsRepairReasonCodeType>(y.Value) },
                y => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierMechanicalRepairReasonCodeType>(y.Value) },
                y => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierAirRepairReasonCodeType>(y.Value) }) : null;

        public static CombinedMachineRunTimeType[] To(this ICombinedMachineRunTimeType[] xs) =>
            StdTrans.To(xs, x => x.To());

        /// <summary>
        /// Wraps the source in a V3p4 or V2p1 constructor of CombinedMachineDownTimeType, with V3p4
        /// tried first; other inputs give null.
        /// </summary>
        public static CombinedMachineDownTimeType To(this ICombinedMachineDownTimeType x) =>
            x switch
            {
                V3p4.ICombinedMachineDownTimeType v34 => new CombinedMachineDownTimeType(v34),
                V2p1.ICombinedMachineDownTimeType v2 => new CombinedMachineDownTimeType(v2),
                _ => null
            };

        public static CombinedMachineDownTimeType[] To(this ICombinedMachineDownTimeType[] xs) =>
            StdTrans.To(xs, x => x.To());

        /// <summary>
        /// Copies the keys, start time and end time as they are and converts the nested data,
        /// run-time, down-time and unutilized-time arrays through their own overloads.
        /// </summary>
        public static CombinedMachineWorkTimeType To(this ICombinedMachineWorkTimeType x) =>
            !StdTrans.IsDefault(x) ? new CombinedMachineWorkTimeType()
            {
                OperatorKey = x.OperatorKey,
                StartTime = x.StartTime,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                MonitoringSettingsKey = x.MonitoringSettingsKey,
                OtherMachineData = To(x.OtherMachineData),
                CombinedMachineRunTime = To(x.CombinedMachineRunTime),
                CombinedMachineDownTime = To(x.CombinedMachineDownTime),
                CombinedUnutilizedTime = To(x.CombinedUnutilizedTime),
                CombinedEndTime = x.CombinedEndTime,
                Extension = To(x.Extension),
            } : null;

        public static CombinedMachineRunTimeType To(this ICombinedMachineRunTimeType x) =>
            !StdTrans.IsDefault(x) ? new CombinedMachineRunTimeType()
            {
                MachineRunTimeCategory = To(x.MachineRunTimeCategory),
                TimeLength = x.TimeLength,
            } : null;

        /// <summary>
        /// Pairs a category with a time length supplied separately. There is no default check, so a
        /// new object is always returned, and its category is null when x is null or unrecognised.
        /// </summary>
        public static CombinedMachineRunTimeType ToCombined(this IMachineRunTimeCategoryType x, string timeLength) =>
            new CombinedMachineRunTimeType()
            {
                MachineRunTimeCategory = To(x),
                TimeLength = timeLength,
            };

        /// <summary>
        /// The unqualified ICombinedUnutilizedTimeType resolves to V3p3's own interface inside this
        /// namespace and is tried before V2p1.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this StanForD2010.ICombinedUnutilizedTimeType x) =>
            x switch
            {
                ICombinedUnutilizedTimeType v33 => To(v33),
                V2p1.ICombinedUnutilizedTimeType v2 => To(v2),
                _ => null
            };

        /// <summary>
        /// The V2p1 input carries only the category and time length, so StartTime,
        /// StartTimeSpecified and Extension keep their defaults.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this V2p1.ICombinedUnutilizedTimeType x) =>
            !StdTrans.IsDefault(x) ? new CombinedUnutilizedTimeType()
            {
                UnutilizedTimeCategory = To(x.UnutilizedTimeCategory),
                TimeLength = x.TimeLength,
            } : null;

        /// <summary>
        /// Besides the category and time length, copies StartTime with its Specified flag and
        /// converts Extension.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this ICombinedUnutilizedTimeType x) =>
            !StdTrans.IsDefault(x) ? new CombinedUnutilizedTimeType()
            {
                UnutilizedTimeCategory = To(x.UnutilizedTimeCategory),
                TimeLength = x.TimeLength,
                StartTime = x.StartTime,
                StartTimeSpecified = x.StartTimeSpecified,
                Extension = To(x.Extension),
            } : null;

        public static CombinedUnutilizedTimeType[] To(this StanForD2010.ICombinedUnutilizedTimeType[] xs) =>
            StdTrans.To(xs, x => x.To());

        /// <summary>
        /// Here V2p1 is tried before V4p0, and each matched input is handed to a constructor rather
        /// than to a To overload.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType To(this IDataTableGroupOperationalMonitoringType x) =>
            x switch
            {
                V2p1.IDataTableGroupOperationalMonitoringType v2 => new DataTableGroupOperationalMonitoringType(v2),
                V4p0.IDataTableGroupOperationalMonitoringType v4 => new DataTableGroupOperationalMonitoringType(v4),
                _ => null
            };

        /// <summary>
        /// Converts each element through the dispatcher above.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType[] To(this IDataTableGroupOperationalMonitoringType[] xs) =>
            StdTrans.To(xs, x => x.To());

        public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x) =>
            // V3.1/2.1 supports a superset of V3.0 so default to Miscellaneousother if not a V3.1/2.1 enum value.
            EnumHelper.To<DisturbanceCodeType>(x.Value, DisturbanceCodeType.Miscellaneousother);

        /// <summary>
        /// Dispatches V4p0 before V2p1; other inputs give null.
        /// </summary>
        public static DisturbanceType To(this IDisturbanceType x) =>
            x switch
            {
                V4p0.IDisturbanceType v4 => To(v4),
                V2p1.IDisturbanceType v2 => To(v2),
                _ => null
            };

        /// <summary>
        /// Checks only for null, not StdTrans.IsDefault, so any non-null input produces a
        /// DisturbanceType.
        /// </summary>
        public static DisturbanceType To(this V2p1.IDisturbanceType x) =>
            x is not null ? new DisturbanceType()
            {
                DisturbanceStandardCode = To(x.DisturbanceStandardCode),
                DisturbanceManufacturerCode = To(x.DisturbanceManufacturerCode),
            } : null;

        /// <summary>
        /// Same null-only check and member mapping as the V2p1 overload.
        /// </summary>
        public static DisturbanceType To(this V4p0.IDisturbanceType x) =>
            x is not null ? new DisturbanceType()
            {
                DisturbanceStandardCode = To(x.DisturbanceStandardCode),
                DisturbanceManufacturerCode = To(x.DisturbanceManufacturerCode),
            } : null;

        /// <summary>
        /// Copies mass, load count and the Specified flag directly; volume, item counts and
        /// delivery estimation go through their own overloads.
        /// </summary>
        public static ForwarderDataType To(this IForwarderDataType x) =>
            !StdTrans.IsDefault(x) ? new ForwarderDataType()
            {
                ForwardedGreenMass = x.ForwardedGreenMass,
                ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
                TotalForwardedVolume = To(x.TotalForwardedVolume),
                NumberOfLoads = x.NumberOfLoads,
                LoadNumberOfItems = To(x.LoadNumberOfItems),
                DeliveryDefinitionEstimation = To(x.DeliveryDefinitionEstimation),
            } : null;

        /// <summary>
        /// The default check runs before dispatch, so a default input gives null whatever its
        /// version.
        /// </summary>
        public static HarvesterDataType To(this IHarvesterDataType x) =>
            StdTrans.IsDefault(x) ? null :
            x switch
            {
                V4p0.IHarvesterDataType v4 => To(v4),
                V2p1.IHarvesterDataType v2 => To(v2),
                _ => null
            };

        /// <summary>
        /// SpeciesGroupKey is copied as is, while the V4p0 overload converts it with
        /// StdTrans.ToStr.
        /// </summary>
        public static HarvesterDataType To(this V2p1.IHarvesterDataType x) =>
            !StdTrans.IsDefault(x) ? new HarvesterDataType()
            {
                TotalVolumeOfHarvestedLogs = To(x.TotalVolumeOfHarvestedLogs),
                NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                ProcessingCategory = To(x.ProcessingCategory),
                SpeciesGroupKey = x.SpeciesGroupKey,
            } : null;

        /// <summary>
        /// SpeciesGroupKey is converted with StdTrans.ToStr only when SpeciesGroupKeySpecified is
        /// true; otherwise it is null.
        /// </summary>
        public static HarvesterDataType To(this V4p0.IHarvesterDataType x) =>
            !StdTrans.IsDefault(x) ? new HarvesterDataType()
            {
                TotalVolumeOfHarvestedLogs = To(x.TotalVolumeOfHarvestedLogs),
                NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                ProcessingCategory = To(x.ProcessingCategory),
                SpeciesGroupKey = x.SpeciesGroupKeySpecified ? StdTrans.ToStr(x.SpeciesGroupKey) : null
            } : null;

        /// <summary>
        /// Tries the versions newest first: V4p0, V3p4, V3p3's own interface, V3p0, then V2p1. Only
        /// the V2p1 constructor receives modificationDate; the other arms ignore it.
        /// </summary>
        public static MachineOperationalMonitoringType To(this StanForD2010.IMachineOperationalMonitoringType x, IModificationDateType modificationDate) =>
            StdTrans.IsDefault(x) ? null :
            x switch
            {
                V4p0.IMachineOperationalMonitoringType v4 => new MachineOperationalMonitoringType(v4),
                V3p4.IMachineOperationalMonitoringType v34 => new MachineOperationalMonitoringType(v34),
                IMachineOperationalMonitoringType v33 => new MachineOperationalMonitoringType(v33),
                V3p0.IMachineOperationalMonitoringType v3 => new MachineOperationalMonitoringType(v3),
                V2p1.IMachineOperationalMonitoringType v2 => new MachineOperationalMonitoringType(v2, modificationDate),
                _ => null
            };

        /// <summary>
        /// Passes the same modificationDate to every element; it defaults to null when the caller
        /// omits it.
        /// </summary>
        public static MachineOperationalMonitoringType[] To(this StanForD2010.IMachineOperationalMonitoringType[] xs, IModificationDateType modificationDate = null) =>
            StdTrans.To(xs, x => x.To(modificationDate));

        /// <summary>
        /// Dispatches V4p0 before V2p1; a null or unrecognised input gives null, not the
        /// GetDefault() value the overloads below return.
        /// </summary>
        public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x) =>
            x switch
            {
                V4p0.IMachineRunTimeCategoryType v4 => To(v4),
                V2p1.IMachineRunTimeCategoryType v2 => To(v2),
                _ => null
            };

        /// <summary>
        /// A default input yields MachineRunTimeCategoryType.GetDefault() rather than null.
        /// otherWorkCategory is converted and copied with its Specified flag.
        /// </summary>
        public static MachineRunTimeCategoryType To(this V2p1.IMachineRunTimeCategoryType x) =>
            !StdTrans.IsDefault(x) ? new MachineRunTimeCategoryType()
            {
                otherWorkCategory = To(x.otherWorkCategory),
                otherWorkCategorySpecified = x.otherWorkCategorySpecified,
                Value = To(x.Value),
            } : MachineRunTimeCategoryType.GetDefault();

        /// <summary>
        /// The V4p0 input has only Value, so otherWorkCategory and its Specified flag keep their
        /// defaults; a default input yields GetDefault().
        /// </summary>
        public static MachineRunTimeCategoryType To(this V4p0.IMachineRunTimeCategoryType x) =>
            !StdTrans.IsDefault(x) ? new MachineRunTimeCategoryType()
            {
                Value = To(x.Value),
            } : MachineRunTimeCategoryType.GetDefault();

        /// <summary>
        /// Dispatches V3p4 before V2p1; other inputs give null.
        /// </summary>
        public static MachineDownTimeType To(this IMachineDownTimeType x) =>
            x switch
            {
                V3p4.IMachineDownTimeType v34 => To(v34),
                V2p1.IMachineDownTimeType v2 => To(v2),
                _ => null
            };

        /// <summary>
        /// A null input yields MachineDownTimeType.GetDefault(); otherwise Item and SpareParts are
        /// converted through their own overloads.
        /// </summary>
        public static MachineDownTimeType To(this V2p1.IMachineDownTimeType x) =>
            x is not null ? new MachineDownTimeType()
            {
                Item = To(x.Item),
                SpareParts = To(x.SpareParts),
            } : MachineDownTimeType.GetDefault();
    }
}
