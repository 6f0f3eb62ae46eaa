/*
 * Holds a standard disturbance code string with its standard name.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDisturbanceTypeDisturbanceStandardCode {
        string disturbanceStandardName {get; set;}
        string Value {get; set;}
    }
}
