/*
 * Lists four ways of estimating a delivery amount, with Manualestimationbyoperator as the zero
 * default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDeliveryEstimationMethodType {
        Manualestimationbyoperator,
        Scale,
        EstimationthroughHarvestedProductionmessage,
        Other,
    }
}
