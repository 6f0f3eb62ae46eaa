namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ITrackCoordinatesOperationalMonitoringType : ITrackCoordinatesType, ICoordinatesType, IHasObjectKey, IHasSubObjectKey, IHasExtension {
    }
}
