/*
 * Pairs the estimation method with the unit of the estimate. Both properties default to the first
 * member of their enum.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDeliveryEstimationType {
        IDeliveryEstimationMethodType DeliveryEstimationMethod {get; set;}
        
        IDeliveryEstimationUnitType DeliveryEstimationUnit {get; set;}
    }
}
