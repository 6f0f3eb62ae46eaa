namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    public interface IBarkFunctionType : EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType {
    }
    
    /// <remarks/>
    public interface IButtEndProfileExtrapolationType : EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType {
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasProductPresentationOrder {
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, ICommonProductDefinitionMachineType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType, IProductDefinitionMachineHarvestedProductionItemType, IHasProductPresentationOrder {
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, ICommonProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionItemType, IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IClassifiedProductDefinitionMachineHarvestingQualityControlType {
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionProductInstructionBase {
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionProductInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, IHasExtension, StanForD2010.IHasProductInfo, StanForD2010.IHasProductVersion, StanForD2010.IHasSpeciesGroupUserID, IClassifiedProductDefinitionProductInstructionBase, IHasSpeciesGroupUserID, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, IHasProductPresentationOrder {
    }
    
    /// <remarks/>
    public interface ICombinedMachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.ICombinedMachineDownTimeType, IMachineDownTimeType {
    }
    
    /// <remarks/>
    public interface ICombinedMachineWorkTimeType : EvdaNix.Schema.StanForD.StanForD2010.ICombinedMachineWorkTimeType, IHasExtension {
    }
    
    /// <remarks/>
    public interface ICombinedUnutilizedTimeType : EvdaNix.Schema.StanForD.StanForD2010.ICombinedUnutilizedTimeType {
    }
    
    /// <remarks/>
    public interface ICommonCalibrationValuesType : EvdaNix.Schema.StanForD.StanForD2010.ICommonCalibrationValuesType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasOperatorKey {
    }
    
    /// <remarks/>
    public interface ICommonLocationDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType {
    }
    
    /// <remarks/>
    public interface ICommonObjectDefinitionBase {
    }
    
    /// <remarks/>
    public interface ICommonProductDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType {
    }
    
    /// <remarks/>
    public interface IControlStemSettingsType : EvdaNix.Schema.StanForD.StanForD2010.IControlStemSettingsType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
    }
    
    /// <remarks/>
    public interface IDataTableGroupHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupHarvestedProductionType, IDataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, IHasObjectKey {
    }
    
    /// <remarks/>
    public interface IDataTableGroupTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupTotalHarvestedProductionType, IDataTableGroupType {
        
        /// <remarks/>
        string ObjectKey {get;set;}
        
        /// <remarks/>
        IDataTableType[] DataTable {get;set;}
        
        /// <remarks/>
        string tableGroupID {get;set;}
        
        /// <remarks/>
        string tableGroupName {get;set;}
    }
    
    /// <remarks/>
    public interface IDeliveryDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionBase, IHasProductUserIDs, EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserIDs {
    }
    
    /// <remarks/>
    public interface IDeliveryDefinitionWithDetailsType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionBase {
        
        /// <remarks/>
        string DeliveryDestination {get;set;}
        
        /// <remarks/>
        string DeliveryInfo {get;set;}
        
        /// <remarks/>
        string DeliveryKey {get;set;}
        
        /// <remarks/>
        string DeliveryName {get;set;}
        
        /// <remarks/>
        IUserIDType DeliveryUserID {get;set;}
        
        /// <remarks/>
        string DeliveryVersion {get;set;}
        
        /// <remarks/>
        IDensityType[] Density {get;set;}
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType ModificationDate {get;set;}
        
        /// <remarks/>
        string[] ProductKey {get;set;}
    }
    
    /// <remarks/>
    public interface IDensityType : EvdaNix.Schema.StanForD.StanForD2010.IDensityType {
    }
    
    /// <remarks/>
    public interface IDiameterCalibrationType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterCalibrationType, ICommonCalibrationValuesType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.ICommonCalibrationValuesType, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasOperatorKey {
    }
    
    /// <remarks/>
    public interface IDiameterSectionDefinitionObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionType, IHasSpeciesGroupUserID {
        
        /// <remarks/>
        IUserIDType SpeciesGroupUserID {get;set;}
    }
    
    /// <remarks/>
    public interface IEstonianVolumeParametersType : EvdaNix.Schema.StanForD.StanForD2010.IEstonianVolumeParametersType {
    }
    
    /// <remarks/>
    public interface IExternalDocumentType : EvdaNix.Schema.StanForD.StanForD2010.IExternalDocumentType, IMessageItemType {
    }
    
    /// <remarks/>
    public interface IForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IForwardedProductionType, IHasExtension {
    }
    
    /// <remarks/>
    public interface IFrequencyShortDownTimesType : EvdaNix.Schema.StanForD.StanForD2010.IFrequencyShortDownTimesType, IShortDownTimeType, StanForD2010.IShortDownTimeType, StanForD2010.IHasOperatorKey, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey {
    }
    
    /// <remarks/>
    public interface IHarvesterDataType : EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType {
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }
    
    /// <remarks/>
    public interface IHarvestingHeadRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.IHarvestingHeadRepairReasonType {
    }
    
    /// <remarks/>
    public interface IIndividualShortDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IIndividualShortDownTimeType, IShortDownTimeType, StanForD2010.IShortDownTimeType, StanForD2010.IHasOperatorKey, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey {
    }
    
    /// <remarks/>
    public interface ILengthCalibrationType : EvdaNix.Schema.StanForD.StanForD2010.ILengthCalibrationType, ICommonCalibrationValuesType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.ICommonCalibrationValuesType, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasOperatorKey {
    }
    
    /// <remarks/>
    public interface ILoadVolumeType : EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeType {
    }
    
    /// <remarks/>
    public interface ILocationDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType, ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationVersion, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, IHasSubObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectUserID {
    }
    
    /// <remarks/>
    public interface ILogHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType, ILogType, EvdaNix.Schema.StanForD.StanForD2010.ILogType, IHasExtension {
    }
    
    /// <remarks/>
    public interface ILogHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestingQualityControlType, ILogType, IHasExtension {
    }
    
    /// <remarks/>
    public interface IMachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IMachineDownTimeType {
    }
    
    /// <remarks/>
    public interface IMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType, IHasMachineUserID, IHasObjectDefinitionMachineType {
        
        /// <remarks/>
        IUserIDType MachineUserID {get;set;}
        
        /// <remarks/>
        IObjectDefinitionMachineType[] ObjectDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType, IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType, IHasObjectDefinitionMachineType, IHasDiameterSectionDefinitionMachineType {
    }
    
    /// <remarks/>
    public interface IMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, IHasMachineUserID {
        
        /// <remarks/>
        string MachineHeadManufacturer {get;set;}
        
        /// <remarks/>
        IMachineHeadModelType MachineHeadModel {get;set;}
        
        /// <remarks/>
        IUserIDType MachineUserID {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineType : EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, IHasMachineUserID {
    }
    
    /// <remarks/>
    public interface IMachineWithHeadType : EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, IHasMachineUserID {
        
        /// <remarks/>
        IUserIDType MachineUserID {get;set;}
    }
    
    /// <remarks/>
    public interface IManufacturerCodeType : EvdaNix.Schema.StanForD.StanForD2010.IManufacturerCodeType {
    }
    
    /// <remarks/>
    public interface IModificationDateType : EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType {
    }
    
    /// <remarks/>
    public interface IMonitoringSettingsType : EvdaNix.Schema.StanForD.StanForD2010.IMonitoringSettingsType, IHasMonitoringSettingsKey {
    }
    
    /// <remarks/>
    public interface IMonitoringTimeType : EvdaNix.Schema.StanForD.StanForD2010.IMonitoringTimeType, IHasExtension, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey {
    }
    
    /// <remarks/>
    public interface IMultiTreeFelledStemType : EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeFelledStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, IStemFelledBunchedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeStem, IFelledStem, IMultiTreeStem {
    }
    
    /// <remarks/>
    public interface IMultiTreeProcessedStemType : EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeProcessedStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeStem, IProcessedStem, IHarvestedStem, IMultiTreeStem {
    }
    
    /// <remarks/>
    public interface IObjectDefinitionForwardingObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, IObjectDefinitionForwardingObjectInstructionBase, ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject, IObjectDefinitionType, IObjectDefinitionBase {
    }
    
    /// <remarks/>
    public interface IObjectDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject, IHasObjectKey {
    }
    
    /// <remarks/>
    public interface IObjectDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject {
    }
    
    /// <remarks/>
    public interface IOperatorDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IOperatorDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorUserID, IHasOperatorKey, IHasOperatorUserID {
    }
    
    /// <remarks/>
    public interface IOperatorLoginTimeType : EvdaNix.Schema.StanForD.StanForD2010.IOperatorLoginTimeType {
    }
    
    /// <remarks/>
    public interface IOperatorShiftDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IOperatorShiftDefinitionType, IHasExtension, IHasShiftKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey {
    }
    
    /// <remarks/>
    public interface IProductDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserID, IHasProductUserID {
    }
    
    /// <remarks/>
    public interface IProductDefinitionItemType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionType {
        
        /// <remarks/>
        string ProductKey {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionMachineHarvestedProductionItemType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionType {
        
        /// <remarks/>
        string ProductKey {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestingQualityControlType {
        
        /// <remarks/>
        string ProductKey {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType {
        
        /// <remarks/>
        string ProductKey {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionProductInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType, StanForD2010.IHasProductUserID, IHasProductUserID {
    }
    
    /// <remarks/>
    public interface IRealEstateIDObjectType : EvdaNix.Schema.StanForD.StanForD2010.IRealEstateIDObjectType {
    }
    
    /// <remarks/>
    public interface IScaleDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IScaleDefinitionType {
        
        /// <remarks/>
        string ScaleKey {get;set;}
    }
    
    /// <remarks/>
    public interface IShortDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType, StanForD2010.IHasOperatorKey, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey {
    }
    
    /// <remarks/>
    public interface ISingleTreeFelledStemType : EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeFelledStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, IFelledStem {
        
        /// <remarks/>
        IStemVolumeType[] StemVolume {get;set;}
    }
    
    /// <remarks/>
    public interface ISingleTreeProcessedStemType : EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeProcessedStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, IHarvestedStem, IHasStemDiameters, IProcessedStem {
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionBase {
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionForwardingDeliveryInstructionType : ISpeciesGroupDefinitionType, ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion, ISpeciesGroupDefinitionBase, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion {
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionForwardedProductionType, IHasExtension, ICommonSpeciesGroupDefinitionType, IHasSpeciesGroupUserID {
        
        /// <remarks/>
        IExtensionType Extension {get;set;}
        
        /// <remarks/>
        ILoggingOrganisationType LoggingOrganisation {get;set;}
        
        /// <remarks/>
        string SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType SpeciesGroupModificationDate {get;set;}
        
        /// <remarks/>
        string SpeciesGroupName {get;set;}
        
        /// <remarks/>
        IUserIDType SpeciesGroupUserID {get;set;}
        
        /// <remarks/>
        string SpeciesGroupVersion {get;set;}
        
        /// <remarks/>
        IStemTypeDefinitionType[] StemTypeDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionSpeciesGroupInstructionType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType, ISpeciesGroupDefinitionType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, ISpeciesGroupDefinitionWithDetailsBase {
        
        /// <remarks/>
        IBarkFunctionSpeciesGroupInstructionType BarkFunction {get;set;}
        
        /// <remarks/>
        string SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        string SpeciesGroupPresentationOrder {get;set;}
        
        /// <remarks/>
        string SpeciesGroupVersion {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionType : ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID {
        
        /// <remarks/>
        string SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        string SpeciesGroupVersion {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionWithDetailsAndKeyType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType {
        
        /// <remarks/>
        IBarkFunctionType BarkFunction {get;set;}
        
        /// <remarks/>
        IButtEndProfileExtrapolationType ButtEndProfileExtrapolation {get;set;}
        
        /// <remarks/>
        IDBHHeightType DBHHeight {get;set;}
        
        /// <remarks/>
        IEstonianVolumeParametersType EstonianVolumeParameters {get;set;}
        
        /// <remarks/>
        IExtensionType Extension {get;set;}
        
        /// <remarks/>
        IGradesType Grades {get;set;}
        
        /// <remarks/>
        ILoggingOrganisationType LoggingOrganisation {get;set;}
        
        /// <remarks/>
        ISoundKnotFunctionType SoundKnotFunction {get;set;}
        
        /// <remarks/>
        string SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType SpeciesGroupModificationDate {get;set;}
        
        /// <remarks/>
        string SpeciesGroupName {get;set;}
        
        /// <remarks/>
        string SpeciesGroupPresentationOrder {get;set;}
        
        /// <remarks/>
        IUserIDType SpeciesGroupUserID {get;set;}
        
        /// <remarks/>
        string SpeciesGroupVersion {get;set;}
        
        /// <remarks/>
        IStemTypeDefinitionType[] StemTypeDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionWithDetailsBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType BarkFunction {get;set;}
    }
    
    /// <remarks/>
    public interface IStemBase {
    }
    
    /// <remarks/>
    public interface IStemDiametersType : EvdaNix.Schema.StanForD.StanForD2010.IStemDiametersType {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType[] DiameterValue {get;set;}
    }
    
    /// <remarks/>
    public interface IStemHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType, IStemType, EvdaNix.Schema.StanForD.StanForD2010.IStemType, IHasExtension {
        
        /// <remarks/>
        string ObjectKey {get;set;}
        
        /// <remarks/>
        string OperatorKey {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        string StemKey {get;set;}
        
        /// <remarks/>
        string SubObjectKey {get;set;}
    }
    
    /// <remarks/>
    public interface IStemHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType, IStemType, EvdaNix.Schema.StanForD.StanForD2010.IStemType, IHasExtension {
        
        /// <remarks/>
        string ObjectKey {get;set;}
        
        /// <remarks/>
        string OperatorKey {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        string StemKey {get;set;}
        
        /// <remarks/>
        string SubObjectKey {get;set;}
    }
    
    /// <remarks/>
    public interface IStemType : EvdaNix.Schema.StanForD.StanForD2010.IStemType, IHasExtension {
        
        /// <remarks/>
        string StemKey {get;set;}
    }
    
    /// <remarks/>
    public interface ISubObjectDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType, ISubObjectDefinitionType {
        
        /// <remarks/>
        IRealEstateIDObjectType RealEstateIDSubObject {get;set;}
        
        /// <remarks/>
        string SubObjectKey {get;set;}
        
        /// <remarks/>
        IUserIDType SubObjectUserID {get;set;}
    }
    
    /// <remarks/>
    public interface ISubObjectDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType, V2p1.IHasSubObjectUserID, V2p1.IHasRealEstateIDSubObject {
        
        /// <remarks/>
        IRealEstateIDObjectType RealEstateIDSubObject {get;set;}
        
        /// <remarks/>
        IUserIDType SubObjectUserID {get;set;}
    }
    
    /// <remarks/>
    public interface ITotalLogsType : EvdaNix.Schema.StanForD.StanForD2010.ITotalLogsType, IHasExtension, IHasProductKey, EvdaNix.Schema.StanForD.StanForD2010.IHasProductKey {
    }
    
    /// <remarks/>
    public interface ITotalType : EvdaNix.Schema.StanForD.StanForD2010.ITotalType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, IHasObjectKey, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey {
    }
    
    /// <remarks/>
    public interface ITransmissionInfoType : EvdaNix.Schema.StanForD.StanForD2010.ITransmissionInfoType {
        
        /// <remarks/>
        IUserIDType TransmissionID {get;set;}
    }
    
    /// <remarks/>
    public interface IUnclassifiedProductDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType {
        
        /// <remarks/>
        string ProductInfo {get;set;}
        
        /// <remarks/>
        string ProductVersion {get;set;}
    }
    
    /// <remarks/>
    public interface IUserIDType : EvdaNix.Schema.StanForD.StanForD2010.IUserIDType {
    }
}
