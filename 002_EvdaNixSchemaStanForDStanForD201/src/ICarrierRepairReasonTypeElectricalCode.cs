/*
 * Carries an electrical repair code string together with its electricalName string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICarrierRepairReasonTypeElectricalCode {
        string electricalName {get; set;}

        string Value {get; set;}
    }
}
