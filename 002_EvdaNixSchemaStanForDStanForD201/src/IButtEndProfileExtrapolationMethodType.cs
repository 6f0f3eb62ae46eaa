/*
 * Selects function, table or Both as the extrapolation method, with ExtrapolationFunction as zero.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IButtEndProfileExtrapolationMethodType {
        ExtrapolationFunction,
        ExtrapolationTable,
        Both,
    }
}
