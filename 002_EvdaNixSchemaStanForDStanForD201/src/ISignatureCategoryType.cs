/*
 * Tells whether a signature is an XML signature or another kind.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum ISignatureCategoryType {
        
        XMLSignature,
        
        Other,
    }
}
