/*
 * A message item that refers to a document by a location string instead of embedding its content.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IExternalDocumentType : IMessageItemType {
        string DocumentLocation {get; set;}
    }
}
