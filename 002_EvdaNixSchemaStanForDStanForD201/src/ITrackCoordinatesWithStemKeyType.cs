namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ITrackCoordinatesWithStemKeyType : ITrackCoordinatesType, ICoordinatesType, IHasObjectKey, IHasSubObjectKey, IHasExtension {
    }
}
