/*
 * Defines two diameter class adjustment options, numbered 0 and 1.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDiameterClassAdjustmentType {
        DiameterClassAdjustment1,
        DiameterClassAdjustment2,
    }
}
