/*
 * Lists the volume diameter categories: all-diameters solid volume, top, mid, and two calculated
 * mid variants.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IVolumeDiameterCategoryType {
        
        Alldiameterssolidvolume,
        
        Top,
        
        Mid,
        
        CalculatedNorwegianmid,
        
        CalculatedEstonianmid,
    }
}
