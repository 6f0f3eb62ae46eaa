/*
 * Lists ten cutting reasons, numbered 0 to 9 in this order, so Automatic is the default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum ICuttingReasonType {
        Automatic,
        Decay,
        Damage,
        Crook,
        Sweep,
        Gradebreak,
        Pulpwoodgrade,
        Topbreak,
        Spinning,
        Othermanual,
    }
}
