/*
 * A delivery definition that adds an estimation method and unit to the inherited product keys.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IDeliveryDefinitionWithDetailsType : IHasProductKeys {
        IDeliveryEstimationType DeliveryEstimation {get; set;}
    }
}
