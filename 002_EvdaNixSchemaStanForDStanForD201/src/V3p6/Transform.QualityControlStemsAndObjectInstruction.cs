/*
 * Converts StanForD 2010 harvesting quality control product definitions, stems, object
 * instructions, object definitions, diameter section definitions and carrier repair reasons from
 * the V2p1, V3p0, V3p1, V3p2 and V4p0 interfaces into the V3p6 classes. Each kind has a dispatcher
 * To overload on the version-neutral interface. It tests the input against version-specific
 * interfaces in a fixed order, forwards to the first match, and returns default when nothing
 * matches or the input is null. The per-version overloads return default when the shared IsDefault
 * check reports an empty input. Otherwise they build a new V3p6 object field by field and recurse
 * into nested To conversions, leaving unset any field the source version does not carry. Array
 * overloads run the element dispatchers through the shared To(selector) helper.
 */
using System.Linq;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Returns object rather than a typed result, so callers must cast. The checks run in a
        /// fixed order, and the first interface the instance implements decides the path. Here V2p1
        /// is tested first and V4p0 last, so an instance that implements several of these
        /// interfaces takes the oldest matching mapping.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            // V2p1 has no quality-control-specific product interface, so the plain machine product
            // definition interface is matched. Its conversion is reached through the separately
            // named method rather than through an overload of To.
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType V2p1) return V2p1.ToClassifiedProductDefinitionMachineHarvestingQualityControlType();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType V3p0) return V3p0.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType V3p1) return V3p1.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType V4p0) return V4p0.To();
            // A null x fails every pattern test and also ends here, so null input and unknown
            // versions both yield null.
            return default;
        }

        /// <summary>
        /// Maps a V2p1 machine product definition onto the V3p6 quality control product type.
        /// ProductInfo and ProductVersion are converted with an explicit target type, InfoType and
        /// VersionType. ProductPresentationOrder, ProductDescription and ProductClass have no V2p1
        /// source, so they keep their defaults.
        /// </summary>
        public static object ToClassifiedProductDefinitionMachineHarvestingQualityControlType(this StanForD2010.V2p1.IClassifiedProductDefinitionMachineType x)
        {
            // IsDefault runs before any member access, so an empty source produces null rather
            // than an object whose fields are all default.
            return IsDefault(x)
                ? default
                : new ClassifiedProductDefinitionMachineHarvestingQualityControlType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To(),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To<InfoType>(),
                    ProductVersion = x.ProductVersion.To<VersionType>(),
                };
        }

        /// <summary>
        /// V3p0 mapping: the same fields as V2p1, plus ProductPresentationOrder and
        /// ProductDescription copied as they are. ProductClass stays unset because this version
        /// does not supply it.
        /// </summary>
        public static object To(this StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            return IsDefault(x)
                ? default
                : new ClassifiedProductDefinitionMachineHarvestingQualityControlType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To(),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                };
        }

        /// <summary>
        /// V3p1 mapping: the V3p0 set plus ProductClass, which fills every property assigned by any
        /// of the four product conversions here.
        /// </summary>
        public static object To(this StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            return IsDefault(x)
                ? default
                : new ClassifiedProductDefinitionMachineHarvestingQualityControlType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To(),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductDescription = x.ProductDescription,
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductClass = x.ProductClass,
                };
        }

        /// <summary>
        /// V4p0 mapping differs from V3p1 in two conversions. ProductUserID is converted with
        /// UserIDType as an explicit target, and SpeciesGroupKey is turned into a string through
        /// ToStr() before being stored.
        /// </summary>
        public static object To(this StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            return IsDefault(x)
                ? default
                : new ClassifiedProductDefinitionMachineHarvestingQualityControlType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID.To<UserIDType>(),
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductDescription = x.ProductDescription,
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductClass = x.ProductClass,
                };
        }

        /// <summary>
        /// Converts an array element by element through the shared To(selector) helper, with each
        /// element going through its own interface's To overload.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType[] To(this IProductDefinitionMachineHarvestingQualityControlType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// DBH is copied directly, while ReferenceDiameter, StemGrade, StemDiameters and Log each
        /// go through their own nested To conversion.
        /// </summary>
        public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x)
        {
            return IsDefault(x)
                ? default
                : new SingleTreeProcessedStemHarvestingQualityControlType
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    StemDiameters = x.StemDiameters.To(),
                    Log = x.Log.To(),
                };
        }

        /// <summary>
        /// Checks run newest first, from V4p0 through V3p2 and V3p0 down to V2p1, so an instance
        /// implementing several versions takes the newest mapping. No V3p1 stem interface is tested
        /// here, and null or unmatched input returns default.
        /// </summary>
        public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x)
        {
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.IStemHarvestingQualityControlType v4) return v4.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemHarvestingQualityControlType v3p2) return v3p2.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemHarvestingQualityControlType v3p0) return v3p0.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemHarvestingQualityControlType v2p1) return v2p1.To();
            return default;
        }

        /// <summary>
        /// V2p1 stem mapping. StemCode, StumpTreatment and BoomPositioning do not exist in this
        /// version and keep their defaults in the result.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V2p1.IStemHarvestingQualityControlType x)
        {
            // Each value that has a Specified flag, such as HarvestDate and BioEnergyAdaption, is
            // copied together with that flag, so the output marks the value as present exactly
            // when the source did.
            return IsDefault(x)
                ? default
                : new StemHarvestingQualityControlType
                {
                    StemKey = x.StemKey,
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    OperatorKey = x.OperatorKey,
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    BioEnergyAdaption = x.BioEnergyAdaption.To(),
                    BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                    StemNumber = x.StemNumber,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    StemCoordinates = x.StemCoordinates.To(),
                    Extension = x.Extension.To(),
                    Item = x.Item.To(),
                    ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                    ControlStemInfo = x.ControlStemInfo.To(),
                };
        }

        /// <summary>
        /// V3p0 adds StemCode, converted through To(), and StumpTreatment with its Specified flag
        /// to the V2p1 field set. BoomPositioning stays unset.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V3p0.IStemHarvestingQualityControlType x)
        {
            return IsDefault(x)
                ? default
                : new StemHarvestingQualityControlType
                {
                    StemKey = x.StemKey,
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    OperatorKey = x.OperatorKey,
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    BioEnergyAdaption = x.BioEnergyAdaption.To(),
                    BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                    StemNumber = x.StemNumber,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    StemCoordinates = x.StemCoordinates.To(),
                    Extension = x.Extension.To(),
                    Item = x.Item.To(),
                    StemCode = x.StemCode.To(),
                    StumpTreatment = x.StumpTreatment,
                    StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                    ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                    ControlStemInfo = x.ControlStemInfo.To(),
                };
        }

        /// <summary>
        /// V3p2 extends the V3p0 mapping with BoomPositioning, converted through its own To
        /// overload.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V3p2.IStemHarvestingQualityControlType x)
        {
            return IsDefault(x)
                ? default
                : new StemHarvestingQualityControlType
                {
                    StemKey = x.StemKey,
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    OperatorKey = x.OperatorKey,
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    BioEnergyAdaption = x.BioEnergyAdaption.To(),
                    BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                    StemNumber = x.StemNumber,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    StemCoordinates = x.StemCoordinates.To(),
                    Extension = x.Extension.To(),
                    Item = x.Item.To(),
                    StemCode = x.StemCode.To(),
                    StumpTreatment = x.StumpTreatment,
                    StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                    BoomPositioning = x.BoomPositioning.To(),
                    ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                    ControlStemInfo = x.ControlStemInfo.To(),
                };
        }

        /// <summary>
        /// V4p0 stores StemKey, ObjectKey, SubObjectKey, SpeciesGroupKey and OperatorKey in a form
        /// that must pass through ToStr() to fit the V3p6 string-typed keys. StemCode arrives as a
        /// collection and is reduced to a single value with First, reading each element's Value
        /// through ?., so a null element yields null instead of throwing.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V4p0.IStemHarvestingQualityControlType x)
        {
            // SubObjectKey is converted only when SubObjectKeySpecified is true. For example, with
            // the flag false the result's SubObjectKey is null, not the text of an unset key
            // value.
            return IsDefault(x)
                ? default
                : new StemHarvestingQualityControlType
                {
                    StemKey = x.StemKey.ToStr(),
                    ObjectKey = x.ObjectKey.ToStr(),
                    SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : default,
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                    OperatorKey = x.OperatorKey.ToStr(),
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    BioEnergyAdaption = x.BioEnergyAdaption.To(),
                    BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                    StemNumber = x.StemNumber,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    StemCoordinates = x.StemCoordinates.To(),
                    Extension = x.Extension.To(),
                    Item = x.Item.To(),
                    StemCode = x.StemCode.First(y => y?.Value)
                    , 
                    StumpTreatment = x.StumpTreatment,
                    StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                    BoomPositioning = x.BoomPositioning.To(),
                    ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                    ControlStemInfo = x.ControlStemInfo.To(),
                };
        }

        /// <summary>
        /// Array form of the stem dispatcher; each element is resolved to its version-specific
        /// mapping independently.
        /// </summary>
        public static StemHarvestingQualityControlType[] To(this IStemHarvestingQualityControlType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Tested newest first: V4p0, then V3p0, then V2p1. The pattern variables keep the names
        /// V2p1 and V2p1_ even though the first one holds the V4p0 type.
        /// </summary>
        public static ObjectInstructionType To(this IObjectInstructionType x)
        {
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectInstructionType V2p1) return V2p1.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectInstructionType V3p0) return V3p0.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectInstructionType V2p1_) return V2p1_.To();
            return default;
        }

        /// <summary>
        /// In V2p1 the instruction carries a collection of object definitions. Only what First()
        /// returns is converted, so any further definitions are not part of the result.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.V2p1.IObjectInstructionType x)
        {
            return IsDefault(x)
                ? default
                : new ObjectInstructionType
                {
                    ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.First().To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                };
        }

        /// <summary>
        /// V3p0 holds a single object definition and a separate diameter section definition, and
        /// both are converted directly.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.V3p0.IObjectInstructionType x)
        {
            return IsDefault(x)
                ? default
                : new ObjectInstructionType
                {
                    ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                };
        }

        /// <summary>
        /// In V4p0 the diameter section definitions sit inside the object definition, so they are
        /// read from there after casting ObjectDefinition to the V4p0 object definition interface.
        /// If that cast yields null, ?. leaves DiameterSectionDefinition null.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.V4p0.IObjectInstructionType x)
        {
            return IsDefault(x)
                ? default
                : new ObjectInstructionType
                {
                    ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.To(),
                    DiameterSectionDefinition = (x.ObjectDefinition as global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionObjectInstructionType)?.DiameterSectionDefinitions.To(),
                };
        }

        /// <summary>
        /// Same V4p0, V3p0, V2p1 test order as the instruction dispatcher, returning default for
        /// null or unmatched input.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x)
        {
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionObjectInstructionType V2p1) return V2p1.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionObjectInstructionType V3p0) return V3p0.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionObjectInstructionType V2p1_) return V2p1_.To();
            return default;
        }

        /// <summary>
        /// V2p1 object definition mapping: ObjectName, ObjectArea with its Specified flag, and
        /// TextToMachine are copied, and every other member is converted through its own To
        /// overload.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.V2p1.IObjectDefinitionObjectInstructionType x)
        {
            return IsDefault(x)
                ? default
                : new ObjectDefinitionObjectInstructionType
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
                    ProductUserID = x.ProductUserID.To(),
                    DiameterSectionUserID = x.DiameterSectionUserID.To(),
                };
        }

        /// <summary>
        /// Assigns the same properties with the same conversions as the V2p1 mapping; only the
        /// source interface differs.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.V3p0.IObjectDefinitionObjectInstructionType x)
        {
            return IsDefault(x)
                ? default
                : new ObjectDefinitionObjectInstructionType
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
                    ProductUserID = x.ProductUserID.To(),
                    DiameterSectionUserID = x.DiameterSectionUserID.To(),
                };
        }

        /// <summary>
        /// V4p0 object definition mapping. ObjectUserID and DiameterSectionUserID are converted to
        /// UserIDType, and RealEstateIDObject to RealEstateIDObjectType, with explicit target
        /// types. ProductUserID is taken from the ProductUserIDs wrapper through the
        /// IProductUserIDsType overload below.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.V4p0.IObjectDefinitionObjectInstructionType x)
        {
            return IsDefault(x)
                ? default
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
                    ForestOwner = x.ForestOwner.To(),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                    AuditingOrganisation = x.AuditingOrganisation.To(),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    ProductUserID = x.ProductUserIDs.To(),
                    DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                };
        }

        /// <summary>
        /// Only V4p0 and V2p1 diameter section interfaces are tested, in that order. Any other
        /// implementation, or null, returns default.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x)
        {
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionDefinitionObjectInstructionType V2p1) return V2p1.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionObjectInstructionType V2p1_) return V2p1_.To();
            return default;
        }

        /// <summary>
        /// V2p1 mapping: the name, minimum diameter and minimum length are copied, the usage keeps
        /// its Specified flag, and both user IDs go through their plain To overloads.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this StanForD2010.V2p1.IDiameterSectionDefinitionObjectInstructionType x)
        {
            return IsDefault(x)
                ? default
                : new DiameterSectionDefinitionObjectInstructionType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To(),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                };
        }

        /// <summary>
        /// Same fields as the V2p1 mapping, but DiameterSectionUserID and SpeciesGroupUserID are
        /// converted with UserIDType as an explicit target type.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this StanForD2010.V4p0.IDiameterSectionDefinitionObjectInstructionType x)
        {
            return IsDefault(x)
                ? default
                : new DiameterSectionDefinitionObjectInstructionType
                {
                    DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                    DiameterSectionName = x.DiameterSectionName,
                    MinimumDiameter = x.MinimumDiameter,
                    MinimumLength = x.MinimumLength,
                    DiameterSectionUsage = x.DiameterSectionUsage.To(),
                    DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                };
        }

        /// <summary>
        /// Array form of the diameter section dispatcher.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionObjectInstructionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Unwraps the V4p0 container type. A null container or a null inner
        /// DiameterSectionDefinition array yields null through ?. rather than an empty array.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionsObjectInstructionType x) => x?.DiameterSectionDefinition?.To(y => y.To());

        /// <summary>
        /// Unwraps the product user ID container and converts each element's Value to UserIDType. A
        /// null element maps to null through ?., and a null container or inner array returns null.
        /// </summary>
        public static UserIDType[] To(this IProductUserIDsType xs) => xs?.ProductUserID?.To(x => x?.Value.To<UserIDType>());

        /// <summary>
        /// V4p0 is tested before V2p1. The V4p0 match is passed to a To overload for that
        /// interface, and unmatched or null input returns default.
        /// </summary>
        public static CarrierRepairReasonType To(this ICarrierRepairReasonType x)
        {
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICarrierRepairReasonType V2p1) return V2p1.To();
            if (x is global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICarrierRepairReasonType V2p1_) return V2p1_.To();
            return default;
        }

        /// <summary>
        /// A V2p1 carrier repair reason holds only Item, which is converted through its own To
        /// overload.
        /// </summary>
        public static CarrierRepairReasonType To(this StanForD2010.V2p1.ICarrierRepairReasonType x)
        {
            return IsDefault(x)
                ? default
                : new CarrierRepairReasonType
                {
                    Item = x.Item.To(),
                };
        }
    }
}
