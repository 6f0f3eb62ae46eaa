/*
 * Lists report filter kinds: no filter, an object filter, or another filter.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IReportFilterCategoryType {
        
        Nofilter,
        
        Objectfilter,
        
        Otherfilter,
    }
}
