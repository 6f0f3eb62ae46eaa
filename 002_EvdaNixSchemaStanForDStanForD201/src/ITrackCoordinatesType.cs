namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ITrackCoordinatesType : ICoordinatesType, IHasObjectKey, IHasSubObjectKey, IHasExtension {
    }
}
