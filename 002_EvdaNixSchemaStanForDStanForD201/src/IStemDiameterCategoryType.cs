/*
 * Tells whether a stem diameter is a DBH or a reference diameter.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IStemDiameterCategoryType {
        
        DBH,
        
        ReferenceDiameter,
    }
}
