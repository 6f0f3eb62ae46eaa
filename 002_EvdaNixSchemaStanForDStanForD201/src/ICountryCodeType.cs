/*
 * Wraps a country code as a single string Value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICountryCodeType {
        string Value {get; set;}
    }
}
