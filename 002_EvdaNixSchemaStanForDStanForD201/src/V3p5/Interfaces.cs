namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    /// <remarks/>
    public interface IFellingBunchingObjectDefinitionObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IFellingBunchingObjectDefinitionObjectInstructionType {
        
        /// <remarks/>
        UserIDType ObjectUserID {get;set;}
        
        /// <remarks/>
        ModificationDateType ObjectModificationDate {get;set;}
        
        /// <remarks/>
        RealEstateIDObjectType RealEstateIDObject {get;set;}
        
        /// <remarks/>
        UserIDType[] SpeciesGroupUserID {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineOperationalMonitoringBase {
        
        /// <remarks/>
        IMachineOperationalMonitoringTypeIndividualEngineTime[] IndividualEngineTime {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineOperationalMonitoringType : EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType {
    }
    
    /// <remarks/>
    public interface IProductDefinitionType {
    }
    
    /// <remarks/>
    public interface ITrackCoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICoordinatesType {
        
        /// <remarks/>
        object TrackingKey {get;set;}
        
        /// <remarks/>
        string ObjectKey {get;set;}
        
        /// <remarks/>
        string SubObjectKey {get;set;}
        
        /// <remarks/>
        bool CableTractionAssist {get;set;}
        
        /// <remarks/>
        bool CableTractionAssistSpecified {get;set;}
    }
}
