namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    /// <remarks/>
    public interface IBoomPositioningType : EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType {
        
        /// <remarks/>
        string BoomAngle {get;set;}
        
        /// <remarks/>
        string MachineBearing {get;set;}
    }
    
    /// <remarks/>
    public interface IFrequencyShortDownTimesType : EvdaNix.Schema.StanForD.StanForD2010.IFrequencyShortDownTimesType, IShortDownTimeType {
        
        /// <remarks/>
        System.DateTime CombinedEndTime {get;set;}
        
        /// <remarks/>
        bool CombinedEndTimeSpecified {get;set;}
        
        /// <remarks/>
        System.DateTime StartTime {get;set;}
        
        /// <remarks/>
        bool StartTimeSpecified {get;set;}
    }
    
    /// <remarks/>
    public interface IHasBoomAngle : EvdaNix.Schema.StanForD.StanForD2010.IHasBoomAngle {
        
        /// <remarks/>
        string BoomAngle {get;set;}
    }
    
    /// <remarks/>
    public interface IIndividualShortDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IIndividualShortDownTimeType, IShortDownTimeType {
    }
    
    /// <remarks/>
    public interface IMachineBase {
        
        /// <remarks/>
        ICoordinatesType[] Tracking {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineType : EvdaNix.Schema.StanForD.StanForD2010.IMachineType, V2p1.IHasMachineUserID, IMachineBase {
        
        /// <remarks/>
        string BaseMachineManufacturerID {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionType {
    }
    
    /// <remarks/>
    public interface IShortDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType, V2p1.IShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
    }
    
    /// <remarks/>
    public interface IStemBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] BoomPositioning {get;set;}
    }
    
    /// <remarks/>
    public interface IStemHarvestedProductionType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType, IStemBase {
        
        /// <remarks/>
        string ObjectKey {get;set;}
        
        /// <remarks/>
        string OperatorKey {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        string StemCode {get;set;}
        
        /// <remarks/>
        string StemKey {get;set;}
        
        /// <remarks/>
        bool StumpTreatment {get;set;}
        
        /// <remarks/>
        bool StumpTreatmentSpecified {get;set;}
        
        /// <remarks/>
        string SubObjectKey {get;set;}
    }
    
    /// <remarks/>
    public interface IStemHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType, IStemBase {
        
        /// <remarks/>
        string ObjectKey {get;set;}
        
        /// <remarks/>
        string OperatorKey {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
        
        /// <remarks/>
        string StemCode {get;set;}
        
        /// <remarks/>
        string StemKey {get;set;}
        
        /// <remarks/>
        bool StumpTreatment {get;set;}
        
        /// <remarks/>
        bool StumpTreatmentSpecified {get;set;}
        
        /// <remarks/>
        string SubObjectKey {get;set;}
    }
    
    /// <remarks/>
    public interface IStemType : EvdaNix.Schema.StanForD.StanForD2010.IStemType, IStemBase {
    }
    
    /// <remarks/>
    public interface IUnclassifiedProductDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType, V3p0.IHasProductInfo, V3p0.IHasProductVersion {
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }
    
    /// <remarks/>
    public interface IUnitHeaderType {
    }
}
