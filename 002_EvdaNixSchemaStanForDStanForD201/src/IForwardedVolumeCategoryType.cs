/*
 * Lists five forwarded volume units, numbered 0 to 4 with Volumem3sob as the default.
 * Loosevolumem3 is 2 here but 5 in IDeliveryEstimationUnitType, so casting between the two enums
 * by number mismatches them.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IForwardedVolumeCategoryType {
        Volumem3sob,
        Volumem3sub,
        Loosevolumem3,
        Solidvolumeincludingbarkbranchesandneedlesm3,
        Solidvolumeofbundleslengthcrosssectionalaream3,
    }
}
