/*
 * Pairs a bark function item with a bark function category value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IBarkFunctionType {
        IBarkFunctionItemType Item {get; set;}
        
        IBarkFunctionCategoryType barkFunctionCategory {get; set;}
    }
}
