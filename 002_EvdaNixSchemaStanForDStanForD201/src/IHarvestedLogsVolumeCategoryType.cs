/*
 * Lists four harvested log volume categories, with the estimated variants at 2 and 3.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IHarvestedLogsVolumeCategoryType {
        
        m3sob,
        
        m3sub,
        
        
        m3sobEstimated,
        
        m3subEstimated,
    }
}
