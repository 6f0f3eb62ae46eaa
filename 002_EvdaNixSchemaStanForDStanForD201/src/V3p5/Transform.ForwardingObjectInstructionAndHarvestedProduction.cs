/*
 * Converts the version-specific StanForD 2010 interfaces (V2p1, V3p0, V3p2, V3p6, V4p0) into the
 * V3p5 concrete types for forwarding object instructions, locations, object and species group
 * definitions, boom positioning and harvested production logs. Each family has a dispatcher on the
 * common interface that type-tests the source against version interfaces in a fixed order, and
 * per-version overloads that return null when IsDefault says the source is default and otherwise
 * build a new object field by field, handing nested values to further To overloads. Array
 * overloads pass each element through its dispatcher using StanForD2010.Transform.To. Version
 * differences stay inside the per-version overloads: older user IDs use the two-argument To(value,
 * false), while V4p0 values go through To<UserIDType>, ToStr or GetDecimalValue.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        /// <summary>
        /// V2p1 species group. Info and version are converted with explicit To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt; type arguments, where the V3p0 and V3p6 overloads let the overload
        /// be inferred. The user ID takes the same To(value, false) form as every pre-V4p0 user ID
        /// in this class.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
            IsDefault(x)
            ? null
            : new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };

        /// <summary>
        /// V3p0 species group. It maps the same fields as the V2p1 overload; only the info and
        /// version conversions are picked by inference instead of explicit type arguments.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
            IsDefault(x)
            ? null
            : new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };

        /// <summary>
        /// V3p6 species group, field for field the same as the V3p0 overload; it must exist on its
        /// own because the V3p6 interface is a separate type.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
            IsDefault(x)
            ? null
            : new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };

        /// <summary>
        /// V4p0 species group. Only the user ID differs from the older overloads: it goes through
        /// To&lt;UserIDType&gt; instead of To(value, false).
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
            IsDefault(x)
            ? null
            : new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };

        /// <summary>
        /// Calls the To overload for the common interface on each element, not one of the
        /// ToCommonSpeciesGroupDefinitionType overloads above, and collects the results through
        /// StanForD2010.Transform.To.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[]
            ToCommonSpeciesGroupDefinitionType(
            this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Tests V3p0 before V2p1, so a source that implements both is converted as V3p0. Any other
        /// implementation gives null, and so does a null source, because a null reference fails
        /// both type tests.
        /// </summary>
        public static ForwardingObjectInstructionType
            To(this IForwardingObjectInstructionType x) =>
            x is V3p0.IForwardingObjectInstructionType a ? To(a)
            : x is V2p1.IForwardingObjectInstructionType b ? To(b)
            : null;

        /// <summary>
        /// V2p1 forwarding instruction. Only the first object definition is kept, and it receives
        /// the location user IDs gathered from this instruction's own location definitions. When
        /// First returns null, the null-conditional skips the whole call, so GetLocationUserIds is
        /// never evaluated and ObjectDefinition stays null.
        /// </summary>
        public static ForwardingObjectInstructionType
            To(this V2p1.IForwardingObjectInstructionType x) =>
            IsDefault(x)
            ? null
            : new ForwardingObjectInstructionType
            {
                ForwardingObjectInstructionHeader = To(x.ForwardingObjectInstructionHeader),
                ObjectDefinition = StanForD2010.Transform.First<IObjectDefinitionForwardingObjectInstructionType>(x.ObjectDefinition)
                    ?.To(x.LocationDefinition.GetLocationUserIds()),
                LocationDefinition = To(x.LocationDefinition),
                Extension = To(x.Extension),
            };

        /// <summary>
        /// V3p0 forwarding instruction. The object definition is converted with default as its
        /// second argument, so no location user IDs come from the location definitions. A V3p0
        /// object definition reads its own IDs instead.
        /// </summary>
        public static ForwardingObjectInstructionType
            To(this V3p0.IForwardingObjectInstructionType x) =>
            IsDefault(x)
            ? null
            : new ForwardingObjectInstructionType
            {
                ForwardingObjectInstructionHeader = To(x.ForwardingObjectInstructionHeader),
                ObjectDefinition = To(x.ObjectDefinition, default),
                LocationDefinition = To(x.LocationDefinition),
                Extension = To(x.Extension),
            };

        /// <summary>
        /// Tests newest first (V4p0, then V3p0, then V2p1), so a source implementing several of
        /// these interfaces takes the first branch that matches. A source implementing none of them
        /// gives null.
        /// </summary>
        public static LocationDefinitionType To(this ILocationDefinitionType x) =>
            x is V4p0.ILocationDefinitionType a ? To(a)
            : x is V3p0.ILocationDefinitionType b ? To(b)
            : x is V2p1.ILocationDefinitionType c ? To(c)
            : null as LocationDefinitionType;

        /// <summary>
        /// V2p1 location. RoadCondition and LocationDescription are not set and keep their
        /// defaults. HarvestDateSpecified is copied together with HarvestDate so the optional date
        /// keeps the same presence flag in the target.
        /// </summary>
        public static LocationDefinitionType To(this V2p1.ILocationDefinitionType x) =>
            IsDefault(x)
            ? null
            : new LocationDefinitionType
            {
                LocationUserID = To(x.LocationUserID, false),
                LocationName = x.LocationName,
                LocationInfo = To<InfoType>(x.LocationInfo),
                LocationVersion = To<VersionType>(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                ModificationDate = To(x.ModificationDate),
            };

        /// <summary>
        /// V3p0 location. Beyond the V2p1 fields it also copies RoadCondition and
        /// LocationDescription, and info and version are converted by inference.
        /// </summary>
        public static LocationDefinitionType To(this V3p0.ILocationDefinitionType x) =>
            IsDefault(x)
            ? null
            : new LocationDefinitionType
            {
                LocationUserID = To(x.LocationUserID, false),
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
                ModificationDate = To(x.ModificationDate),
            };

        /// <summary>
        /// V4p0 location. It matches the V3p0 overload except that the user ID goes through
        /// To&lt;UserIDType&gt;.
        /// </summary>
        public static LocationDefinitionType To(this V4p0.ILocationDefinitionType x) =>
            IsDefault(x)
            ? null
            : new LocationDefinitionType
            {
                LocationUserID = To<UserIDType>(x.LocationUserID),
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
                ModificationDate = To(x.ModificationDate),
            };

        /// <summary>
        /// Converts each location through the dispatcher above, so each element follows the V4p0,
        /// V3p0, V2p1 test order.
        /// </summary>
        public static LocationDefinitionType[] To(this ILocationDefinitionType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));


        /// <summary>
        /// The optional locationUserIDs reach only the V2p1 branch. V4p0 and V3p0 object
        /// definitions carry their own location user IDs, so the argument has no effect for them.
        /// The dispatcher tests V4p0, then V3p0, then V2p1.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType
            To(this IObjectDefinitionForwardingObjectInstructionType x,
                UserIDType[] locationUserIDs = null) =>
            x is V4p0.IObjectDefinitionForwardingObjectInstructionType a ? To(a)
            : x is V3p0.IObjectDefinitionForwardingObjectInstructionType b ? To(b)
            : x is V2p1.IObjectDefinitionForwardingObjectInstructionType c
                ? To(c, locationUserIDs)
            : null as ObjectDefinitionForwardingObjectInstructionType;

        /// <summary>
        /// V2p1 object definition. LocationUserID is assigned straight from the parameter, so the
        /// target holds whatever array the caller gathered, or null. Every other field comes from
        /// the source.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType
            To(this V2p1.IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserID) =>
            IsDefault(x)
            ? null
            : new ObjectDefinitionForwardingObjectInstructionType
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
                DeliveryUserID = To(x.DeliveryUserID),
                LocationUserID = locationUserID,
            };

        /// <summary>
        /// V3p0 object definition. LocationUserID is converted from the source's own LocationUserID
        /// rather than supplied by the caller.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType
            To(this V3p0.IObjectDefinitionForwardingObjectInstructionType x) =>
            IsDefault(x)
            ? null
            : new ObjectDefinitionForwardingObjectInstructionType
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
                DeliveryUserID = To(x.DeliveryUserID),
                LocationUserID = To(x.LocationUserID),
            };

        /// <summary>
        /// V4p0 object definition. The user ID and RealEstateIDObject are converted with explicit
        /// type arguments. Delivery and location user IDs come from the plural wrapper properties
        /// DeliveryUserIDs and LocationUserIDs, which the two overloads below flatten into arrays.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType
            To(this V4p0.IObjectDefinitionForwardingObjectInstructionType x) =>
            IsDefault(x)
            ? null
            : new ObjectDefinitionForwardingObjectInstructionType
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
                DeliveryUserID = To(x.DeliveryUserIDs),
                LocationUserID = To(x.LocationUserIDs),
            };

        /// <summary>
        /// Copies only Value into a new UserIDType, or returns null when IsDefault says the source
        /// is default.
        /// </summary>
        public static UserIDType To(this IDeliveryUserIDType x) =>
            IsDefault(x)
            ? null
            : new UserIDType
            {
                Value = x.Value,
            };

        /// <summary>
        /// A null wrapper gives null, and a null DeliveryUserID array also gives null through the
        /// null-conditional. Otherwise each element is converted by the IDeliveryUserIDType
        /// overload above.
        /// </summary>
        public static UserIDType[] To(this IDeliveryUserIDsType xs) =>
            xs == null ? null
            : xs.DeliveryUserID?.To(x => To(x));

        /// <summary>
        /// Follows the same null rules as the delivery overload, but each element goes through
        /// To&lt;UserIDType&gt;. The as cast produces null rather than throwing if the mapped
        /// result is not a UserIDType[].
        /// </summary>
        public static UserIDType[] To(this ILocationUserIDsType xs) =>
            xs == null ? null
            : xs.LocationUserID?.To(x => To<UserIDType>(x)) as UserIDType[];

        /// <summary>
        /// Produces one user ID per location definition, each taken through GetLocationUserId. The
        /// V2p1 forwarding instruction converter uses this to supply IDs to its object definition.
        /// </summary>
        public static UserIDType[] GetLocationUserIds(this ILocationDefinitionType[] xs) =>
            StanForD2010.Transform.To(xs, x => GetLocationUserId(x));

        /// <summary>
        /// Only V2p1 and V4p0 locations are recognised, with V2p1 tested first. A location that
        /// implements neither interface gives null.
        /// </summary>
        public static UserIDType GetLocationUserId(this ILocationDefinitionType x) =>
            x is V2p1.ILocationDefinitionType a ? To(a.LocationUserID, false)
            : x is V4p0.ILocationDefinitionType b ? To<UserIDType>(b.LocationUserID)
            : default(UserIDType);

        /// <summary>
        /// Tests V4p0 before V3p2. Any other implementation, or a null source, gives default, which
        /// is null for this reference type.
        /// </summary>
        public static BoomPositioningType To(this IBoomPositioningType x) =>
            x is V4p0.IBoomPositioningType a ? To(a)
            : x is V3p2.IBoomPositioningType b ? To(b)
            : default(BoomPositioningType);

        /// <summary>
        /// V3p2 boom position. MachineBearing is copied as is.
        /// </summary>
        public static BoomPositioningType To(this V3p2.IBoomPositioningType x) =>
            IsDefault(x)
            ? null
            : new BoomPositioningType
            {
                BoomAngle = x.BoomAngle,
                BoomExtension = x.BoomExtension,
                MachineBearing = x.MachineBearing,
                boomPositioningCategory = To(x.boomPositioningCategory),
            };

        /// <summary>
        /// V4p0 boom position. MachineBearing goes through GetDecimalValue to produce the value the
        /// target field holds; angle and extension are copied directly.
        /// </summary>
        public static BoomPositioningType To(this V4p0.IBoomPositioningType x) =>
            IsDefault(x)
            ? null
            : new BoomPositioningType
            {
                BoomAngle = x.BoomAngle,
                BoomExtension = x.BoomExtension,
                MachineBearing = x.MachineBearing.GetDecimalValue(),
                boomPositioningCategory = To(x.boomPositioningCategory),
            };

        /// <summary>
        /// Converts each boom position through the dispatcher, V4p0 first and then V3p2.
        /// </summary>
        public static BoomPositioningType[] To(this IBoomPositioningType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Tests V4p0 before V2p1. An unmatched source gives null.
        /// </summary>
        public static DataTableGroupHarvestedProductionType
            To(this IDataTableGroupHarvestedProductionType x) =>
            x is V4p0.IDataTableGroupHarvestedProductionType a ? To(a)
            : x is V2p1.IDataTableGroupHarvestedProductionType b ? To(b)
            : default(DataTableGroupHarvestedProductionType);

        /// <summary>
        /// V2p1 table group. ObjectKey is copied directly.
        /// </summary>
        public static DataTableGroupHarvestedProductionType
            To(this V2p1.IDataTableGroupHarvestedProductionType x) =>
            IsDefault(x)
            ? null
            : new DataTableGroupHarvestedProductionType
            {
                DataTable = To(x.DataTable),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey,
            };

        /// <summary>
        /// V4p0 table group. ObjectKey is passed through ToStr, where the V2p1 overload copies it
        /// directly; the table, group ID and group name are handled the same way in both.
        /// </summary>
        public static DataTableGroupHarvestedProductionType
            To(this V4p0.IDataTableGroupHarvestedProductionType x) =>
            IsDefault(x)
            ? null
            : new DataTableGroupHarvestedProductionType
            {
                DataTable = To(x.DataTable),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey.ToStr(),
            };

        /// <summary>
        /// Converts each table group through the dispatcher, V4p0 first and then V2p1.
        /// </summary>
        public static DataTableGroupHarvestedProductionType[]
            To(this IDataTableGroupHarvestedProductionType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Tests V4p0 before V2p1. An unmatched source gives null.
        /// </summary>
        public static DiameterSectionDefinitionMachineType
            To(this IDiameterSectionDefinitionMachineType x) =>
            x is V4p0.IDiameterSectionDefinitionMachineType a ? To(a)
            : x is V2p1.IDiameterSectionDefinitionMachineType b ? To(b)
            : default(DiameterSectionDefinitionMachineType);

        /// <summary>
        /// V2p1 diameter section. Both keys are copied directly, and the user ID takes the
        /// To(value, false) form. DiameterSectionUsageSpecified travels with DiameterSectionUsage
        /// so the optional usage keeps its presence flag.
        /// </summary>
        public static DiameterSectionDefinitionMachineType
            To(this V2p1.IDiameterSectionDefinitionMachineType x) =>
            IsDefault(x)
            ? null
            : new DiameterSectionDefinitionMachineType
            {
                DiameterSectionUserID = To(x.DiameterSectionUserID, false),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = To(x.DiameterSectionUsage),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                DiameterSectionKey = x.DiameterSectionKey,
                SpeciesGroupKey = x.SpeciesGroupKey,
            };

        /// <summary>
        /// V4p0 diameter section. DiameterSectionKey and SpeciesGroupKey pass through ToStr, and
        /// the user ID through To&lt;UserIDType&gt;. The remaining fields match the V2p1 overload.
        /// </summary>
        public static DiameterSectionDefinitionMachineType
            To(this V4p0.IDiameterSectionDefinitionMachineType x) =>
            IsDefault(x)
            ? null
            : new DiameterSectionDefinitionMachineType
            {
                DiameterSectionUserID = To<UserIDType>(x.DiameterSectionUserID),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = To(x.DiameterSectionUsage),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                DiameterSectionKey = x.DiameterSectionKey.ToStr(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
            };

        /// <summary>
        /// Converts each diameter section through the dispatcher, V4p0 first and then V2p1.
        /// </summary>
        public static DiameterSectionDefinitionMachineType[]
            To(this IDiameterSectionDefinitionMachineType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// No version dispatch happens here. The header's ModificationDate is passed along with the
        /// machine data. The null-conditional means a missing header gives a null date instead of
        /// an exception, while the header itself is converted separately.
        /// </summary>
        public static HarvestedProductionType To(this IHarvestedProductionType x) =>
            IsDefault(x)
            ? null
            : new HarvestedProductionType
            {
                HarvestedProductionHeader = To(x.HarvestedProductionHeader),
                Machine = To(x.Machine, x.HarvestedProductionHeader?.ModificationDate),
                Extension = To(x.Extension),
            };

        /// <summary>
        /// Copies the diameter value and converts its category, or returns null when IsDefault says
        /// the source is default.
        /// </summary>
        public static LogDiameterType To(this ILogDiameterType x) =>
            IsDefault(x)
            ? null
            : new LogDiameterType
            {
                logDiameterCategory = To(x.logDiameterCategory),
                Value = x.Value,
            };

        /// <summary>
        /// Converts each diameter element by element through the ILogDiameterType overload.
        /// </summary>
        public static LogDiameterType[] To(this ILogDiameterType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Unlike the other dispatchers in this class, this one tests V2p1 before V4p0, so a source
        /// implementing both is converted as V2p1. An unmatched source, or a null one, gives null.
        /// </summary>
        public static LogHarvestedProductionType To(this ILogHarvestedProductionType x) =>
            x is V2p1.ILogHarvestedProductionType a ? To(a)
            : x is V4p0.ILogHarvestedProductionType b ? To(b)
            : null;

        /// <summary>
        /// V2p1 log. LogKey and ProductKey are copied directly. TopSawing and FindButtEndFunction
        /// each carry their Specified flag, so the presence of these optional values is kept.
        /// </summary>
        public static LogHarvestedProductionType To(this V2p1.ILogHarvestedProductionType x) =>
            IsDefault(x)
            ? null
            : new LogHarvestedProductionType
            {
                LogKey = x.LogKey,
                ProductKey = x.ProductKey,
                LogVolume = To(x.LogVolume),
                CuttingCategory = To(x.CuttingCategory),
                DiameterSectionProduction = To(x.DiameterSectionProduction),
                TopSawing = x.TopSawing,
                TopSawingSpecified = x.TopSawingSpecified,
                FindButtEndFunction = x.FindButtEndFunction,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                Extension = To(x.Extension),
                LogMeasurement = To(x.LogMeasurement),
            };

        /// <summary>
        /// V4p0 log. It matches the V2p1 overload except that ProductKey passes through ToStr;
        /// LogKey is still copied directly.
        /// </summary>
        public static LogHarvestedProductionType To(this V4p0.ILogHarvestedProductionType x) =>
            IsDefault(x)
            ? null
            : new LogHarvestedProductionType
            {
                LogKey = x.LogKey,
                ProductKey = x.ProductKey.ToStr(),
                LogVolume = To(x.LogVolume),
                CuttingCategory = To(x.CuttingCategory),
                DiameterSectionProduction = To(x.DiameterSectionProduction),
                TopSawing = x.TopSawing,
                TopSawingSpecified = x.TopSawingSpecified,
                FindButtEndFunction = x.FindButtEndFunction,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                Extension = To(x.Extension),
                LogMeasurement = To(x.LogMeasurement),
            };
    }
}
