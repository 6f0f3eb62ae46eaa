/*
 * Carries a mechanical repair code string together with its mechanicalName string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICarrierRepairReasonTypeMechanicalCode {
        string mechanicalName {get; set;}

        string Value {get; set;}
    }
}
