namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    /// <remarks/>
    public interface IControlMeasurementDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IControlMeasurementDefinitionType {
        
        /// <remarks/>
        IMeasurerType Measurer {get;set;}
    }
    
    /// <remarks/>
    public interface IControlValuesType : EvdaNix.Schema.StanForD.StanForD2010.IControlValuesType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionType {
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionSpeciesGroupInstructionType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType {
        
        /// <remarks/>
        UserIDType SpeciesGroupUserID {get;set;}
        
        /// <remarks/>
        InfoType SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        VersionType SpeciesGroupVersion {get;set;}
        
        /// <remarks/>
        string SpeciesGroupPresentationOrder {get;set;}
        
        /// <remarks/>
        BarkFunctionType BarkFunction {get;set;}
        
        /// <remarks/>
        StemCodeType[] StemCode {get;set;}
        
        /// <remarks/>
        string ButtLogMAXStartHeight {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionWithDetailsAndKeyType : EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey {
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        UserIDType SpeciesGroupUserID {get;set;}
        
        /// <remarks/>
        InfoType SpeciesGroupInfo {get;set;}
        
        /// <remarks/>
        VersionType SpeciesGroupVersion {get;set;}
        
        /// <remarks/>
        string SpeciesGroupPresentationOrder {get;set;}
        
        /// <remarks/>
        BarkFunctionType BarkFunction {get;set;}
        
        /// <remarks/>
        StemCodeType[] StemCode {get;set;}
        
        /// <remarks/>
        string ButtLogMAXStartHeight {get;set;}
    }
    
    /// <remarks/>
    public interface ISpeciesGroupDefinitionWithDetailsBase {
    }
}
