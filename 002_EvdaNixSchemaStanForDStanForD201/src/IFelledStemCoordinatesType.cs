/*
 * Holds the coordinates of a felled stem, extended with the machine bearing.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IFelledStemCoordinatesType : ICoordinatesType {
        IMachineBearingType FelledStemBearing {get; set;}
    }
}
