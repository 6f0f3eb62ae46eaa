/*
 * Names what a random control frequency is counted in, or marks it as not in use.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IRandomFrequencyCategoryType {
        
        Numberofstems,
        
        Time,
        
        Volume,
        
        Notinuse,
    }
}
