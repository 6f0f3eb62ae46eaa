/*
 * Holds the decimal volume of a diameter section, with its limit position as a string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterSectionProductionType {
        decimal DiameterSectionVolume {get; set;}
        string DiameterSectionLimitPosition {get; set;}
    }
}
