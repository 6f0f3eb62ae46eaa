/*
 * Distinguishes a randomly selected control stem from one the operator selected by hand.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IRandomControlStemSelectionType {
        
        Randomlyselectedstem,
        
        Manuallybyoperatorselectedstem,
    }
}
