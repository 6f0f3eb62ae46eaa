/*
 * Holds forwarder output totals: green mass, an array of volume totals, the number of loads, a
 * load item count and the delivery estimation used.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IForwarderDataType {
        decimal ForwardedGreenMass {get; set;}

        /// <summary>
        /// Marks whether ForwardedGreenMass, a decimal that cannot be null, holds a value.
        /// </summary>
        bool ForwardedGreenMassSpecified {get; set;}

        ITotalForwardedVolumeType[] TotalForwardedVolume {get; set;}

        string NumberOfLoads {get; set;}

        ILoadNumberOfItemsType LoadNumberOfItems {get; set;}

        IDeliveryEstimationType DeliveryDefinitionEstimation {get; set;}
    }
}
