namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    /// <remarks/>
    public interface IAttachmentType : EvdaNix.Schema.StanForD.StanForD2010.IAttachmentType {
        
        /// <remarks/>
        string SchemaName {get;set;}
    }
    
    /// <remarks/>
    public interface IBarkFunctionBase {
    }
    
    /// <remarks/>
    public interface IBarkFunctionType : EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType, IBarkFunctionBase {
        
        /// <remarks/>
        bool modificationRestricted {get;set;}
    }
    
    /// <remarks/>
    public interface IBoomPositioningType : EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType {
        
        /// <remarks/>
        string BoomAngle {get;set;}
        
        /// <remarks/>
        string MachineBearing {get;set;}
    }
    
    /// <remarks/>
    public interface IButtEndProfileExtrapolationType : EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType {
        
        /// <remarks/>
        bool modificationRestricted {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        IInfoType ProductInfo {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        IVersionType ProductVersion {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IUserIDType ProductUserID {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineForwardedProductionType : ICommonProductDefinitionType, StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, StanForD2010.IHasProductInfo, StanForD2010.IHasProductVersion, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase {
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        IInfoType ProductInfo {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        IUserIDType ProductUserID {get;set;}
        
        /// <remarks/>
        IVersionType ProductVersion {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        string ProductClass {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, IHasSpeciesGroupUserID, IHasSpeciesGroupKey, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase, IProductDefinitionMachineHarvestedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType, IClassifiedProductDefinitionMachineBase, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType {
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        IInfoType ProductInfo {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        IUserIDType ProductUserID {get;set;}
        
        /// <remarks/>
        IVersionType ProductVersion {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, StanForD2010.IHasProductInfo, StanForD2010.IHasProductVersion, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase {
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        IInfoType ProductInfo {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        IUserIDType ProductUserID {get;set;}
        
        /// <remarks/>
        IVersionType ProductVersion {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IClassifiedProductDefinitionMachineBase, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, StanForD2010.IHasProductInfo, StanForD2010.IHasProductVersion, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase {
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        IInfoType ProductInfo {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        IUserIDType ProductUserID {get;set;}
        
        /// <remarks/>
        IVersionType ProductVersion {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionProductInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType {
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        IInfoType ProductInfo {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        IVersionType ProductVersion {get;set;}
    }
    
    /// <remarks/>
    public interface ICommonDeliveryDefinitionBase {
        
        /// <remarks/>
        IInfoType DeliveryInfo {get;set;}
        
        /// <remarks/>
        IVersionType DeliveryVersion {get;set;}
    }
    
    /// <remarks/>
    public interface ICommonDeliveryDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType, V2p1.ICommonDeliveryDefinitionBase, ICommonDeliveryDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
    }
    
    /// <remarks/>
    public interface ICommonLocationDefinitionBase {
    }
    
    /// <remarks/>
    public interface ICommonLocationDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, IHasLocationUserID, StanForD2010.IHasLocationInfo, StanForD2010.IHasLocationVersion, ICommonLocationDefinitionBase, IHasLocationInfo, IHasLocationVersion, V2p1.IHasLocationUserID {
    }
    
    /// <remarks/>
    public interface ICommonObjectDefinitionBase {
    }
    
    /// <remarks/>
    public interface ICommonObjectDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, V2p1.ICommonObjectDefinitionBase, V2p1.IHasObjectUserID, V2p1.IHasRealEstateIDObject, V2p1.IObjectDefinitionBase, ICommonObjectDefinitionBase {
    }
    
    /// <remarks/>
    public interface ICommonProductDefinitionBase {
    }
    
    /// <remarks/>
    public interface ICommonProductDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, StanForD2010.IHasProductInfo, StanForD2010.IHasProductVersion, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase {
    }
    
    /// <remarks/>
    public interface ICommonSpeciesGroupDefinitionBase {
    }
    
    /// <remarks/>
    public interface ICommonSpeciesGroupDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID {
        
        /// <remarks/>
        IInfoType SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        IUserIDType SpeciesGroupUserID {get;set;}
        
        /// <remarks/>
        IVersionType SpeciesGroupVersion {get;set;}
    }
    
    /// <remarks/>
    public interface IContactInformationType : EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType {
    }
    
    /// <remarks/>
    public interface IControlValuesType : EvdaNix.Schema.StanForD.StanForD2010.IControlValuesType {
    }
    
    /// <remarks/>
    public interface ICoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType {
    }
    
    /// <remarks/>
    public interface IDataTableGroupProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType {
    }
    
    /// <remarks/>
    public interface IDeliveryDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonDeliveryDefinitionBase, ICommonDeliveryDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserIDs, IHasProductUserIDs {
        
        /// <remarks/>
        string DeliveryDescription {get;set;}
        
        /// <remarks/>
        IInfoType DeliveryInfo {get;set;}
        
        /// <remarks/>
        string DeliveryPresentationOrder {get;set;}
        
        /// <remarks/>
        IVersionType DeliveryVersion {get;set;}
    }
    
    /// <remarks/>
    public interface IDeliveryDefinitionWithDetailsType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType, ICommonDeliveryDefinitionType, StanForD2010.ICommonDeliveryDefinitionType, V2p1.ICommonDeliveryDefinitionBase, ICommonDeliveryDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
        
        /// <remarks/>
        string DeliveryDescription {get;set;}
        
        /// <remarks/>
        IInfoType DeliveryInfo {get;set;}
        
        /// <remarks/>
        string DeliveryKey {get;set;}
        
        /// <remarks/>
        string DeliveryPresentationOrder {get;set;}
        
        /// <remarks/>
        IVersionType DeliveryVersion {get;set;}
        
        /// <remarks/>
        string[] ProductKey {get;set;}
    }
    
    /// <remarks/>
    public interface IDiameterSectionDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionMachineType, V2p1.IDiameterSectionDefinitionMachineType, StanForD2010.V2p1.IDiameterSectionDefinitionType, IDiameterSectionDefinitionType {
    }
    
    /// <remarks/>
    public interface IExtensionType : EvdaNix.Schema.StanForD.StanForD2010.IExtensionType {
    }
    
    /// <remarks/>
    public interface IExternalDocumentType : EvdaNix.Schema.StanForD.StanForD2010.IExternalDocumentType, IMessageItemType {
        
        /// <remarks/>
        ICompressionType Compression {get;set;}
    }
    
    /// <remarks/>
    public interface IForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
    }
    
    /// <remarks/>
    public interface IForwarderDataType : EvdaNix.Schema.StanForD.StanForD2010.IForwarderDataType {
    }
    
    /// <remarks/>
    public interface IForwardingObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IForwardingObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType ObjectDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IHarvesterDataType : EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHarvesterDataType, IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey {
    }
    
    /// <remarks/>
    public interface IHasExtension : EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
        
        /// <remarks/>
        new IExtensionType Extension {get;set;}
    }
    
    /// <remarks/>
    public interface IHasLocationInfo : EvdaNix.Schema.StanForD.StanForD2010.IHasLocationInfo {
        
        /// <remarks/>
        IInfoType LocationInfo {get;set;}
    }
    
    /// <remarks/>
    public interface IHasLocationVersion : EvdaNix.Schema.StanForD.StanForD2010.IHasLocationVersion {
        
        /// <remarks/>
        IVersionType LocationVersion {get;set;}
    }
    
    /// <remarks/>
    public interface IHasObjectDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IHasObjectDefinitionMachineType {
    }
    
    /// <remarks/>
    public interface IHasProductInfo : EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo {
        
        /// <remarks/>
        IInfoType ProductInfo {get;set;}
    }
    
    /// <remarks/>
    public interface IHasProductVersion : EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion {
        
        /// <remarks/>
        IVersionType ProductVersion {get;set;}
    }
    
    /// <remarks/>
    public interface IHasSpeciesGroupInfo : EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo {
        
        /// <remarks/>
        IInfoType SpeciesGroupInfo {get;set;}
    }
    
    /// <remarks/>
    public interface IHasSpeciesGroupVersion : EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion {
        
        /// <remarks/>
        IVersionType SpeciesGroupVersion {get;set;}
    }
    
    /// <remarks/>
    public interface IInfoType : EvdaNix.Schema.StanForD.StanForD2010.IInfoType {
    }
    
    /// <remarks/>
    public interface ILoadVolumeType : EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeType, V2p1.ILoadVolumeType {
    }
    
    /// <remarks/>
    public interface ILocationDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionMachineType, ICommonLocationDefinitionType, StanForD2010.ICommonLocationDefinitionType, IHasLocationUserID, StanForD2010.IHasLocationInfo, StanForD2010.IHasLocationVersion, ICommonLocationDefinitionBase, IHasLocationInfo, IHasLocationVersion, V2p1.IHasLocationUserID {
        
        /// <remarks/>
        string LocationDescription {get;set;}
        
        /// <remarks/>
        IInfoType LocationInfo {get;set;}
        
        /// <remarks/>
        string LocationKey {get;set;}
        
        /// <remarks/>
        IVersionType LocationVersion {get;set;}
        
        /// <remarks/>
        string ObjectKey {get;set;}
        
        /// <remarks/>
        string RoadCondition {get;set;}
        
        /// <remarks/>
        string SubObjectKey {get;set;}
    }
    
    /// <remarks/>
    public interface ILocationDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType, ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, IHasLocationUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationVersion, ICommonLocationDefinitionBase, IHasLocationInfo, IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasLocationUserID {
        
        /// <remarks/>
        string LocationDescription {get;set;}
        
        /// <remarks/>
        IInfoType LocationInfo {get;set;}
        
        /// <remarks/>
        IVersionType LocationVersion {get;set;}
        
        /// <remarks/>
        string RoadCondition {get;set;}
    }
    
    /// <remarks/>
    public interface ILocationUserIDsType : EvdaNix.Schema.StanForD.StanForD2010.ILocationUserIDsType {
    }
    
    /// <remarks/>
    public interface ILogDiameterType : EvdaNix.Schema.StanForD.StanForD2010.ILogDiameterType {
    }
    
    /// <remarks/>
    public interface ILoggingOrganisationType : EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType {
    }
    
    /// <remarks/>
    public interface IMachineBase {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, IMachineBase, IHasObjectDefinitionMachineType {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, IHasObjectDefinitionMachineType, IHasDiameterSectionDefinitionMachineType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, IMachineBase {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, IMachineBase, IHasSpeciesGroupDefinitionWithDetailsAndKeyType {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
        
        /// <remarks/>
        ISpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineOperationalMonitoringType : EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType, V2p1.IMachineOperationalMonitoringType, StanForD2010.IHasObjectDefinitionMachineType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, IMachineBase {
    }
    
    /// <remarks/>
    public interface IMachineTotalHarvestedProductionBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, IMachineBase, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, IMachineTotalHarvestedProductionBase {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
        
        /// <remarks/>
        IProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition {get;set;}
        
        /// <remarks/>
        ISpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineType : EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, IMachineBase {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineWithHeadType : EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, IMachineBase {
    }
    
    /// <remarks/>
    public interface IMessageType : EvdaNix.Schema.StanForD.StanForD2010.IMessageType {
    }
    
    /// <remarks/>
    public interface IModificationDateType : EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType {
    }
    
    /// <remarks/>
    public interface IObjectDefinitionForwardingObjectInstructionBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IUserIDType[] LocationUserID {get;set;}
    }
    
    /// <remarks/>
    public interface IObjectDefinitionForwardingObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, IObjectDefinitionType, ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionForwardingObjectInstructionBase, IObjectDefinitionForwardingObjectInstructionBase {
        
        /// <remarks/>
        IUserIDType[] LocationUserID {get;set;}
    }
    
    /// <remarks/>
    public interface IObjectDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, ICommonObjectDefinitionType, ICommonObjectDefinitionBase {
    }
    
    /// <remarks/>
    public interface IObjectDefinitionObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionObjectInstructionType, IObjectDefinitionType, ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, V2p1.IObjectDefinitionObjectInstructionType {
    }
    
    /// <remarks/>
    public interface IObjectDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, ICommonObjectDefinitionBase {
    }
    
    /// <remarks/>
    public interface IObjectInstructionBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionObjectInstructionType ObjectDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectInstructionBase, IObjectInstructionBase {
        
        /// <remarks/>
        IObjectDefinitionObjectInstructionType ObjectDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionItemType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionMachineForwardedProductionItemType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionItemType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionMachineHarvestedProductionItemType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType {
        
        /// <remarks/>
        string ProductKey {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionWithCommonDetailsType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, StanForD2010.IHasProductInfo, StanForD2010.IHasProductVersion, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase {
    }
    
    /// <remarks/>
    public interface IProductDefinitionWithDetailsType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, StanForD2010.IHasProductInfo, StanForD2010.IHasProductVersion, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase {
    }
    
    /// <remarks/>
    public interface IProductMatrixType : EvdaNix.Schema.StanForD.StanForD2010.IProductMatrixType {
        
        /// <remarks/>
        bool modificationRestrictedBuckingCriteria {get;set;}
        
        /// <remarks/>
        bool modificationRestrictedDistribution {get;set;}
        
        /// <remarks/>
        bool modificationRestrictedLimitation {get;set;}
        
        /// <remarks/>
        bool modificationRestrictedLogColorMarking {get;set;}
        
        /// <remarks/>
        bool modificationRestrictedPrice {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion, IHasSpeciesGroupKey, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, ICommonSpeciesGroupDefinitionBase, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey {
        
        /// <remarks/>
        IInfoType SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        IVersionType SpeciesGroupVersion {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionOperationalMonitoringType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion, ISpeciesGroupDefinitionOperationalMonitoringBase, IHasSpeciesGroupKey, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, ICommonSpeciesGroupDefinitionBase, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey {
        
        /// <remarks/>
        IStemCodeType[] StemCode {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionSpeciesGroupInstructionType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion, ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, ICommonSpeciesGroupDefinitionBase, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID {
        
        /// <remarks/>
        IBarkFunctionType BarkFunction {get;set;}
        
        /// <remarks/>
        IInfoType SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        IVersionType SpeciesGroupVersion {get;set;}
        
        /// <remarks/>
        IStemCodeType[] StemCode {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionWithDetailsAndKeyType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType, ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion {
        
        /// <remarks/>
        IBarkFunctionType BarkFunction {get;set;}
        
        /// <remarks/>
        IInfoType SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        IUserIDType SpeciesGroupUserID {get;set;}
        
        /// <remarks/>
        IVersionType SpeciesGroupVersion {get;set;}
        
        /// <remarks/>
        IStemCodeType[] StemCode {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionWithDetailsType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, V2p1.ISpeciesGroupDefinitionWithDetailsBase {
        
        /// <remarks/>
        IStemCodeType[] StemCode {get;set;}
    }
    
    /// <remarks/>
    public interface IStemBase {
    }
    
    /// <remarks/>
    public interface IStemCodeType : EvdaNix.Schema.StanForD.StanForD2010.IStemCodeType {
    }
    
    /// <remarks/>
    public interface IStemHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType, IStemType, StanForD2010.V2p1.IStemType, StanForD2010.IStemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, StanForD2010.V2p1.IStemBase, StanForD2010.V2p1.IHasObjectKey, StanForD2010.V2p1.IHasSubObjectKey, StanForD2010.V2p1.IHasSpeciesGroupKey, StanForD2010.V2p1.IHasOperatorKey, IStemBase {
        
        /// <remarks/>
        string StemCode {get;set;}
        
        /// <remarks/>
        string StemKey {get;set;}
        
        /// <remarks/>
        bool StumpTreatment {get;set;}
        
        /// <remarks/>
        bool StumpTreatmentSpecified {get;set;}
    }
    
    /// <remarks/>
    public interface IStemHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType, IStemType, StanForD2010.V2p1.IStemType, StanForD2010.IStemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, StanForD2010.V2p1.IStemBase, StanForD2010.V2p1.IHasObjectKey, StanForD2010.V2p1.IHasSubObjectKey, StanForD2010.V2p1.IHasSpeciesGroupKey, StanForD2010.V2p1.IHasOperatorKey, IStemBase {
        
        /// <remarks/>
        string StemCode {get;set;}
        
        /// <remarks/>
        string StemKey {get;set;}
        
        /// <remarks/>
        bool StumpTreatment {get;set;}
        
        /// <remarks/>
        bool StumpTreatmentSpecified {get;set;}
    }
    
    /// <remarks/>
    public interface IStemType : EvdaNix.Schema.StanForD.StanForD2010.IStemType, StanForD2010.V2p1.IStemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, StanForD2010.V2p1.IStemBase, StanForD2010.V2p1.IHasObjectKey, StanForD2010.V2p1.IHasSubObjectKey, StanForD2010.V2p1.IHasSpeciesGroupKey, StanForD2010.V2p1.IHasOperatorKey, IStemBase {
    }
    
    /// <remarks/>
    public interface IUnclassifiedProductDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType, IHasProductInfo, IHasProductVersion {
    }
    
    /// <remarks/>
    public interface IVersionType : EvdaNix.Schema.StanForD.StanForD2010.IVersionType {
    }
}
