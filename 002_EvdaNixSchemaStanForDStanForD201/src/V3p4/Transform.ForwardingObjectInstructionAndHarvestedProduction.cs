/*
 * Converts versioned StanForD 2010 schema objects (V2p1, V3p0, V3p2, V3p6 and V4p0 interfaces)
 * into this namespace's V3p4 types for forwarding object instructions, location and object
 * definitions, boom positioning and harvested production data. Each family follows one pattern: an
 * entry method taking the shared interface switches on the runtime type and hands off to a
 * per-version overload. That overload returns null when StanForD2010.Transform.IsDefault flags the
 * input, and otherwise builds a new V3p4 object, converting nested members through further To
 * overloads. Array overloads map every element through the generic To helper with the single-item
 * converter. Differences between versions are mostly key and ID representations, which are turned
 * into strings or UserIDType here.
 */
using System.Globalization;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds the common species group definition from a V3p6 instruction, or returns null when
        /// IsDefault flags it. The name and presentation order are copied unchanged, and nested
        /// members go through their own To overloads. The user ID uses the To(false) overload,
        /// while the V4p0 overload below uses To&lt;UserIDType&gt;().
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new CommonSpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
                }
                : null;
        }

        /// <summary>
        /// V4p0 counterpart of the overload above. It fills the same members and differs only in
        /// converting the user ID through the generic To&lt;UserIDType&gt;() form, so the two
        /// versions' ID types end in the same UserIDType.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new CommonSpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
                }
                : null;
        }

        public static CommonSpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs)
        {
            // Elements are converted by the plain To overload into
            // SpeciesGroupDefinitionSpeciesGroupInstructionType, not by the
            // ToCommonSpeciesGroupDefinitionType methods above, since x.To() cannot bind to a
            // differently named method.
            return xs.To<ISpeciesGroupDefinitionSpeciesGroupInstructionType, SpeciesGroupDefinitionSpeciesGroupInstructionType>(x => x.To());
        }

        public static ForwardingObjectInstructionType To(this IForwardingObjectInstructionType x)
        {
            // The first matching case wins, so V3p0 is tested before V2p1. An instance
            // implementing both interfaces is converted as V3p0, and any other implementation
            // yields null.
            switch(x)
            {
                case V3p0.IForwardingObjectInstructionType v30: return v30.To();
                case V2p1.IForwardingObjectInstructionType v21: return v21.To();
                default: return null;
            }
        }

        public static ForwardingObjectInstructionType To(this V2p1.IForwardingObjectInstructionType x)
        {
            // A V2p1 instruction carries a collection of object definitions, but only the element
            // returned by First() is converted. LINQ's First throws on an empty or null sequence,
            // so the source needs at least one entry. LocationDefinition is read twice: once to
            // gather its location IDs for the object definition, and once for the converted
            // location list.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new ForwardingObjectInstructionType
                {
                    ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.First()?.To(x.LocationDefinition.GetLocationUserIds()), // LocationUserIDs must be added separately
                    LocationDefinition = x.LocationDefinition.To(),
                    Extension = x.Extension.To()
                }
                : null;
        }

        public static ForwardingObjectInstructionType To(this V3p0.IForwardingObjectInstructionType x)
        {
            // For V3p0 the object definition is already a single item that carries its own
            // location IDs, so it converts directly with no extra argument.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new ForwardingObjectInstructionType
                {
                    ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.To(),
                    LocationDefinition = x.LocationDefinition.To(),
                    Extension = x.Extension.To()
                }
                : null;
        }

        /// <summary>
        /// Accepting ILocationDefinitionType and de-versioning it into LocationDefinitionType
        /// </summary>
        public static LocationDefinitionType To(this ILocationDefinitionType x)
        {
            // Newest version first: V4p0, then V3p0, then V2p1. An object implementing several of
            // these interfaces is converted by the earliest listed case, and an unmatched type
            // gives null.
            switch (x)
            {
                    case V4p0.ILocationDefinitionType v40: return v40.To();
                    case V3p0.ILocationDefinitionType v30: return v30.To();
                    case V2p1.ILocationDefinitionType v21: return v21.To();
                default: return null;
            }
        }

        public static LocationDefinitionType To(this V2p1.ILocationDefinitionType x)
        {
            // V2p1 locations have no road condition or description to map, so RoadCondition and
            // LocationDescription keep their default values. Info and version use the explicit
            // generic To<InfoType>() and To<VersionType>() overloads.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new LocationDefinitionType
                {
                    LocationUserID = x.LocationUserID.To(false),
                    LocationName = x.LocationName,
                    LocationInfo = x.LocationInfo.To<InfoType>(),
                    LocationVersion = x.LocationVersion.To<VersionType>(),
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    LocationCoordinates = x.LocationCoordinates.To(),
                    ModificationDate = x.ModificationDate.To()
                }
                : null;
        }

        public static LocationDefinitionType To(this V3p0.ILocationDefinitionType x)
        {
            // Same mapping as V2p1, plus RoadCondition and LocationDescription copied unchanged.
            // The user ID still uses the To(false) overload.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new LocationDefinitionType
                {
                    LocationUserID = x.LocationUserID.To(false),
                    LocationName = x.LocationName,
                    LocationInfo = x.LocationInfo.To(),
                    LocationVersion = x.LocationVersion.To(),
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    LocationCoordinates = x.LocationCoordinates.To(),
                    RoadCondition = x.RoadCondition,
                    LocationDescription = x.LocationDescription,
                    ModificationDate = x.ModificationDate.To()
                }
                : null;
        }

        public static LocationDefinitionType To(this V4p0.ILocationDefinitionType x)
        {
            // Matches the V3p0 mapping member for member, except the user ID is converted with
            // To<UserIDType>() for the V4p0 ID representation.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new LocationDefinitionType
                {
                    LocationUserID = x.LocationUserID.To<UserIDType>(),
                    LocationName = x.LocationName,
                    LocationInfo = x.LocationInfo.To(),
                    LocationVersion = x.LocationVersion.To(),
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    LocationCoordinates = x.LocationCoordinates.To(),
                    RoadCondition = x.RoadCondition,
                    LocationDescription = x.LocationDescription,
                    ModificationDate = x.ModificationDate.To()
                }
                : null;
        }

        public static LocationDefinitionType[] To(this ILocationDefinitionType[] xs)
        {
            // Each element goes through the dispatcher above, so mixed-version arrays are allowed
            // and every element takes its own version's path.
            return xs.To<ILocationDefinitionType, LocationDefinitionType>(x => x.To());
        }

        public static ObjectDefinitionForwardingObjectInstructionType To(this IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserIDs = null)
        {
            // locationUserIDs is passed on only in the V2p1 branch. V3p0 and V4p0 definitions
            // supply their own location IDs, so the argument is ignored for them.
            switch (x)
            {
                case V4p0.IObjectDefinitionForwardingObjectInstructionType v40: return v40.To();
                case V3p0.IObjectDefinitionForwardingObjectInstructionType v30: return v30.To();
                case V2p1.IObjectDefinitionForwardingObjectInstructionType v21: return v21.To(locationUserIDs);
                default: return null;
            }
        }

        public static ObjectDefinitionForwardingObjectInstructionType To(this V2p1.IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserID)
        {
            // All members except LocationUserID come from x. LocationUserID takes the caller's
            // array, which ForwardingObjectInstruction conversion builds from the sibling location
            // definitions. If the argument is omitted through the dispatcher, the result has null
            // location IDs.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new ObjectDefinitionForwardingObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(false),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserID.To(),
                    LocationUserID = locationUserID
                }
                : null;
        }

        public static ObjectDefinitionForwardingObjectInstructionType To(this V3p0.IObjectDefinitionForwardingObjectInstructionType x)
        {
            // Same mapping as V2p1, but LocationUserID is converted from the definition's own
            // member instead of a parameter.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new ObjectDefinitionForwardingObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(false),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserID.To(),
                    LocationUserID = x.LocationUserID.To()
                }
                : null;
        }

        public static ObjectDefinitionForwardingObjectInstructionType To(this V4p0.IObjectDefinitionForwardingObjectInstructionType x)
        {
            // V4p0 holds delivery and location IDs in the plural wrapper types DeliveryUserIDs and
            // LocationUserIDs, which the wrapper overloads below flatten to UserIDType arrays.
            // Object user ID and real estate ID use generic To<T>() conversions.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new ObjectDefinitionForwardingObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To<UserIDType>(),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                    AuditingOrganisation = x.AuditingOrganisation.To(false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserIDs.To(),
                    LocationUserID = x.LocationUserIDs.To()
                }
                : null;
        }

        public static UserIDType To(this IDeliveryUserIDType x)
        {
            // Wraps the delivery ID's Value in a new UserIDType, or gives null when IsDefault
            // flags the input.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new UserIDType
                {
                    Value = x.Value
                }
                : null;
        }

        public static UserIDType[] To(this IDeliveryUserIDsType xs)
        {
            // The null-conditional chain returns null, rather than throwing, when either the
            // wrapper or its DeliveryUserID array is null.
            return xs?.DeliveryUserID?.To<IDeliveryUserIDType, UserIDType>(x => x.To());
        }

        public static UserIDType[] To(this ILocationUserIDsType xs)
        {
            // The wrapper holds plain strings, and each string becomes a UserIDType through
            // To<UserIDType>(). A null wrapper or array yields null.
            return xs?.LocationUserID?.To<string, UserIDType>(x => x.To<UserIDType>());
        }

        /// <summary>
        /// Accepting ILocationDefinitionType, produces null or LocationUserID[] with only the location IDs (there is no object ID)
        /// </summary>
        public static UserIDType[] GetLocationUserIds(this ILocationDefinitionType[] xs)
        {
            // Every location is mapped by GetLocationUserId below, so only V2p1 and V4p0 entries
            // contribute an ID and any other version maps to null.
            return xs.To<ILocationDefinitionType, UserIDType>(x => x.GetLocationUserId());
        }

        /// <summary>
        /// Accepting ILocationDefinitionType, produces null or LocationUserID (the location's ID)
        /// </summary>
        public static UserIDType GetLocationUserId(this ILocationDefinitionType x)
        {
            // Only V2p1 and V4p0 locations are matched, each using its version's ID conversion. A
            // V3p0 location falls to the default case and returns null even though it has a
            // LocationUserID.
            switch(x)
            {
                case V2p1.ILocationDefinitionType v21: return v21.LocationUserID.To(false);
                case V4p0.ILocationDefinitionType v40: return v40.LocationUserID.To<UserIDType>();
                default: return null;
            }
        }

        public static BoomPositioningType To(this IBoomPositioningType x)
        {
            // V4p0 is tested before V3p2, and any other implementation returns null.
            switch (x)
            {
                    case V4p0.IBoomPositioningType v40: return v40.To();
                    case V3p2.IBoomPositioningType v32: return v32.To();
                default: return null;
            }
        }

        public static BoomPositioningType To(this V3p2.IBoomPositioningType x)
        {
            // Angle, extension and bearing are copied as-is, and only the positioning category
            // needs conversion.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new BoomPositioningType
                {
                    BoomAngle = x.BoomAngle,
                    BoomExtension = x.BoomExtension,
                    MachineBearing = x.MachineBearing,
                    boomPositioningCategory = x.boomPositioningCategory.To()
                }
                : null;
        }

        public static BoomPositioningType To(this V4p0.IBoomPositioningType x)
        {
            // Unlike V3p2, the V4p0 machine bearing is not a plain value and is reduced to a
            // decimal with GetDecimalValue before being stored.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new BoomPositioningType
                {
                    BoomAngle = x.BoomAngle,
                    BoomExtension = x.BoomExtension,
                    MachineBearing = x.MachineBearing.GetDecimalValue(),
                    boomPositioningCategory = x.boomPositioningCategory.To()
                }
                : null;
        }

        public static BoomPositioningType[] To(this IBoomPositioningType[] xs)
        {
            // Maps each boom positioning through the dispatcher above, so V3p2 and V4p0 entries
            // can be mixed.
            return xs.To<IBoomPositioningType, BoomPositioningType>(x => x.To());
        }

        public static DataTableGroupHarvestedProductionType To(this IDataTableGroupHarvestedProductionType x)
        {
            // V4p0 before V2p1, with null for anything else.
            switch (x)
            {
                    case V4p0.IDataTableGroupHarvestedProductionType v40: return v40.To();
                    case V2p1.IDataTableGroupHarvestedProductionType v21: return v21.To();
                default: return null;
            }
        }

        public static DataTableGroupHarvestedProductionType To(this V2p1.IDataTableGroupHarvestedProductionType x)
        {
            // The V2p1 group's members already match the target, so the table group ID, name and
            // object key are copied unchanged, and only DataTable is converted.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new DataTableGroupHarvestedProductionType
                {
                    DataTable = x.DataTable.To(),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey
                }
                : null;
        }

        public static DataTableGroupHarvestedProductionType To(this V4p0.IDataTableGroupHarvestedProductionType x)
        {
            // The V4p0 ObjectKey is turned into a string with ToStr so it fits the V3p4 member,
            // which the V2p1 overload fills directly.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new DataTableGroupHarvestedProductionType
                {
                    DataTable = x.DataTable.To(),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey.ToStr()
                }
                : null;
        }

        public static DataTableGroupHarvestedProductionType[] To(this IDataTableGroupHarvestedProductionType[] xs)
        {
            return xs.To<IDataTableGroupHarvestedProductionType, DataTableGroupHarvestedProductionType>(x => x.To());
        }

        public static DiameterSectionDefinitionMachineType To(this IDiameterSectionDefinitionMachineType x)
        {
            // Dispatches V4p0 first, then V2p1; other implementations give null.
            switch (x)
            {
                    case V4p0.IDiameterSectionDefinitionMachineType v40: return v40.To();
                    case V2p1.IDiameterSectionDefinitionMachineType v21: return v21.To();
                default: return null;
            }
        }

        public static DiameterSectionDefinitionMachineType To(this V2p1.IDiameterSectionDefinitionMachineType x)
        {
            // Keys and limits are copied directly, and the user ID uses To(false). The Specified
            // flag is copied alongside DiameterSectionUsage so the optional value keeps its
            // presence state.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new DiameterSectionDefinitionMachineType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To(false),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    DiameterSectionKey = x.DiameterSectionKey,
                    SpeciesGroupKey = x.SpeciesGroupKey
                }
                : null;
        }

        public static DiameterSectionDefinitionMachineType To(this V4p0.IDiameterSectionDefinitionMachineType x)
        {
            // V4p0 diameter section and species group keys are converted with ToStr, and the user
            // ID with To<UserIDType>(). The other members match the V2p1 mapping.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new DiameterSectionDefinitionMachineType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    DiameterSectionKey = x.DiameterSectionKey.ToStr(),
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr()
                }
                : null;
        }

        public static DiameterSectionDefinitionMachineType[] To(this IDiameterSectionDefinitionMachineType[] xs)
        {
            return xs.To<IDiameterSectionDefinitionMachineType, DiameterSectionDefinitionMachineType>(x => x.To());
        }

        public static HarvestedProductionType To(this IHarvestedProductionType x)
        {
            // The header's ModificationDate is passed into the machine conversion. When the header
            // is null the null-conditional gives null, so the machine conversion still runs, just
            // without a date.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new HarvestedProductionType
                {
                    HarvestedProductionHeader = x.HarvestedProductionHeader.To(),
                    Machine = x.Machine.To(x.HarvestedProductionHeader?.ModificationDate),
                    Extension = x.Extension.To()
                }
                : null;
        }

        public static LogDiameterType To(this ILogDiameterType x)
        {
            // Single-version conversion: the category goes through To and the diameter value is
            // copied.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new LogDiameterType
                {
                    logDiameterCategory = x.logDiameterCategory.To(),
                    Value = x.Value
                }
                : null;
        }

        public static LogDiameterType[] To(this ILogDiameterType[] xs)
        {
            return xs.To<ILogDiameterType, LogDiameterType>(x => x.To());
        }

        public static LogHarvestedProductionType To(this ILogHarvestedProductionType x)
        {
            // V2p1 is tested before V4p0 here, the reverse of most dispatchers in this class. An
            // object implementing both is converted as V2p1.
            switch (x)
            {
                    case V2p1.ILogHarvestedProductionType v21: return v21.To();
                    case V4p0.ILogHarvestedProductionType v40: return v40.To();
                default: return null;
            }
        }

        public static LogHarvestedProductionType To(this V2p1.ILogHarvestedProductionType x)
        {
            // The log and product keys are copied directly. The TopSawing and FindButtEndFunction
            // values travel with their Specified flags, and volume, cutting category, diameter
            // section production and measurements go through their own To overloads.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new LogHarvestedProductionType
                {
                    LogKey = x.LogKey,
                    ProductKey = x.ProductKey,
                    LogVolume = x.LogVolume.To(),
                    CuttingCategory = x.CuttingCategory.To(),
                    DiameterSectionProduction = x.DiameterSectionProduction.To(),
                    TopSawing = x.TopSawing,
                    TopSawingSpecified = x.TopSawingSpecified,
                    FindButtEndFunction = x.FindButtEndFunction,
                    FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                    Extension = x.Extension.To(),
                    LogMeasurement = x.LogMeasurement.To()
                }
                : null;
        }

        public static LogHarvestedProductionType To(this V4p0.ILogHarvestedProductionType x)
        {
            // Differs from V2p1 only in ProductKey, which is converted with ToStr; LogKey is still
            // copied unchanged.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new LogHarvestedProductionType
                {
                    LogKey = x.LogKey,
                    ProductKey = x.ProductKey.ToStr(),
                    LogVolume = x.LogVolume.To(),
                    CuttingCategory = x.CuttingCategory.To(),
                    DiameterSectionProduction = x.DiameterSectionProduction.To(),
                    TopSawing = x.TopSawing,
                    TopSawingSpecified = x.TopSawingSpecified,
                    FindButtEndFunction = x.FindButtEndFunction,
                    FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                    Extension = x.Extension.To(),
                    LogMeasurement = x.LogMeasurement.To()
                }
                : null;
        }

        public static LogHarvestedProductionType[] To(this ILogHarvestedProductionType[] xs)
        {
            // Maps each log through the dispatcher, so V2p1 and V4p0 logs may share one array.
            return xs.To<ILogHarvestedProductionType, LogHarvestedProductionType>(x => x.To());
        }

        public static LogMeasurementType To(this ILogMeasurementType x)
        {
            // V4p0 first, then V2p1; an unmatched implementation returns null.
            switch (x)
            {
                case V4p0.ILogMeasurementType v40: return v40.To();
                    case V2p1.ILogMeasurementType v21: return v21.To();
                default: return null;
            }
        }

        public static LogMeasurementType To(this V2p1.ILogMeasurementType x)
        {
            // The V2p1 LogLength is assigned directly, while diameters and category are converted.
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new LogMeasurementType
                {
                    LogDiameter = x.LogDiameter.To(),
                    LogLength = x.LogLength,
                    logMeasurementCategory = x.logMeasurementCategory.To()
                }
                : null;
        }

        public static LogMeasurementType To(this V4p0.ILogMeasurementType x)
        {
            // LogLength is formatted with the invariant culture so the decimal separator is always
            // a point. For example, 4.35 becomes "4.35" even on a thread whose culture would print
            // "4,35".
            return (StanForD2010.Transform.IsDefault(x) == false)
                ? new LogMeasurementType
                {
                    LogDiameter = x.LogDiameter.To(),
                    LogLength = x.LogLength.ToString(CultureInfo.InvariantCulture),
                    logMeasurementCategory = x.logMeasurementCategory.To()
                }
                : null;
        }
    }
}
