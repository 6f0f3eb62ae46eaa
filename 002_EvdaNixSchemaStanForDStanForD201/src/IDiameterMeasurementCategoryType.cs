/*
 * Selects which diameter measurement is meant: Average, First or Second, with Average as the
 * default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDiameterMeasurementCategoryType {
        
        Average,
        First,
        Second,
    }
}
