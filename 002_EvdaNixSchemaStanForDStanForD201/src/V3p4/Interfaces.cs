namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    /// <remarks/>
    public interface ICombinedMachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.ICombinedMachineDownTimeType, IMachineDownTimeType {
    }
    
    /// <remarks/>
    public interface ICoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, V2p1.ICoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
    }
    
    /// <remarks/>
    public interface ICountryCodeType : EvdaNix.Schema.StanForD.StanForD2010.ICountryCodeType {
        
        /// <remarks/>
        bool countryCodeCategorySpecified {get;set;}
    }
    
    /// <remarks/>
    public interface IDataTableGroupProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType {
    }
    
    /// <remarks/>
    public interface IDeliveryDefinitionWithDetailsType : EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType {
    }
    
    /// <remarks/>
    public interface IForwardingStatusType : EvdaNix.Schema.StanForD.StanForD2010.IForwardingStatusType {
    }
    
    /// <remarks/>
    public interface ILoadType : EvdaNix.Schema.StanForD.StanForD2010.ILoadType {
    }
    
    /// <remarks/>
    public interface IMachineBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType[] Tracking {get;set;}
    }
    
    /// <remarks/>
    public interface IMachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IMachineDownTimeType {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType Coordinates {get;set;}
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
    public interface IMessageHeaderType : EvdaNix.Schema.StanForD.StanForD2010.IMessageHeaderType {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.ICountryCodeType CountryCode {get;set;}
    }
    
    /// <remarks/>
    public interface IPartialLoadType : EvdaNix.Schema.StanForD.StanForD2010.IPartialLoadType, V2p1.IPartialLoadType {
        
        /// <remarks/>
        string SubObjectKey {get;set;}
    }
    
    /// <remarks/>
    public interface IProductDefinitionType {
    }
    
    /// <remarks/>
    public interface IScaleDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IScaleDefinitionType {
    }
    
    /// <remarks/>
    public interface IStemTypeDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IStemTypeDefinitionType {
    }
    
    /// <remarks/>
    public interface ITrackCoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType, ICoordinatesType {
        
        /// <remarks/>
        object TrackingKey {get;set;}
        
        /// <remarks/>
        string ObjectKey {get;set;}
        
        /// <remarks/>
        string SubObjectKey {get;set;}
    }
}
