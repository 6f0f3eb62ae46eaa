/*
 * Defines the forwarding object instruction message: a header, an array of location definitions
 * and an extension.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IForwardingObjectInstructionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {
        IMessageHeaderType ForwardingObjectInstructionHeader {get; set;}

        ILocationDefinitionType[] LocationDefinition {get; set;}
    }
}
