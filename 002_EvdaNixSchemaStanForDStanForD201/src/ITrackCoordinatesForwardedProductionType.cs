namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ITrackCoordinatesForwardedProductionType : ITrackCoordinatesType, ICoordinatesType, IHasObjectKey, IHasSubObjectKey, IHasExtension {
    }
}
