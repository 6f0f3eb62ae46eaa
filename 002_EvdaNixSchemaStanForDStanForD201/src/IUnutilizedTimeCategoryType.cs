/*
 * Separates meal breaks from other unutilized time.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IUnutilizedTimeCategoryType {
        
        Mealbreak,
        
        Otherunutilizedtime,
    }
}
