/*
 * Lists three bioenergy adaption choices, numbered 0 to 2 in declaration order, so an unset value
 * reads as Loggingresidues.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public enum IBioEnergyAdaptionType {
        Loggingresidues,
        Stumps,
        Loggingresiduesandstumps,
    }
}
