/*
 * Chooses ObjectKey (0) or ShiftKey (1). ObjectKey is 1 in IItemChoiceType, so the numbers differ
 * between the two enums.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IItemChoiceType1 {
        
        ObjectKey,
        
        ShiftKey,
    }
}
