/*
 * Carries a hydraulics repair code string together with its hydraulicsName string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICarrierRepairReasonTypeHydraulicsCode {
        string hydraulicsName {get; set;}

        string Value {get; set;}
    }
}
