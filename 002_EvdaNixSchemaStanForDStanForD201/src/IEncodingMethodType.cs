/*
 * Lists the encodings for embedded content. Base64, not None, is the zero default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IEncodingMethodType {
        Base64,
        None,
    }
}
