/*
 * Lists the compression categories. ZIPDEFLATE comes first, so it, and not Notdefined, is the zero
 * default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum ICompressionCategoryType {
        ZIPDEFLATE,
        Notdefined,
    }
}
