/*
 * Lists nine units for delivery estimates, covering volumes, green mass and counts of logs, loads
 * and bundles. Volumem3sob is value 0 and the default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IDeliveryEstimationUnitType {
        Volumem3sob,
        Volumem3sub,
        Greenmasskg,
        Numberoflogs,
        Numberofloads,
        Loosevolumem3,
        Solidvolumeincludingbarkbranchesandneedlesm3,
        Solidvolumeofbundleslengthcrosssectionalaream3,
        Numberofbundles,
    }
}
