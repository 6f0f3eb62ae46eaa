/*
 * Chooses LocationKey (0) or ObjectKey (1) as the element name of a production group.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IItemChoiceType {
        
        LocationKey,
        
        ObjectKey,
    }
}
