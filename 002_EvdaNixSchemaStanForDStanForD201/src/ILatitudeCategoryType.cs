/*
 * Selects the latitude hemisphere: North at 0, which is the default, and South at 1.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum ILatitudeCategoryType {
        North,
        South,
    }
}
