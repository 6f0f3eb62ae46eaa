/*
 * Lists the stem volume categories, each in a measured form and an estimated form.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IStemVolumeCategoryType {
        
        m3sob,
        
        m3sub,
        
        m3sobEstimated,
        
        m3subEstimated,
    }
}
