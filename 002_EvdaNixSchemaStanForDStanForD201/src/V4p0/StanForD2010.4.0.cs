#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <summary>
    /// Monitoring of operational effeciency of machine functional states
    /// </summary>
    public interface IMachineOperationalMonitoringType : IMachineWithAttachmentType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithAttachmentType, EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType, IHasObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p5.IMachineOperationalMonitoringBase {
        
        /// <summary>
        /// CodeListDefinition and OperatorLoginEvent use unqualified element types, so they resolve
        /// to V4p0 types where those exist. The next three arrays are pinned to the root
        /// namespace's element types.
        /// </summary>
        ICodeListDefinitionType[] CodeListDefinition { get; set; }

        EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType[] IndividualMachineWorkTime { get; set; }
        
        IOperatorLoginEventType[] OperatorLoginEvent { get; set; }
        
        EvdaNix.Schema.StanForD.StanForD2010.IIndividualShortDownTimeType[] IndividualShortDownTime { get; set; }
        
        /// <summary>
        /// Elements are typed as the root ITrackCoordinatesOperationalMonitoringType. The V4p0
        /// interface of that name further down extends it, so V4p0 objects fit here, but reading
        /// their IndividualMachineWorkTimeKey array needs a cast to the V4p0 type.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesOperationalMonitoringType[] TrackCoordinates { get; set; }
    }

    /// <summary>
    /// Adds two plain strings for another work category's code and name. Neither has a presence
    /// flag, so absence can only be shown as null.
    /// </summary>
    public interface IMachineRunTimeCategoryType : EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType {
        /// <summary>
        /// Code to other work category.
        /// </summary>
        string otherWorkCategoryCode { get; set; }

        /// <summary>
        /// Name of other work category.
        /// </summary>
        string otherWorkCategoryName { get; set; }
    }

    public interface IMaintenanceType : EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType {
        
        /// <summary>
        /// The partial qualification StanForD2010. resolves to the enclosing root namespace, so
        /// this code type is the root version's and not one declared in V4p0.
        /// </summary>
        StanForD2010.IMaintenanceTypeMaintenanceStandardCode MaintenanceStandardCode { get; set; }
    }
    
    /// <summary>
    /// Time period for automatic event or activity
    /// </summary>
    public interface IMonitoringTimeType : EvdaNix.Schema.StanForD.StanForD2010.IMonitoringTimeType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMonitoringTimeBase, IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasObjectKeyOptional, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey {
        /// <summary>
        /// Unique identifyer for a class of events describing the same type of activity.
        /// </summary>
        ulong CodeListKey { get; set; }

        /// <summary>
        /// The description is free text and may be null, while CodeListKey, being a ulong, always
        /// holds some number, 0 if never set.
        /// </summary>
        string MonitoringTimeDescription { get; set; }
    }

    /// <summary>
    /// StemBunchKey has no Specified flag, so an unset key reads as 0 and cannot be told apart from
    /// a real key of 0.
    /// </summary>
    public interface IMultiTreeStem : EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeStem {
        /// <summary>
        /// Identifier of a bunch of individual stems handled in a outid_bunch.
        /// </summary>
        ulong StemBunchKey { get; set; }
    }
    
    /// <summary>
    /// Has the same base list as the object instruction interface below, except for the added root
    /// forwarding variant as its first base.
    /// </summary>
    public interface IObjectDefinitionForwardingObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, IObjectDefinitionType, ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject {
        
        /// <summary>
        /// Like the other StanForD2010.-prefixed member types, this is the root namespace's type.
        /// </summary>
        StanForD2010.IDeliveryUserIDsType DeliveryUserIDs { get; set; }

        /// <summary>
        /// An array of density adjustments, whereas the forwarded-production interface below
        /// carries a single decimal.
        /// </summary>
        IDensityAdjustmentsType[] DensityAdjustments { get; set; }

        ILocationUserIDsType LocationUserIDs { get; set; }
    }

    /// <summary>
    /// List of products per Forwading object per machine
    /// </summary>
    public interface IObjectDefinitionMachineForwardedProductionType : IObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineForwardedProductionType {
        
        decimal DensityAdjustment { get; set; }
        
        /// <summary>
        /// A decimal cannot be null, and its default is 0. A bare 0 cannot say whether an
        /// adjustment was given, so this flag records that.
        /// </summary>
        bool DensityAdjustmentSpecified { get; set; }
    }

    public interface IObjectDefinitionObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, IObjectDefinitionType, ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject {
        
        IBarkReferenceType[] BarkReference { get; set; }
        
        StanForD2010.IDiameterSectionDefinitionsObjectInstructionType DiameterSectionDefinitions { get; set; }
        
        /// <summary>
        /// Held as raw strings, separate from the typed DiameterSectionDefinitions above. Nothing
        /// in this contract keeps the two in step.
        /// </summary>
        string[] DiameterSectionUserID { get; set; }

        StanForD2010.IProductUserIDsType ProductUserIDs { get; set; }
    }
    
    /// <summary>
    /// Has no base interface, unlike most types here, so it converts to no root-namespace
    /// interface.
    /// </summary>
    public interface IOperatorWorkTimeBase {
        
        ulong OperatorKey { get; set; }
        
        /// <summary>
        /// The property type names exactly two alternatives, a ulong and an
        /// IOperatorIndividualWorkTimeType. Readers must find out which one is present before using
        /// it.
        /// </summary>
        OneOf<ulong, IOperatorIndividualWorkTimeType> Item { get; set; }
    }

    public interface IOtherMachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IOtherMachineDownTimeType {
        
        /// <summary>
        /// The standard code type comes from the root namespace, as with MaintenanceStandardCode
        /// above.
        /// </summary>
        StanForD2010.IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode OtherMachineDownTimeStandardCode { get; set; }
    }
    
    /// <summary>
    /// Wood load delivery with forwarder according to partial load
    /// </summary>
    public interface IPartialLoadType : EvdaNix.Schema.StanForD.StanForD2010.IPartialLoadType {
        /// <summary>
        /// Common identifier for the delivery, refers to the measurement equipment used in forwarders with weight and sob/m3 measurement.
        /// </summary>
        ulong DeliveryKey { get; set; }
        
        /// <summary>
        /// Loaded volume for a specific partial load in units indicated by volume attribute.
        /// </summary>
        ILoadVolumeType LoadVolume { get; set; }
        
        /// <summary>
        /// Common identifier for the delivery, refers to the measurement equipment used in forwarders with weight and sob/m3 measurement. Obsolete - use 'scale_key' instead
        /// </summary>
        ulong LocationKey { get; set; }
        
        /// <summary>
        /// Unique instance of a load recorded by OutputBufferID.
        /// </summary>
        ulong PartialLoadKey { get; set; }
        
        /// <summary>
        /// ScaleKey is the replacement named in the LocationKey summary. Unlike LocationKey it is
        /// optional, and a ulong has no empty value, so the flag below records whether it was
        /// given.
        /// </summary>
        ulong ScaleKey { get; set; }
        
        bool ScaleKeySpecified { get; set; }
        
        /// <summary>
        /// Common identifier for the object, shuld refer to type of product recorded by ProductBufferID.
        /// </summary>
        ulong SubObjectKey { get; set; }
        
        /// <summary>
        /// Only SubObjectKey and ScaleKey get flags here. DeliveryKey, LocationKey and
        /// PartialLoadKey always carry a number, 0 when never set.
        /// </summary>
        bool SubObjectKeySpecified { get; set; }
    }

    /// <summary>
    /// Has no base interface, and pairs a key with an untyped payload.
    /// </summary>
    public interface IProductDefinitionType {
        
        ulong ProductKey { get; set; }
        
        /// <summary>
        /// Item is a plain object, so the compiler checks nothing. Callers must test its runtime
        /// type, and it may also be null.
        /// </summary>
        object Item { get; set; }
    }
    
    /// <summary>
    /// Type of loading/unloading location
    /// </summary>
    public enum IReceiverPositionType {
        
        /// <summary>
        /// No member has an explicit value, so Basemachine through Other are numbered 0 to 3 in
        /// order. Reordering or inserting members changes the numbers that stored or cast values
        /// map to.
        /// </summary>
        Basemachine,
        
        Attachmentcenter,
        
        Productposition,
        
        /// <summary>
        /// The last member, numbered 3.
        /// </summary>
        Other,
    }
    
    public interface IRepairType : EvdaNix.Schema.StanForD.StanForD2010.IRepairType {
        
        /// <summary>
        /// Three alternatives are fixed to root-namespace reason types.
        /// IRepairTypeOtherRepairReason is unqualified, so it resolves from V4p0 outward.
        /// </summary>
        OneOf<
            EvdaNix.Schema.StanForD.StanForD2010.IAttachmentRepairReasonType,
            EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType,
            EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType,
            IRepairTypeOtherRepairReason> Item { get; set; }
        
        /// <summary>
        /// The manufacturer code is resolved unqualified, like the other reason above.
        /// </summary>
        IManufacturerCodeType RepairManufacturerCode { get; set; }
    }

    public interface IScaleDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IScaleDefinitionType {
        
        /// <summary>
        /// Has no Specified flag, unlike the optional ScaleKey on IPartialLoadType, so every scale
        /// definition always exposes a key value.
        /// </summary>
        ulong ScaleKey { get; set; }
    }

    /// <summary>
    /// Time period for inactivity due to reasons outside the machines control
    /// </summary>
    public interface IShortDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, IHasExtension, IHasOperatorKey, IHasObjectKeyOptional, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey {
        
        /// <summary>
        /// A single key with no flag, so an unset value reads as 0.
        /// </summary>
        ulong IndividualMachineWorkTimeKey { get; set; }
    }

    public interface ISpeciesGroupDefinitionOperationalMonitoringType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, ISpeciesGroupDefinitionOperationalMonitoringBase, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, IHasSpeciesGroupUserID, IHasSpeciesGroupKey {
        
        IStemCodesType StemCodes { get; set; }
        
        /// <summary>
        /// A single keyed bark function, whereas the details-and-key species group interface below
        /// holds an array of the same IBarkFunctionWithKeyType.
        /// </summary>
        IBarkFunctionWithKeyType BarkFunction { get; set; }
    }

    /// <summary>
    /// Builds on the V4p0 ISpeciesGroupDefinitionWithDetailsType declared below, so it inherits
    /// StemCodes and adds a keyed bark-function array and a start height.
    /// </summary>
    public interface ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType : ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsBase, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, IHasSpeciesGroupKey {
        
        IBarkFunctionWithKeyType[] BarkFunction { get; set; }

        /// <summary>
        /// Typed as a string rather than a number, so any arithmetic on it needs a parse, which can
        /// fail on malformed text.
        /// </summary>
        string ButtLogMAXStartHeight { get; set; }
    }

    public interface ISpeciesGroupDefinitionWithDetailsAndBarkFunctionType : ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsBase, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, IHasSpeciesGroupUserID {
        
        /// <summary>
        /// Elements use the root IBarkFunctionType rather than the keyed type of the sibling above,
        /// so the two BarkFunction arrays cannot be assigned to each other.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType[] BarkFunction { get; set; }
    }
    
    public interface ISpeciesGroupDefinitionWithDetailsType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsBase, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, IHasSpeciesGroupUserID {
        
        /// <summary>
        /// Both species group detail interfaces above reach StemCodes through this one.
        /// </summary>
        IStemCodesType StemCodes { get; set; }
    }
    
    public interface IStemDiametersType : EvdaNix.Schema.StanForD.StanForD2010.IStemDiametersType {
        
        /// <summary>
        /// Retypes the diameter data as an array of IDiameterVectorType on top of the root
        /// stem-diameter contract.
        /// </summary>
        IDiameterVectorType[] DiameterVector { get; set; }
    }
    
    /// <summary>
    /// Lists both V3p0.IStemBase and V3p2.IStemBase, so a V4p0 stem can be handled through either
    /// earlier stem view.
    /// </summary>
    public interface IStemType : EvdaNix.Schema.StanForD.StanForD2010.IStemType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemBase, EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemBase, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey {
        
        /// <summary>
        /// A unique tree identifier. The StemKey is recorded on the harvester and saved in the stem file.
        /// </summary>
        ulong StemKey { get; set; }
        
        /// <summary>
        /// An array, so one stem can carry several stem codes, or none when empty or null.
        /// </summary>
        IStemCodeHarvestedProductionType[] StemCode { get; set; }
        
        ulong BarkFunctionKey { get; set; }
        
        /// <summary>
        /// BarkFunctionKey is optional and StemKey is not. Only this flag separates a missing bark
        /// function from a key of 0.
        /// </summary>
        bool BarkFunctionKeySpecified { get; set; }
    }
    
    /// <summary>
    /// Coordinates for positions of forwarder loads
    /// </summary>
    public interface ITrackCoordinatesForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, ITrackCoordinatesType, ICoordinatesType, IHasExtension, IHasObjectKeyOptional, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey {
        
        /// <summary>
        /// An array of keys, so one coordinate entry can refer to several loads at once.
        /// </summary>
        ulong[] LoadKey { get; set; }
    }

    public interface ITrackCoordinatesOperationalMonitoringType : EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, ITrackCoordinatesType, ICoordinatesType, IHasExtension, IHasObjectKeyOptional, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey {
        
        /// <summary>
        /// Holds several keys per coordinate entry. This is the type the monitoring interface's
        /// TrackCoordinates array can hold, though that array declares the root base.
        /// </summary>
        ulong[] IndividualMachineWorkTimeKey { get; set; }
    }
    
    /// <summary>
    /// Track positions associated with a time period.
    /// </summary>
    public interface ITrackCoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, ICoordinatesType, IHasExtension, IHasObjectKeyOptional, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey {
        /// <summary>
        /// Initial attribute: Indication that a grapple installed on a forwarder is using cable tractions losts to improve manoevering at the start of the grapple process.
        /// </summary>
        bool CableTractionAssist { get; set; }
        
        /// <summary>
        /// A bool has only true and false, so this flag is what separates not reported from false.
        /// </summary>
        bool CableTractionAssistSpecified { get; set; }
        
        /// <summary>
        /// TrackingKey has no flag. The three track-coordinate interfaces around this one list the
        /// unqualified ITrackCoordinatesType, which is this V4p0 type, so all of them inherit both
        /// members.
        /// </summary>
        ulong TrackingKey { get; set; }
    }

    public interface ITrackCoordinatesWithStemKeyType : EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesWithStemKeyType, EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, ITrackCoordinatesType, ICoordinatesType, IHasExtension, IHasObjectKeyOptional, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey {
        
        /// <summary>
        /// An array of stem keys, while IStemType has a single StemKey. One coordinate entry can
        /// list several stems.
        /// </summary>
        ulong[] StemKey { get; set; }
    }

    /// <summary>
    /// General information about a transmission
    /// </summary>
    public interface ITransmissionInfoType : EvdaNix.Schema.StanForD.StanForD2010.ITransmissionInfoType {
        
        /// <summary>
        /// A string with no flag, so an absent ID can only be null.
        /// </summary>
        string TransmissionID { get; set; }
    }
    
    /// <summary>
    /// Implements the item interfaces for forwarded, harvested, quality-control and total harvested
    /// production, so one unclassified product definition fits each of those item slots.
    /// </summary>
    public interface IUnclassifiedProductDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IProductDefinitionMachineForwardedProductionItemType, IProductDefinitionMachineHarvestedProductionItemType, IProductDefinitionMachineHarvestingQualityControlItemType, IProductDefinitionMachineTotalHarvestedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineForwardedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineHarvestedProductionItemType {
        
        /// <summary>
        /// The speciesgroup of a product may differ from the stems species group if a single tree stem is bucked into multiple products of different species groups for silvicultural reasons.
        /// </summary>
        ulong SpeciesGroupKey { get; set; }
        
        /// <summary>
        /// SpeciesGroupKey is a ulong, so this flag decides whether the key is present. When it is
        /// false, the product has no species group key of its own.
        /// </summary>
        bool SpeciesGroupKeySpecified { get; set; }
    }
}

#pragma warning restore 1591
