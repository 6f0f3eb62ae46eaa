/*
 * Converts harvested-production data held in other StanForD 2010 schema versions (V2p1, V3p0,
 * V3p2, V3p4, V4p0 and this namespace's own interfaces) into the concrete V3p3 classes, using a
 * family of To extension methods on the partial Transform class. Each single-object overload
 * returns null when StanForD2010.Transform.IsDefault reports its input as default. Otherwise it
 * builds a new target object field by field, calling nested To overloads for child elements.
 * Interface-level overloads choose a version-specific overload by type tests in a fixed order: the
 * first matching interface wins, and an input matching none, null included, yields null. The only
 * extra state passed down is a modification date, which is taken from the production header and
 * used only by the V2p1 machine conversion.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// The V2p1 source supplies no location IDs to this method, so the caller passes them in as
        /// locationUserID. The array is assigned as is, not converted or copied, so the result and
        /// the caller share the same array instance and later changes to either are visible in
        /// both. Every other field is copied or converted just as in the V3p0 overload below, apart
        /// from LocationUserID.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this V2p1.IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserID)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ObjectDefinitionForwardingObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserID.To(),
                    LocationUserID = locationUserID,
                }
                : null;

        /// <summary>
        /// Field for field the same mapping as the V2p1 overload, except that LocationUserID comes
        /// from the source's own LocationUserID through its To() overload rather than from a
        /// parameter. A default source gives null, and so does a null ObjectDefinition further up
        /// the chain.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this V3p0.IObjectDefinitionForwardingObjectInstructionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ObjectDefinitionForwardingObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserID.To(),
                    LocationUserID = x.LocationUserID.To(),
                }
                : null;

        /// <summary>
        /// Differs from the V3p0 mapping in three places. ObjectUserID and RealEstateIDObject go
        /// through the generic To&lt;T&gt;() with the target type named explicitly. The V4p0 source
        /// holds delivery and location IDs in the wrapper types DeliveryUserIDs and
        /// LocationUserIDs, which are flattened into plain UserIDType arrays by the two wrapper
        /// overloads further down. All other members are copied directly or through their own To()
        /// overloads.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this V4p0.IObjectDefinitionForwardingObjectInstructionType x)
            => !StanForD2010.Transform.IsDefault(x)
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
                    ForestOwner = x.ForestOwner.To(),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                    AuditingOrganisation = x.AuditingOrganisation.To(),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserIDs.To(),
                    LocationUserID = x.LocationUserIDs.To(),
                }
                : null;

        /// <summary>
        /// Builds a new UserIDType and copies only Value. No other member of the delivery ID is
        /// carried across, and a default input yields null instead of an empty UserIDType.
        /// </summary>
        public static UserIDType To(this IDeliveryUserIDType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new UserIDType
                {
                    Value = x.Value,
                }
                : null;

        /// <summary>
        /// The null-conditional chain returns null, not an empty array, when the wrapper itself is
        /// null or its DeliveryUserID array is null. Each element is converted by the To() overload
        /// that matches its own type, and the array-mapping helper collects the results.
        /// </summary>
        public static UserIDType[] To(this IDeliveryUserIDsType xs)
            => xs?.DeliveryUserID?.To(x => x.To());

        /// <summary>
        /// Same null handling as the delivery wrapper: a null wrapper or a null LocationUserID
        /// array gives null. Here each element is converted through the generic
        /// To&lt;UserIDType&gt;(), so the element's own generic conversion decides what is copied.
        /// </summary>
        public static UserIDType[] To(this ILocationUserIDsType xs)
            => xs?.LocationUserID?.To(x => x.To<UserIDType>());

        // LocationDefinitionType
        public static UserIDType[] GetLocationUserIds(this ILocationDefinitionType[] xs)
            => xs.To(x => x.GetLocationUserId());

        /// <summary>
        /// Reads the single location ID from whichever version the definition implements. V2p1 is
        /// tested before V4p0, so an object implementing both takes the V2p1 path. Any other
        /// version, or a null definition, gives null, and GetLocationUserIds then places that null
        /// in the matching slot of its result array.
        /// </summary>
        public static UserIDType GetLocationUserId(this ILocationDefinitionType x)
            => x is V2p1.ILocationDefinitionType v21
                ? v21.LocationUserID.To()
                : (x is V4p0.ILocationDefinitionType v40
                    ? v40.LocationUserID.To<UserIDType>()
                    : default(UserIDType));

        // BoomPositioningType
        public static BoomPositioningType To(this IBoomPositioningType x)
            => x is V4p0.IBoomPositioningType v40
                ? v40.To()
                : (x is V3p2.IBoomPositioningType v32
                    ? v32.To()
                    : default(BoomPositioningType));

        /// <summary>
        /// The V3p2 source's MachineBearing already fits the target, so all three numeric members
        /// are copied unchanged and only the category goes through To(). The unnumbered dispatcher
        /// above tests V4p0 before V3p2, so this overload runs only for inputs that do not
        /// implement the V4p0 interface.
        /// </summary>
        public static BoomPositioningType To(this V3p2.IBoomPositioningType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new BoomPositioningType
                {
                    BoomAngle = x.BoomAngle,
                    BoomExtension = x.BoomExtension,
                    MachineBearing = x.MachineBearing,
                    boomPositioningCategory = x.boomPositioningCategory.To(),
                }
                : null;

        /// <summary>
        /// Unlike the V3p2 overload, the V4p0 MachineBearing is a wrapper that must be unpacked:
        /// GetDecimalValue() extracts the decimal the target field holds. BoomAngle and
        /// BoomExtension are copied as they are.
        /// </summary>
        public static BoomPositioningType To(this V4p0.IBoomPositioningType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new BoomPositioningType
                {
                    BoomAngle = x.BoomAngle,
                    BoomExtension = x.BoomExtension,
                    MachineBearing = x.MachineBearing.GetDecimalValue(),
                    boomPositioningCategory = x.boomPositioningCategory.To(),
                }
                : null;

        /// <summary>
        /// Converts each element through the dispatching To() above, so a mixed array of V3p2 and
        /// V4p0 items is handled item by item, and an unsupported item becomes null in its slot.
        /// </summary>
        public static BoomPositioningType[] To(this IBoomPositioningType[] xs)
            => xs.To(x => x.To());

        // DataTableGroupHarvestedProductionType
        public static DataTableGroupHarvestedProductionType To(this IDataTableGroupHarvestedProductionType x)
            => x is V4p0.IDataTableGroupHarvestedProductionType v40 ? v40.To()
                : (x is V2p1.IDataTableGroupHarvestedProductionType v21 ? v21.To()
                    : default(DataTableGroupHarvestedProductionType));

        /// <summary>
        /// The V2p1 source already stores ObjectKey in the target's representation, so it is copied
        /// directly. DataTable goes through its own array conversion, and the table group ID and
        /// name pass through unchanged.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(this V2p1.IDataTableGroupHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new DataTableGroupHarvestedProductionType
                {
                    DataTable = x.DataTable.To(),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey,
                }
                : null;

        /// <summary>
        /// Same shape as the V2p1 mapping, but the V4p0 ObjectKey has a different type and is
        /// turned into the target's string form with ToStr(). Keep this conversion if the key types
        /// change, or the assignment will stop compiling.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(this V4p0.IDataTableGroupHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new DataTableGroupHarvestedProductionType
                {
                    DataTable = x.DataTable.To(),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey.ToStr(),
                }
                : null;

        /// <summary>
        /// The element dispatcher tests V4p0 first and then V2p1, so each element goes to its
        /// matching overload. Elements of any other version are not rejected; they come out as null
        /// entries.
        /// </summary>
        public static DataTableGroupHarvestedProductionType[] To(this IDataTableGroupHarvestedProductionType[] xs)
            => xs.To(x => x.To());

        // DiameterSectionDefinitionMachineType
        public static DiameterSectionDefinitionMachineType To(this IDiameterSectionDefinitionMachineType x)
        {
            // V4p0 is tested before V2p1, so an object implementing both is converted as V4p0. Any
            // other version, and a null input, falls through to the typed null.
            return x is V4p0.IDiameterSectionDefinitionMachineType v40 ? v40.To()
                : (x is V2p1.IDiameterSectionDefinitionMachineType v21 ? v21.To()
                    : (DiameterSectionDefinitionMachineType)null);
        }

        /// <summary>
        /// A straight copy for V2p1: the user ID goes through To(), and the usage enum goes through
        /// To() while its Specified flag is carried alongside. Keeping both preserves the
        /// difference between an absent usage and one set to its default value. The two keys are
        /// copied unchanged.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this V2p1.IDiameterSectionDefinitionMachineType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new DiameterSectionDefinitionMachineType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To(),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    DiameterSectionKey = x.DiameterSectionKey,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                }
                : null;

        /// <summary>
        /// Differs from the V2p1 mapping in how IDs and keys are represented: DiameterSectionUserID
        /// uses the generic To&lt;UserIDType&gt;(), and both DiameterSectionKey and SpeciesGroupKey
        /// are converted to strings with ToStr(). The minimum diameter and length are copied
        /// unchanged.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this V4p0.IDiameterSectionDefinitionMachineType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new DiameterSectionDefinitionMachineType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    DiameterSectionKey = x.DiameterSectionKey.ToStr(),
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                }
                : null;

        /// <summary>
        /// Applies the dispatcher to each element. The result has the same length as the input, and
        /// unsupported elements appear as null entries.
        /// </summary>
        public static DiameterSectionDefinitionMachineType[] To(this IDiameterSectionDefinitionMachineType[] xs)
            => xs.To(x => x.To());

        // HarvestedProductionType
        public static HarvestedProductionType To(this IHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new HarvestedProductionType
                {
                    HarvestedProductionHeader = x.HarvestedProductionHeader.To(),
                    Machine = x.Machine.To(x.HarvestedProductionHeader?.ModificationDate),
                    Extension = x.Extension.To(),
                }
                : null;

        // LogDiameterType
        public static LogDiameterType To(this ILogDiameterType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new LogDiameterType
                {
                    logDiameterCategory = x.logDiameterCategory.To(),
                    Value = x.Value,
                }
                : null;

        /// <summary>
        /// Element-wise conversion. Each diameter keeps its category, converted through To(), and
        /// its raw Value, so the order of readings in the array is preserved.
        /// </summary>
        public static LogDiameterType[] To(this ILogDiameterType[] xs)
            => xs.To(x => x.To());

        // LogHarvestedProductionType
        public static LogHarvestedProductionType To(this ILogHarvestedProductionType x)
            => x is V2p1.ILogHarvestedProductionType v21 ? v21.To()
                : (x is V4p0.ILogHarvestedProductionType v40 ? v40.To() : default(LogHarvestedProductionType));

        /// <summary>
        /// In the V2p1 source, LogKey and ProductKey are copied directly. Each boolean flag is
        /// copied together with its Specified companion, so an unset TopSawing or
        /// FindButtEndFunction stays unset instead of becoming false. Nested volume, cutting,
        /// diameter-section, extension and measurement data go through their own To() overloads.
        /// </summary>
        public static LogHarvestedProductionType To(this V2p1.ILogHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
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
                    LogMeasurement = x.LogMeasurement.To(),
                }
                : null;

        /// <summary>
        /// Identical to the V2p1 mapping except for ProductKey, which has a different type in V4p0
        /// and is converted to the target's string form with ToStr(). LogKey is still copied
        /// directly. The dispatcher above tests V2p1 first, so this overload runs only for inputs
        /// that do not also implement the V2p1 interface.
        /// </summary>
        public static LogHarvestedProductionType To(this V4p0.ILogHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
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
                    LogMeasurement = x.LogMeasurement.To(),
                }
                : null;

        /// <summary>
        /// Passes every log through the dispatcher. A log whose version is neither V2p1 nor V4p0
        /// becomes a null entry instead of being dropped.
        /// </summary>
        public static LogHarvestedProductionType[] To(this ILogHarvestedProductionType[] xs)
            => xs.To(x => x.To());

        // LogMeasurementType
        public static LogMeasurementType To(this ILogMeasurementType x)
            => x is V4p0.ILogMeasurementType v40
                ? v40.To()
                : (x is V2p1.ILogMeasurementType v21
                    ? v21.To()
                    : (LogMeasurementType)null);

        /// <summary>
        /// The V2p1 LogLength is copied as it is, and the diameter array and the category go
        /// through their own To() overloads.
        /// </summary>
        public static LogMeasurementType To(this V2p1.ILogMeasurementType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new LogMeasurementType
                {
                    LogDiameter = x.LogDiameter.To(),
                    LogLength = x.LogLength,
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                }
                : null;

        /// <summary>
        /// Here the target needs LogLength as text while the V4p0 value is not text, so it is
        /// formatted with the invariant culture. This keeps the output independent of the thread's
        /// culture: a length of 4.5 is written as "4.5" even under a culture whose decimal
        /// separator is a comma, where the default formatting would give "4,5".
        /// </summary>
        public static LogMeasurementType To(this V4p0.ILogMeasurementType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new LogMeasurementType
                {
                    LogDiameter = x.LogDiameter.To(),
                    LogLength = x.LogLength.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                }
                : null;

        // MachineHarvestedProductionType
        public static MachineHarvestedProductionType To(this StanForD2010.IMachineHarvestedProductionType x, IModificationDateType modificationDate)
            => x is V4p0.IMachineHarvestedProductionType v40 ? v40.To()
                : x is V3p4.IMachineHarvestedProductionType v34 ? v34.To()
                : x is IMachineHarvestedProductionType v33 ? v33.To()
                : x is V3p0.IMachineHarvestedProductionType v30 ? v30.To()
                : x is V2p1.IMachineHarvestedProductionType v21 ? v21.To(modificationDate) : null;

        /// <summary>
        /// Only this overload uses the modification date, handing it to the object-definition
        /// conversion. The unnumbered HarvestedProductionType conversion supplies it from
        /// HarvestedProductionHeader?.ModificationDate, so the date is null when the header is
        /// missing. The owner and contractor conversions receive true. BaseMachineManufacturerID
        /// and Tracking are not assigned and keep the target type's defaults.
        /// </summary>
        public static MachineHarvestedProductionType To(this V2p1.IMachineHarvestedProductionType x, IModificationDateType modificationDate)
            => !StanForD2010.Transform.IsDefault(x)
                ? new MachineHarvestedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = x.MachineUserID.To(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = x.MachineOwner.To(true),
                    LoggingContractor = x.LoggingContractor.To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(modificationDate),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                }
                : null;

        /// <summary>
        /// Matches the V2p1 mapping, but the object definitions are converted with a null
        /// modification date and BaseMachineManufacturerID is copied across. Tracking is still left
        /// unassigned.
        /// </summary>
        public static MachineHarvestedProductionType To(this V3p0.IMachineHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new MachineHarvestedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = x.MachineUserID.To(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = x.MachineOwner.To(true),
                    LoggingContractor = x.LoggingContractor.To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(default(IModificationDateType)),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                }
                : null;

        /// <summary>
        /// Converts the unqualified interface, which belongs to the same V3p3 namespace. It is the
        /// first mapping to carry Tracking across, and it passes a null modification date to the
        /// object definitions like the V3p0 overload. The machine dispatcher tests V4p0 and V3p4
        /// before this interface, so objects implementing those interfaces never reach it.
        /// </summary>
        public static MachineHarvestedProductionType To(this IMachineHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new MachineHarvestedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = x.MachineUserID.To(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = x.MachineOwner.To(true),
                    LoggingContractor = x.LoggingContractor.To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(default(IModificationDateType)),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    Tracking = x.Tracking.To(),
                }
                : null;

        /// <summary>
        /// The V3p4 mapping assigns exactly the same members as the V3p3 one, Tracking and
        /// BaseMachineManufacturerID included. A change to either of the two usually needs the same
        /// change here.
        /// </summary>
        public static MachineHarvestedProductionType To(this V3p4.IMachineHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new MachineHarvestedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = x.MachineUserID.To(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = x.MachineOwner.To(true),
                    LoggingContractor = x.LoggingContractor.To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(default(IModificationDateType)),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    Tracking = x.Tracking.To(),
                }
                : null;

        /// <summary>
        /// The V4p0 source names the head fields MachineAttachmentManufacturer and
        /// MachineAttachmentModel and calls its tracking data TrackCoordinates; these are mapped
        /// onto MachineHeadManufacturer, MachineHeadModel and Tracking. With no separate
        /// diameter-section list in the source, DiameterSectionDefinition is derived from
        /// ObjectDefinition through ToDiameterSectionDefinitionMachineType() and the array To().
        /// ObjectDefinition is therefore read twice, once for each target field.
        /// </summary>
        public static MachineHarvestedProductionType To(this V4p0.IMachineHarvestedProductionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new MachineHarvestedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = x.MachineUserID.To<UserIDType>(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = x.MachineOwner.To(true),
                    LoggingContractor = x.LoggingContractor.To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineAttachmentManufacturer,
                    MachineHeadModel = x.MachineAttachmentModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.ObjectDefinition.ToDiameterSectionDefinitionMachineType().To(),
                    ObjectDefinition = x.ObjectDefinition.To(default(IModificationDateType)),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    Tracking = x.TrackCoordinates.To(),
                }
                : null;

    }
}
