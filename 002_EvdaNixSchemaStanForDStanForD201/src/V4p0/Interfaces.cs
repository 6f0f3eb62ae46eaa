/*
 * Declares the V4p0 layer of interfaces over the StanForD 2010 schema model. Most interfaces here
 * extend a same-named interface in the version-neutral EvdaNix.Schema.StanForD.StanForD2010
 * namespace, then add or re-state get/set properties, sometimes also mixing in V2p1, V3p0 or V3p3
 * contracts. Small IHas... interfaces each carry one key or user ID and are composed into the
 * larger definition, stem, machine and time types. Value-typed members that may be absent come
 * with a companion bool ...Specified property, in the XmlSerializer style the schema enums in this
 * namespace use, while reference-typed members have no flag. Nothing here holds state or logic, so
 * any checking is left to implementers.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    
    
    /// <summary>
    /// Narrows the version-neutral carrier repair reason to a single Item whose type is OneOf over
    /// four V4p0 code interfaces: electrical, hydraulics, mechanical and air. Because the
    /// alternatives are the V4p0 code interfaces, an object that implements only the base code
    /// interface cannot be stored here; it must implement the V4p0 form.
    /// </summary>
    public interface ICarrierRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType {
        
        /// <summary>
        /// Reordering the type arguments produces a different constructed generic type, so
        /// implementers must match this exact order: electrical, hydraulics, mechanical, air.
        /// </summary>
        OneOf<EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICarrierRepairReasonTypeElectricalCode, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICarrierRepairReasonTypeHydraulicsCode, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICarrierRepairReasonTypeMechanicalCode, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICarrierRepairReasonTypeAirCode> Item {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Same shape as the carrier reason, but with three alternatives and no air code. Its
    /// alternatives are the attachment code interfaces declared near the end of this namespace,
    /// which, unlike the carrier ones, extend no base interface and each expose their own name
    /// string and Value.
    /// </summary>
    public interface IAttachmentRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.IAttachmentRepairReasonType {
        
        OneOf<EvdaNix.Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeElectricalCode, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeHydraulicsCode, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeMechanicalCode> Item {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Three alternatives, electrical, hydraulics and mechanical, each a V4p0 interface that adds
    /// no members to its base. The type arguments follow the same order as the first three of the
    /// carrier reason.
    /// </summary>
    public interface ILoaderLinkageRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType {
        
        OneOf<EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> Item {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Stand-alone contract holding only the machine bearing; it extends nothing.
    /// IBoomPositioningType combines it with the base boom positioning interface and adds
    /// BoomAngle.
    /// </summary>
    public interface IBoomPositioningBase {
        
        EvdaNix.Schema.StanForD.StanForD2010.IMachineBearingType MachineBearing {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Re-types the standard code to the V4p0 IDisturbanceTypeDisturbanceStandardCode, an empty
    /// extension of the base code interface, so assignments through this interface need an object
    /// implementing the V4p0 type.
    /// </summary>
    public interface IDisturbanceType : EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType {
        
        EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDisturbanceTypeDisturbanceStandardCode DisturbanceStandardCode {
            get;
            set;
        }
    }
    
    /// <summary>
    /// One of the single-member IHas... interfaces composed into larger definitions. The user ID is
    /// a string, so null or empty values can be represented; nothing here checks them.
    /// </summary>
    public interface IHasDeliveryUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryUserID {
        
        string DeliveryUserID {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Keys in this namespace are ulong: they cannot be negative and range from 0 to
    /// 18446744073709551615. Since a ulong is never null, a key of 0 cannot be told apart from an
    /// unset one unless a ...Specified flag exists, as in the Optional variants.
    /// </summary>
    public interface IHasDeliveryKey : EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryKey {
        
        ulong DeliveryKey {
            get;
            set;
        }
    }
    
    public interface IHasObjectUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID {
        
        string ObjectUserID {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Required form: it has no flag, so every implementer always reports some ObjectKey value.
    /// </summary>
    public interface IHasObjectKey : EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey {
        
        ulong ObjectKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Extends the V4p0 IHasObjectKey rather than the base one and adds the presence flag. Read
    /// ObjectKey only when ObjectKeySpecified is true: ObjectKey 0 with the flag false means no
    /// object key, while ObjectKey 0 with the flag true is a real key of 0. When an implementing
    /// class is handled by XmlSerializer, this flag decides whether the key is written and is set
    /// when it is read.
    /// </summary>
    public interface IHasObjectKeyOptional : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey {
        
        bool ObjectKeySpecified {
            get;
            set;
        }
    }
    
    public interface IHasSubObjectUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectUserID {
        
        string SubObjectUserID {
            get;
            set;
        }
    }
    
    public interface IHasSubObjectKey : EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey {
        
        ulong SubObjectKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Same pattern as IHasObjectKeyOptional, applied to the sub-object key. Stems and totals pair
    /// it with the required IHasObjectKey, whereas the work-time and operator shift types take both
    /// keys in optional form.
    /// </summary>
    public interface IHasSubObjectKeyOptional : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectKey {
        
        bool SubObjectKeySpecified {
            get;
            set;
        }
    }
    
    public interface IHasOperatorUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorUserID {
        
        string OperatorUserID {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Required operator key, mixed into the calibration, row, stem, total, operator, shift and
    /// work-time types below.
    /// </summary>
    public interface IHasOperatorKey : EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey {
        
        ulong OperatorKey {
            get;
            set;
        }
    }
    
    public interface IHasMachineUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID {
        
        string MachineUserID {
            get;
            set;
        }
    }
    
    public interface IHasProductUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserID {
        
        string ProductUserID {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Plural form of IHasProductUserID: the property keeps the same name, ProductUserID, but is a
    /// string array. A class implementing both interfaces cannot satisfy both with one public
    /// property, since the types differ, so one must be implemented explicitly. The array may be
    /// null or empty, and nothing here rules out duplicate IDs.
    /// </summary>
    public interface IHasProductUserIDs : EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserIDs {
        
        string[] ProductUserID {
            get;
            set;
        }
    }
    
    public interface IHasProductKey : EvdaNix.Schema.StanForD.StanForD2010.IHasProductKey {
        
        ulong ProductKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Array counterpart of IHasProductKey under the same member name.
    /// IDeliveryDefinitionWithDetailsType uses this plural form, so one delivery lists several
    /// product keys.
    /// </summary>
    public interface IHasProductKeys : EvdaNix.Schema.StanForD.StanForD2010.IHasProductKeys {
        
        ulong[] ProductKey {
            get;
            set;
        }
    }
    
    public interface IHasLocationUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasLocationUserID {
        
        string LocationUserID {
            get;
            set;
        }
    }
    
    public interface IHasLocationKey : EvdaNix.Schema.StanForD.StanForD2010.IHasLocationKey {
        
        ulong LocationKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Required key used by IMonitoringSettingsType. IIndividualMachineWorkTimeType declares a
    /// MonitoringSettingsKey of its own instead of extending this interface.
    /// </summary>
    public interface IHasMonitoringSettingsKey : EvdaNix.Schema.StanForD.StanForD2010.IHasMonitoringSettingsKey {
        
        ulong MonitoringSettingsKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Despite the interface name, Value is a string, so a reading such as "12.50" keeps its text
    /// form. Parsing, culture and range are left to whoever reads or writes it.
    /// </summary>
    public interface IHasDecimalValue : EvdaNix.Schema.StanForD.StanForD2010.IHasDecimalValue {
        
        string Value {
            get;
            set;
        }
    }
    
    public interface IHasRealEstateIDObject : EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject {
        
        string RealEstateIDObject {
            get;
            set;
        }
    }
    
    public interface IHasRealEstateIDSubObject : EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDSubObject {
        
        string RealEstateIDSubObject {
            get;
            set;
        }
    }
    
    public interface IHasSpeciesGroupUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID {
        
        string SpeciesGroupUserID {
            get;
            set;
        }
    }
    
    public interface IHasSpeciesGroupKey : EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey {
        
        ulong SpeciesGroupKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Optional species-group key. IHarvesterDataType is the only interface in this file that mixes
    /// in this form; stems, totals and machine product definitions use the required
    /// IHasSpeciesGroupKey.
    /// </summary>
    public interface IHasSpeciesGroupKeyOptional : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey {
        
        bool SpeciesGroupKeySpecified {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Unlike the other key interfaces, this one and IHasShiftKeySpecified extend no base
    /// interface, and the key and its flag are split into two interfaces.
    /// IOperatorShiftDefinitionType mixes in only IHasShiftKey, so its shift key carries no
    /// presence flag.
    /// </summary>
    public interface IHasShiftKey {
        
        ulong ShiftKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Holds only the flag and names no key of its own, so it is meaningful only next to a ShiftKey
    /// member.
    /// </summary>
    public interface IHasShiftKeySpecified {
        
        bool ShiftKeySpecified {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Stacks three bark-function contracts, the version-neutral one and the V3p0 base and type,
    /// and adds string identity and description fields plus two flags. The flags are plain bools
    /// with no ...Specified partner, so false and absent look the same through this interface.
    /// </summary>
    public interface IBarkFunctionType : EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionType {
        
        string BarkFunctionUserID {
            get;
            set;
        }
        
        string BarkFunctionName {
            get;
            set;
        }
        
        string BarkFunctionInfo {
            get;
            set;
        }
        
        string BarkFunctionVersion {
            get;
            set;
        }
        
        bool barkFunctionDefault {
            get;
            set;
        }
        
        bool modificationRestricted {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Adds a required numeric key to the V4p0 bark function. IStemHarvestedProductionType carries
    /// a member of the same name and type, paired there with a presence flag.
    /// </summary>
    public interface IBarkFunctionWithKeyType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType {
        
        ulong BarkFunctionKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Stand-alone pair of a product user ID and a required species-group key. It extends nothing
    /// and declares these members directly instead of through IHasProductUserID and
    /// IHasSpeciesGroupKey, so an object implementing it is not thereby usable as either of those.
    /// </summary>
    public interface IClassifiedProductDefinitionMachineBase {
        
        string ProductUserID {
            get;
            set;
        }
        
        ulong SpeciesGroupKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Mixes in the species-group user ID and declares a required OperatorKey directly. It does not
    /// extend IHasOperatorKey, so it cannot be passed where that interface is required unless the
    /// implementing class also lists it.
    /// </summary>
    public interface ICommonCalibrationValuesType : EvdaNix.Schema.StanForD.StanForD2010.ICommonCalibrationValuesType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID {
        
        ulong OperatorKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Density is a decimal with no presence flag, so an implementer always supplies a number.
    /// ForwardingVolumeCategory is an interface reference and can be null.
    /// </summary>
    public interface ICommonDeliveryDefinitionBase {
        
        string DeliveryUserID {
            get;
            set;
        }
        
        decimal Density {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeCategoryType ForwardingVolumeCategory {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Combines the version-neutral object definition with V2p1 and V3p0 base contracts, the V4p0
    /// object user ID and real-estate ID, and extension support, then adds an object border.
    /// </summary>
    public interface ICommonObjectDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
        
        /// <summary>
        /// Typed as the V4p0 multipolygon, which extends the base one. A value read here can be
        /// handed to code expecting the base IMultiPolygonType, but not the reverse.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMultiPolygonType BorderPolygon {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Adds GNSS quality detail to the base coordinates. The decimal accuracy and the quality
    /// indicator each come with a ...Specified flag; receiverPosition has none, so callers test it
    /// for null instead.
    /// </summary>
    public interface ICoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
        
        decimal accuracyCoordinate {
            get;
            set;
        }
        
        bool accuracyCoordinateSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// A count kept as a string, so a value such as "7" is neither parsed nor bounded here.
        /// </summary>
        string noOfSatellitesInUseGNSS {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IQualityIndicatorGNSSType qualityIndicatorGNSS {
            get;
            set;
        }
        
        bool qualityIndicatorGNSSSpecified {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType receiverPosition {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This interface and IDataTableGroupOperationalMonitoringType both extend the V4p0
    /// IDataTableGroupType and add an Item typed as a single ulong, unlike the OneOf-typed Item
    /// members elsewhere in this namespace.
    /// </summary>
    public interface IDataTableGroupProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupType {
        
        ulong Item {
            get;
            set;
        }
    }
    
    public interface IDataTableGroupOperationalMonitoringType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupType {
        
        ulong Item {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Adds a user ID and a V4p0 modification date. The machine form below extends it with a
    /// numeric section key and a species-group key.
    /// </summary>
    public interface IDiameterSectionDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionType {
        
        string DiameterSectionUserID {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.V4p0.IModificationDateType DiameterSectionModificationDate {
            get;
            set;
        }
    }
    
    public interface IDiameterSectionDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionDefinitionType {
        
        ulong DiameterSectionKey {
            get;
            set;
        }
        
        ulong SpeciesGroupKey {
            get;
            set;
        }
    }
    
    public interface IDiameterSectionProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionProductionType {
        
        ulong DiameterSectionKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Both members are strings, so any numeric content in them is neither parsed nor range-checked
    /// by this contract.
    /// </summary>
    public interface IDiameterValueType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType {
        
        string POS {
            get;
            set;
        }
        
        string RAW {
            get;
            set;
        }
    }
    
    public interface IEstonianVolumeParametersType : EvdaNix.Schema.StanForD.StanForD2010.IEstonianVolumeParametersType {
        
        bool modificationRestricted {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Re-types felled-stem coordinates to the V4p0 IFelledStemCoordinatesType.
    /// ISingleTreeFelledStemType picks this up by extending IFelledStem.
    /// </summary>
    public interface IFelledStem : EvdaNix.Schema.StanForD.StanForD2010.IFelledStem {
        
        EvdaNix.Schema.StanForD.StanForD2010.V4p0.IFelledStemCoordinatesType FelledStemCoordinates {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This is both an object definition, through the base and V4p0 IObjectDefinitionType, and a
    /// common object definition. It lists species groups and volume tables by user ID as string
    /// arrays, which may be null or empty and may contain duplicates; none of this is checked here.
    /// </summary>
    public interface IFellingBunchingObjectDefinitionObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IFellingBunchingObjectDefinitionObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonObjectDefinitionType {
        
        string[] SpeciesGroupUserID {
            get;
            set;
        }
        
        string[] VolumeTableUserID {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Refers to a delivery and a location by required ulong keys declared directly, not through
    /// IHasDeliveryKey or IHasLocationKey.
    /// </summary>
    public interface IForwardingStatusType : EvdaNix.Schema.StanForD.StanForD2010.IForwardingStatusType {
        
        ulong DeliveryKey {
            get;
            set;
        }
        
        ulong LocationKey {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Gathers a work-time record from several parts: monitoring time contracts from V4p0 and V3p3,
    /// a required operator key, optional object and sub-object keys, its own record key and
    /// monitoring settings key, and an Item saying what kind of time it was.
    /// </summary>
    public interface IIndividualMachineWorkTimeType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMonitoringTimeBase, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKeyOptional, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectKeyOptional, EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType {
        
        ulong IndividualMachineWorkTimeKey {
            get;
            set;
        }
        
        ulong MonitoringSettingsKey {
            get;
            set;
        }
        
        /// <summary>
        /// OneOf over machine down time, run-time category and unutilized-time category. The middle
        /// alternative is the version-neutral IMachineRunTimeCategoryType, while the other two are
        /// V4p0 types; the type-argument order is part of the constructed type.
        /// </summary>
        OneOf<EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualUnutilizedTimeCategoryType> Item {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Extends the version-neutral IHasOperatorKey rather than the V4p0 one and also declares
    /// OperatorKey as ulong. This hides any same-named member inherited from that base, so through
    /// an ILoadType reference, OperatorKey binds to this declaration.
    /// </summary>
    public interface ILoadType : EvdaNix.Schema.StanForD.StanForD2010.ILoadType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey {
        
        /// <summary>
        /// Array of V4p0 load changes. Through array covariance, such an array can be stored where
        /// a base ILoadChangeType[] is expected, but writing a base-only element into it then
        /// throws ArrayTypeMismatchException.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILoadChangeType[] LoadChange {
            get;
            set;
        }
        
        ulong LoadKey {
            get;
            set;
        }
        
        ulong OperatorKey {
            get;
            set;
        }
    }
    
    public interface ILogMeasurementType : EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementType {
        
        /// <summary>
        /// Required here: there is no flag, unlike the quality-control measurement below, where
        /// LogLengthSpecified marks whether a length was recorded.
        /// </summary>
        decimal LogLength {
            get;
            set;
        }
    }
    
    public interface ILogMeasurementHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementHarvestingQualityControlType {
        
        decimal LogLength {
            get;
            set;
        }
        
        bool LogLengthSpecified {
            get;
            set;
        }
    }
    
    /// <summary>
    /// ProductKey is declared directly rather than through IHasProductKey. The harvested-production
    /// and quality-control log types below take it through IHasProductKey instead.
    /// </summary>
    public interface ILogType : EvdaNix.Schema.StanForD.StanForD2010.ILogType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
        
        ulong ProductKey {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ILogCoordinatesType LogCoordinates {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Two arrays of version-neutral types. IMachineForwardedProductionType combines this with the
    /// machine user ID and a manufacturer ID.
    /// </summary>
    public interface IMachineForwardedProductionBase {
        
        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineForwardedProductionType[] ObjectDefinition {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesForwardedProductionType[] TrackCoordinates {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Embedded content that is also a message item, with an attachment name. IEmbeddedFileType and
    /// IEmbeddedSymbolType extend it and list IEmbeddedType and IMessageItemType again; repeating
    /// an already inherited interface adds no members.
    /// </summary>
    public interface IEmbeddedMapType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEmbeddedType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMessageItemType {
        
        string attachmentName {
            get;
            set;
        }
    }
    
    public interface IEmbeddedFileType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEmbeddedMapType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEmbeddedType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMessageItemType {
        
        bool StartFile {
            get;
            set;
        }
    }
    
    public interface IEmbeddedSymbolType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEmbeddedMapType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEmbeddedType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMessageItemType {
        
        EvdaNix.Schema.StanForD.StanForD2010.IPictureFormatType pictureFormat {
            get;
            set;
        }
    }
    
    /// <summary>
    /// BoomAngle is a string, so an angle such as "45" carries no unit or numeric check here. The
    /// machine bearing comes from IBoomPositioningBase.
    /// </summary>
    public interface IBoomPositioningType : EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBoomPositioningBase {
        
        string BoomAngle {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This interface and the three below add no members to their base code interfaces. Their role
    /// is at the type level: ICarrierRepairReasonType.Item only accepts objects implementing these
    /// V4p0 forms.
    /// </summary>
    public interface ICarrierRepairReasonTypeAirCode : EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonTypeAirCode {
    }
    
    public interface ICarrierRepairReasonTypeElectricalCode : EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonTypeElectricalCode {
    }
    
    public interface ICarrierRepairReasonTypeHydraulicsCode : EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonTypeHydraulicsCode {
    }
    
    public interface ICarrierRepairReasonTypeMechanicalCode : EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonTypeMechanicalCode {
    }
    
    /// <summary>
    /// Instruction-side product definitions, such as this one and
    /// IClassifiedProductDefinitionProductInstructionType, reference a species group by user ID.
    /// The machine-side ones below use the numeric IHasSpeciesGroupKey instead.
    /// </summary>
    public interface IClassifiedProductDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion {
        
        /// <summary>
        /// Presentation order is a string, so ordering by it sorts text: "10" comes before "9"
        /// unless a reader parses it first.
        /// </summary>
        string ProductPresentationOrder {
            get;
            set;
        }
        
        string ProductDescription {
            get;
            set;
        }
        
        string ProductClass {
            get;
            set;
        }
    }
    
    /// <summary>
    /// The machine product definitions for harvested, quality-control and total production declare
    /// the same three strings. The latter two also mix in IProductDefinitionWithCommonDetailsType
    /// and extension support, which this one does not.
    /// </summary>
    public interface IClassifiedProductDefinitionMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey {
        
        string ProductPresentationOrder {
            get;
            set;
        }
        
        string ProductDescription {
            get;
            set;
        }
        
        string ProductClass {
            get;
            set;
        }
    }
    
    public interface IClassifiedProductDefinitionMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion {
        
        string ProductDescription {
            get;
            set;
        }
        
        string ProductPresentationOrder {
            get;
            set;
        }
        
        string ProductClass {
            get;
            set;
        }
    }
    
    public interface IClassifiedProductDefinitionMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion {
        
        string ProductPresentationOrder {
            get;
            set;
        }
        
        string ProductDescription {
            get;
            set;
        }
        
        string ProductClass {
            get;
            set;
        }
    }
    
    public interface IClassifiedProductDefinitionProductInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID {
        
        string ProductPresentationOrder {
            get;
            set;
        }
        
        string ProductDescription {
            get;
            set;
        }
        
        string ProductClass {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Empty V4p0 counterpart, like the location definition below: it only extends the base, and
    /// any member comes from there.
    /// </summary>
    public interface ICommonDeliveryDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType {
    }
    
    public interface ICommonLocationDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType {
    }
    
    /// <summary>
    /// Adds no members. It assembles species-group identity from V2p1, V3p0 and V4p0 pieces, using
    /// the user ID rather than a numeric key.
    /// </summary>
    public interface ICommonSpeciesGroupDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion {
    }
    
    public interface IControlStemSettingsType : EvdaNix.Schema.StanForD.StanForD2010.IControlStemSettingsType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID {
    }
    
    public interface ICountryCodeType : EvdaNix.Schema.StanForD.StanForD2010.ICountryCodeType {
    }
    
    /// <summary>
    /// Adds a required object key to the base table group. The total-production form below also
    /// re-declares the group ID, the name and the table array.
    /// </summary>
    public interface IDataTableGroupHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey {
    }
    
    public interface IDataTableGroupTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey {
        
        string tableGroupID {
            get;
            set;
        }
        
        string tableGroupName {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IDataTableType[] DataTable {
            get;
            set;
        }
    }
    
    public interface IDataTableGroupType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupType {
    }
    
    /// <summary>
    /// Pulls in both the version-neutral IHasProductUserID and the V4p0 IHasProductUserIDs, whose
    /// ProductUserID is a string array. If the base also declares a ProductUserID, an implementing
    /// class needs explicit implementation for at least one of them. Density and
    /// ForwardingVolumeCategory are declared here again, matching ICommonDeliveryDefinitionBase,
    /// which this interface does not extend.
    /// </summary>
    public interface IDeliveryDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasDeliveryUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryVersion, EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductUserIDs {
        
        decimal Density {
            get;
            set;
        }
        
        string DeliveryPresentationOrder {
            get;
            set;
        }
        
        string DeliveryDescription {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeCategoryType ForwardingVolumeCategory {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Machine-side delivery definition. It carries a numeric delivery key and product keys as an
    /// array, where the instruction form above uses product user IDs.
    /// </summary>
    public interface IDeliveryDefinitionWithDetailsType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasDeliveryKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasDeliveryUserID, EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryVersion, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKeys, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonDeliveryDefinitionBase {
        
        decimal Density {
            get;
            set;
        }
        
        string DeliveryPresentationOrder {
            get;
            set;
        }
        
        string DeliveryDescription {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeCategoryType ForwardingVolumeCategory {
            get;
            set;
        }
    }
    
    public interface IDeliveryUserIDType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryUserIDType {
    }
    
    public interface IDeliveryUserIDsType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryUserIDsType {
    }
    
    /// <summary>
    /// Calibration records tie to an operator by key and to a species group by user ID.
    /// ILengthCalibrationType below has the same mix.
    /// </summary>
    public interface IDiameterCalibrationType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterCalibrationType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID {
    }
    
    /// <summary>
    /// Instruction-side diameter section: the minimum diameter and length are strings, the usage
    /// has a presence flag, and the modification date uses the base IModificationDateType, unlike
    /// the V4p0 type in IDiameterSectionDefinitionType.
    /// </summary>
    public interface IDiameterSectionDefinitionObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID {
        
        string DiameterSectionUserID {
            get;
            set;
        }
        
        string DiameterSectionName {
            get;
            set;
        }
        
        string MinimumDiameter {
            get;
            set;
        }
        
        string MinimumLength {
            get;
            set;
        }
        
        /// <summary>
        /// When false, DiameterSectionUsage is treated as absent, whatever it holds.
        /// </summary>
        bool DiameterSectionUsageSpecified {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionUsageType DiameterSectionUsage {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType DiameterSectionModificationDate {
            get;
            set;
        }
    }
    
    public interface IDiameterSectionDefinitionsObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionsObjectInstructionType {
    }
    
    public interface IDisturbanceTypeDisturbanceStandardCode : EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceTypeDisturbanceStandardCode {
    }
    
    public interface IEmbeddedType : EvdaNix.Schema.StanForD.StanForD2010.IEmbeddedType {
    }
    
    public interface IFelledStemCoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.IFelledStemCoordinatesType {
    }
    
    public interface IHarvesterDataType : EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKeyOptional {
    }
    
    public interface IIndividualShortDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IIndividualShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IShortDownTimeType {
    }
    
    public interface IIndividualUnutilizedTimeCategoryType : EvdaNix.Schema.StanForD.StanForD2010.IIndividualUnutilizedTimeCategoryType {
    }
    
    public interface ILengthCalibrationType : EvdaNix.Schema.StanForD.StanForD2010.ILengthCalibrationType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID {
    }
    
    public interface ILoadChangeType : EvdaNix.Schema.StanForD.StanForD2010.ILoadChangeType {
    }
    
    public interface ILoaderLinkageRepairReasonTypeElectricalCode : EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonTypeElectricalCode {
    }
    
    public interface ILoaderLinkageRepairReasonTypeHydraulicsCode : EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonTypeHydraulicsCode {
    }
    
    public interface ILoaderLinkageRepairReasonTypeMechanicalCode : EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonTypeMechanicalCode {
    }
    
    /// <summary>
    /// Machine-side location: a required location key and user ID, plus a required object key
    /// linking the location to an object. The instruction-side ILocationDefinitionType below has no
    /// keys, only the user ID.
    /// </summary>
    public interface ILocationDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasLocationKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasLocationUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey {
        
        string RoadCondition {
            get;
            set;
        }
        
        string LocationDescription {
            get;
            set;
        }
    }
    
    public interface ILocationDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasLocationUserID, EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion {
        
        string RoadCondition {
            get;
            set;
        }
        
        string LocationDescription {
            get;
            set;
        }
    }
    
    public interface ILogCoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.ILogCoordinatesType {
    }
    
    public interface ILogHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKey {
    }
    
    public interface ILogHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestingQualityControlType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKey {
    }
    
    public interface IMachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IMachineDownTimeType {
    }
    
    /// <summary>
    /// The machine types in this stretch each add a string BaseMachineManufacturerID and take the
    /// machine user ID from IHasMachineUserID. IMachineType declares the same, and
    /// IMachineWithAttachmentType extends it.
    /// </summary>
    public interface IMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineForwardedProductionBase {
        
        string BaseMachineManufacturerID {
            get;
            set;
        }
    }
    
    public interface IMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithAttachmentType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectDefinitionMachineWithDiameterSectionDefinitionsType, EvdaNix.Schema.StanForD.StanForD2010.IHasTrackCoordinatesWithStemKeyType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasMachineUserID {
        
        string BaseMachineManufacturerID {
            get;
            set;
        }
    }
    
    public interface IMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithAttachmentType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasMachineUserID {
        
        string BaseMachineManufacturerID {
            get;
            set;
        }
    }
    
    public interface IMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithAttachmentType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasMachineUserID {
        
        string BaseMachineManufacturerID {
            get;
            set;
        }
        
        /// <summary>
        /// The element type is the base product definition. Through covariance, an array of the
        /// V4p0 IProductDefinitionMachineTotalHarvestedProductionType can be assigned here, after
        /// which storing a base-only element throws ArrayTypeMismatchException.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition {
            get;
            set;
        }
    }
    
    public interface IMachineType : EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasMachineUserID {
        
        string BaseMachineManufacturerID {
            get;
            set;
        }
    }
    
    public interface IMachineWithAttachmentType : EvdaNix.Schema.StanForD.StanForD2010.IMachineWithAttachmentType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineType {
    }
    
    public interface IMaintenanceTypeMaintenanceStandardCode : EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceTypeMaintenanceStandardCode {
    }
    
    public interface IMessageItemType : EvdaNix.Schema.StanForD.StanForD2010.IMessageItemType {
    }
    
    public interface IModificationDateType : EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType {
    }
    
    public interface IMonitoringSettingsType : EvdaNix.Schema.StanForD.StanForD2010.IMonitoringSettingsType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasMonitoringSettingsKey {
    }
    
    public interface IMultiPolygonType : EvdaNix.Schema.StanForD.StanForD2010.IMultiPolygonType {
    }
    
    /// <summary>
    /// Both the felled and the processed multi-tree stem types carry a required ulong StemBunchKey
    /// with no flag, so every such stem reports one.
    /// </summary>
    public interface IMultiTreeFelledStemType : EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeFelledStemType {
        
        ulong StemBunchKey {
            get;
            set;
        }
    }
    
    public interface IMultiTreeProcessedStemType : EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeProcessedStemType {
        
        ulong StemBunchKey {
            get;
            set;
        }
    }
    
    public interface IObjectDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasRealEstateIDObject {
    }
    
    public interface IObjectDefinitionMachineWithDiameterSectionDefinitionsType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineWithDiameterSectionDefinitionsType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineType {
    }
    
    public interface IObjectDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType {
    }
    
    /// <summary>
    /// Holds a single object definition, not an array, typed as the base
    /// IObjectDefinitionObjectInstructionType; it can be null.
    /// </summary>
    public interface IObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType {
        
        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionObjectInstructionType ObjectDefinition {
            get;
            set;
        }
    }
    
    public interface IOperatorDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IOperatorDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorUserID {
    }
    
    /// <summary>
    /// Required operator and shift keys, with optional object and sub-object keys. The shift key
    /// has no presence flag here.
    /// </summary>
    public interface IOperatorShiftDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IOperatorShiftDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKeyOptional, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasShiftKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectKeyOptional {
    }
    
    /// <summary>
    /// Declares ShiftKey and ShiftKeySpecified itself rather than extending IHasShiftKey and
    /// IHasShiftKeySpecified, so it cannot be used as either of those interfaces. Read ShiftKey
    /// only when the flag is true; for example, ShiftKey 3 with the flag false means no shift is
    /// recorded.
    /// </summary>
    public interface IOperatorWorkTimeType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IOperatorWorkTimeBase {
        
        ulong ShiftKey {
            get;
            set;
        }
        
        bool ShiftKeySpecified {
            get;
            set;
        }
    }
    
    public interface IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode : EvdaNix.Schema.StanForD.StanForD2010.IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode {
    }
    
    public interface IProductDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductUserID {
    }
    
    public interface IProductDefinitionMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKey {
    }
    
    public interface IProductDefinitionMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKey {
    }
    
    public interface IProductDefinitionMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestingQualityControlType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKey {
    }
    
    public interface IProductDefinitionMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKey {
    }
    
    public interface IProductDefinitionProductInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductUserID {
    }
    
    public interface IProductUserIDsType : EvdaNix.Schema.StanForD.StanForD2010.IProductUserIDsType {
    }
    
    public interface IRowType : EvdaNix.Schema.StanForD.StanForD2010.IRowType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey {
    }
    
    public interface ISingleTreeFelledStemType : EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeFelledStemType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IFelledStem {
    }
    
    public interface ISkogforsk2004ScotsPineType : EvdaNix.Schema.StanForD.StanForD2010.ISkogforsk2004ScotsPineType {
    }
    
    public interface ISoundKnotFunctionType : EvdaNix.Schema.StanForD.StanForD2010.ISoundKnotFunctionType {
    }
    
    public interface ISpeciesGroupDefinitionForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion {
    }
    
    /// <summary>
    /// Instruction-side species group with a butt-log maximum start height kept as a string, stem
    /// codes, and an array of version-neutral bark functions. V4p0 IBarkFunctionType values fit
    /// here, since they extend that base.
    /// </summary>
    public interface ISpeciesGroupDefinitionSpeciesGroupInstructionType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion {
        
        string ButtLogMAXStartHeight {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodesType StemCodes {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType[] BarkFunction {
            get;
            set;
        }
    }
    
    /// <summary>
    /// A harvested stem has its own key and required object, operator and species-group keys, plus
    /// an optional sub-object key and an optional bark function key.
    /// </summary>
    public interface IStemHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectKeyOptional {
        
        ulong StemKey {
            get;
            set;
        }
        
        /// <summary>
        /// Together with StumpTreatmentSpecified, this gives three states: not recorded (flag
        /// false), treated (true with flag true) and not treated (false with flag true). Reading
        /// StumpTreatment alone maps "not recorded" onto "not treated".
        /// </summary>
        bool StumpTreatment {
            get;
            set;
        }
        
        bool StumpTreatmentSpecified {
            get;
            set;
        }
        
        ulong BarkFunctionKey {
            get;
            set;
        }
        
        bool BarkFunctionKeySpecified {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] BoomPositioning {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodeHarvestedProductionType[] StemCode {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Same keys and stump-treatment pair as the harvested stem, but with no bark function key.
    /// StemCode still uses the harvested-production stem code type.
    /// </summary>
    public interface IStemHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectKeyOptional {
        
        ulong StemKey {
            get;
            set;
        }
        
        bool StumpTreatment {
            get;
            set;
        }
        
        bool StumpTreatmentSpecified {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] BoomPositioning {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodeHarvestedProductionType[] StemCode {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Area is a decimal with SubObjectAreaSpecified as its presence flag, so an area of 0 can be
    /// told apart from no area. LoggingForm is a reference and may be null.
    /// </summary>
    public interface ISubObjectDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasRealEstateIDSubObject, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectKey {
        
        string SubObjectName {
            get;
            set;
        }
        
        decimal SubObjectArea {
            get;
            set;
        }
        
        bool SubObjectAreaSpecified {
            get;
            set;
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ILoggingFormType LoggingForm {
            get;
            set;
        }
    }
    
    public interface ISubObjectDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasRealEstateIDSubObject, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectUserID {
    }
    
    public interface ITotalLogsType : EvdaNix.Schema.StanForD.StanForD2010.ITotalLogsType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductKey {
    }
    
    /// <summary>
    /// Totals use the same key mix as stems: required object, operator and species-group keys and
    /// an optional sub-object key.
    /// </summary>
    public interface ITotalType : EvdaNix.Schema.StanForD.StanForD2010.ITotalType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSubObjectKeyOptional {
    }
    
    /// <summary>
    /// The three attachment code interfaces extend nothing, unlike the carrier and loader-linkage
    /// ones. Each pairs a name string with the code Value string, and only the name property
    /// differs among them.
    /// </summary>
    public interface IAttachmentRepairReasonTypeElectricalCode {
        
        string electricalName {
            get;
            set;
        }
        
        string Value {
            get;
            set;
        }
    }
    
    public interface IAttachmentRepairReasonTypeHydraulicsCode {
        
        string hydraulicsName {
            get;
            set;
        }
        
        string Value {
            get;
            set;
        }
    }
    
    public interface IAttachmentRepairReasonTypeMechanicalCode {
        
        string mechanicalName {
            get;
            set;
        }
        
        string Value {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Extends no same-named base interface. It is assembled from the common product definition,
    /// product item, info, version, extension, user ID and species-group key interfaces, and adds
    /// the same three strings as the other classified product definitions.
    /// </summary>
    public interface IClassifiedProductDefinitionMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasSpeciesGroupKey {
        
        string ProductPresentationOrder {
            get;
            set;
        }
        
        string ProductDescription {
            get;
            set;
        }
        
        string ProductClass {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Six decimal coefficients, a1 to a3 and b1 to b3, with no presence flags. Each is always a
    /// number, so an unset coefficient cannot be told apart from 0 through this interface.
    /// </summary>
    public interface ILogisticDistanceDiameterType {
        
        decimal a1 {
            get;
            set;
        }
        
        decimal a2 {
            get;
            set;
        }
        
        decimal a3 {
            get;
            set;
        }
        
        decimal b1 {
            get;
            set;
        }
        
        decimal b2 {
            get;
            set;
        }
        
        decimal b3 {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Bark deductions as an array of the version-neutral IBarkDeductionType. The array may be null
    /// or empty, and no ordering among entries is enforced here.
    /// </summary>
    public interface IMatrixDiameterType {
        
        EvdaNix.Schema.StanForD.StanForD2010.IBarkDeductionType[] BarkDeduction {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Latitude is a decimal with its own presence flag: Latitude 0 with LatitudeSpecified true is
    /// a real value of 0, while with the flag false it means no latitude was given.
    /// </summary>
    public interface INonLinearLatitudeType {
        
        decimal Latitude {
            get;
            set;
        }
        
        bool LatitudeSpecified {
            get;
            set;
        }
    }
}
