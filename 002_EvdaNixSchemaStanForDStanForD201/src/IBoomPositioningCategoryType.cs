/*
 * Defines two boom positioning categories, numbered 0 and 1 in declaration order, so Felling is
 * the default value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IBoomPositioningCategoryType {
        
        
        Felling,
        
        
        Lastlogcut,
    }
}
