/*
 * Selects whether a distribution is by number of logs or by volume of logs, with Numberoflogs as
 * the default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDistributionCategoryType {
        
        Numberoflogs,
        
        Volumeoflogs,
    }
}
