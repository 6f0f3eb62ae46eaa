/*
 * Lists the reasons recorded for a reversing, with Other covering any cause not listed.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IReasonReversingType {
        
        Manualreversing,
        
        Predelimbing,
        
        Rebucking,
        
        Stuckcontrol,
        
        Other,
    }
}
