/*
 * Carries an air repair code as a string Value together with its name string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICarrierRepairReasonTypeAirCode {
        string airName {get; set;}

        string Value {get; set;}
    }
}
