/*
 * Contract for an attachment: a message item, a name, and an array of signatures.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IAttachmentType {
        IMessageItemType Item {get; set;}
        string AttachmentName {get; set;}
        ISignatureType[] Signature {get; set;}
    }
}
