/*
 * Lists the density categories, with Underbark rather than Notspecified as the zero default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDensityCategoryType {
        Underbark,
        Onbark,
        Notspecified,
    }
}
