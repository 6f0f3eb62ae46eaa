namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    public interface IClassifiedProductDefinitionForwardingDeliveryInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType, V3p0.IHasProductInfo, V3p0.IHasProductVersion, V2p1.IHasSpeciesGroupUserID {
        
        /// <remarks/>
        string ProductClass {get;set;}
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IClassifiedProductDefinitionMachineBase, V3p0.IHasProductVersion {
        
        /// <remarks/>
        string ProductClass {get;set;}
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        string ProductGroupName {get;set;}
        
        /// <remarks/>
        string ProductName {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        string StemTypeCode {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType, V3p0.IHasProductInfo, V3p0.IClassifiedProductDefinitionMachineBase, V3p0.IHasProductVersion {
        
        /// <remarks/>
        string ProductClass {get;set;}
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IClassifiedProductDefinitionMachineBase, V3p0.IHasProductVersion {
        
        /// <remarks/>
        string ProductClass {get;set;}
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        string ProductGroupName {get;set;}
        
        /// <remarks/>
        string ProductName {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        string StemTypeCode {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IClassifiedProductDefinitionMachineBase, V3p0.IHasProductVersion {
        
        /// <remarks/>
        string ProductClass {get;set;}
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        string ProductGroupName {get;set;}
        
        /// <remarks/>
        string ProductName {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        string StemTypeCode {get;set;}
    }
    
    /// <remarks/>
    public interface IClassifiedProductDefinitionProductInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType, V3p0.IHasProductInfo, V3p0.IHasProductVersion, V2p1.IHasSpeciesGroupUserID {
        
        /// <remarks/>
        string ProductClass {get;set;}
        
        /// <remarks/>
        string ProductDescription {get;set;}
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
    }
    
    /// <remarks/>
    public interface ICommonDeliveryDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType {
    }
    
    /// <remarks/>
    public interface ICommonProductDefinitionBase {
    }
    
    /// <remarks/>
    public interface ICommonProductDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType {
    }
    
    /// <remarks/>
    public interface IDeliveryDefinitionWithDetailsType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType {
    }
    
    /// <remarks/>
    public interface IForwardingObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IForwardingObjectInstructionType {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType ObjectDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IFrequencyShortDownTimesType : EvdaNix.Schema.StanForD.StanForD2010.IFrequencyShortDownTimesType, V3p2.IFrequencyShortDownTimesType {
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
    public interface IMachineBase {
    }
    
    /// <remarks/>
    public interface IMachineType : EvdaNix.Schema.StanForD.StanForD2010.IMachineType, V2p1.IHasMachineUserID {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionItemType : EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionType {
    }
    
    /// <remarks/>
    public interface IStemHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType {
    }
}
