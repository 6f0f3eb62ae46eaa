/*
 * Tells whether volume diameters use the measured millimetres or are rounded down to centimetres.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IVolumeDiameterAdjustmentType {
        
        Measureddiameterinmm,
        
        Measureddiameterroundeddownwardstocm,
    }
}
