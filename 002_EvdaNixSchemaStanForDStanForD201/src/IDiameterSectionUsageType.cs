/*
 * Lists the diameter section usages: Buyer at 0 and Commercial at 1.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDiameterSectionUsageType {
        Buyer,
        Commercial,
    }
}
