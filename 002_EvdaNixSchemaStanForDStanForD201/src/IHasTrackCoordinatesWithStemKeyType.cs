/*
 * Exposes track coordinates, each of which carries a stem key.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasTrackCoordinatesWithStemKeyType {

        ITrackCoordinatesWithStemKeyType[] TrackCoordinates {get; set;}
    }
}
