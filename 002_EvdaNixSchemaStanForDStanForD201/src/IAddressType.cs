/*
 * Contract for an address: four read-write string properties that implementing schema classes must
 * expose.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IAddressType {
        string Street {get; set;}
        string City {get; set;}
        string Province {get; set;}
        string Country {get; set;}
    }
}
