/*
 * Holds a single diameter reading as a string Value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterValueType {
        string Value {get; set;}
    }
}
