/*
 * Holds an array of delivery user IDs plus one modificationRestricted flag set at the array level.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IDeliveryUserIDsType {
        IDeliveryUserIDType[] DeliveryUserID {get; set;}

        bool modificationRestricted {get; set;}
    }
}
