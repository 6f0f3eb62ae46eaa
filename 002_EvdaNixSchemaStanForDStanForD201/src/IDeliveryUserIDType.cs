/*
 * Holds a delivery user ID string with an accompanying textToMachine string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDeliveryUserIDType {
        string textToMachine {get; set;}
        string Value {get; set;}
    }
}
