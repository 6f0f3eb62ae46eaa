/*
 * Lists shift periods; Notdefined comes first, so it is the default value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IShiftCategoryType {
        
        Notdefined,
        
        Morning,
        
        Day,
        
        Evening,
        
        Night,
    }
}
