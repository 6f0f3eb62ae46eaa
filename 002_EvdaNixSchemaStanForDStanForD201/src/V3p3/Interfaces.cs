namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    /// <remarks/>
    public interface ICombinedUnutilizedTimeType : EvdaNix.Schema.StanForD.StanForD2010.ICombinedUnutilizedTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
        
        /// <remarks/>
        System.DateTime StartTime {get;set;}
        
        /// <remarks/>
        bool StartTimeSpecified {get;set;}
    }
    
    /// <remarks/>
    public interface IDiameterValueType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType, V2p1.IDiameterValueType {
        
        /// <remarks/>
        string diameterRaw {get;set;}
    }
    
    /// <remarks/>
    public interface IIndividualMachineWorkTimeType : EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType, V2p1.IIndividualMachineWorkTimeType {
    }
    
    /// <remarks/>
    public interface IMachineBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType[] Tracking {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineForwardedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectDefinitionMachineType {
    }
    
    /// <remarks/>
    public interface IMachineHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasDiameterSectionDefinitionMachineType {
    }
    
    /// <remarks/>
    public interface IMachineHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupDefinitionWithDetailsAndKeyType {
    }
    
    /// <remarks/>
    public interface IMachineOperationalMonitoringType : EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType, V2p1.IMachineOperationalMonitoringType, IMachineWithHeadType {
    }
    
    /// <remarks/>
    public interface IMachineTotalHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupDefinitionWithDetailsAndKeyType, V3p0.IMachineTotalHarvestedProductionBase {
    }
    
    /// <remarks/>
    public interface IMachineType : EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IMachineBase, V2p1.IHasMachineUserID {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineWithHeadType : EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, IMachineType {
    }
    
    /// <remarks/>
    public interface IMonitoringTimeBase {
    }
    
    /// <remarks/>
    public interface IMonitoringTimeType : EvdaNix.Schema.StanForD.StanForD2010.IMonitoringTimeType, V2p1.IMonitoringTimeType {
        
        /// <remarks/>
        string MonitoringTimeDescription {get;set;}
    }
    
    /// <remarks/>
    public interface IOperatorWorkTimeType : EvdaNix.Schema.StanForD.StanForD2010.IOperatorWorkTimeType, V2p1.IOperatorWorkTimeType, IMonitoringTimeType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionType {
    }
    
    /// <remarks/>
    public interface ISingleTreeProcessedStemType : EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeProcessedStemType, EvdaNix.Schema.StanForD.StanForD2010.IProcessedStem, EvdaNix.Schema.StanForD.StanForD2010.IHarvestedStem, EvdaNix.Schema.StanForD.StanForD2010.IHasStemDiameters {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IReversingType[] Reversing {get;set;}
    }
    
    /// <remarks/>
    public interface IVolumeDiameterCategoryBaseType : EvdaNix.Schema.StanForD.StanForD2010.IVolumeDiameterCategoryBaseType {
    }
}
