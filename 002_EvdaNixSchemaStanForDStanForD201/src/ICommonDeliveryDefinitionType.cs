/*
 * Holds common delivery fields: destination and name strings plus a modification date object.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ICommonDeliveryDefinitionType {
        string DeliveryDestination {get; set;}
        
        string DeliveryName {get; set;}
        
        IModificationDateType ModificationDate {get; set;}
    }
}
