/*
 * Defines a named diameter class by its lower limit string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterClassType {
        string DiameterClassLowerLimit {get; set;}
        string DiameterClassName {get; set;}
    }
}
