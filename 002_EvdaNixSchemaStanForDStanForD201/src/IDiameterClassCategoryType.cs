/*
 * Lists four diameter class categories. Top is zero and therefore the default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDiameterClassCategoryType {
        Top,
        Midpoint,
        CalculatedNorwegianmid,
        CalculatedEstonianmid,
    }
}
