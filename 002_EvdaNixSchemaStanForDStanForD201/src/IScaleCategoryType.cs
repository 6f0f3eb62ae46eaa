/*
 * Distinguishes a crane tip scale from a load bearer scale.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IScaleCategoryType {
        
        Cranetipscale,
        
        Loadbearerscale,
    }
}
