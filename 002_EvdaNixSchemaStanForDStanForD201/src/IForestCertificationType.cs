/*
 * Lists the forest certification values. FSC is zero, so an unset value reads as FSC rather than
 * None or Notknown.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IForestCertificationType {
        FSC,
        PEFC,
        Other,
        None,
        Notknown,
    }
}
