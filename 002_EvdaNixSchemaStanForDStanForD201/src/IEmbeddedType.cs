/*
 * A message item that carries embedded content as a string, encoded either as Base64 or None.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IEmbeddedType : IMessageItemType {
        IEncodingMethodType encodingMethod {get; set;}

        string Value {get; set;}
    }
}
