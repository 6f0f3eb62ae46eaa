/*
 * Defines the felling and bunching object instruction message: a header, a single object
 * definition and an extension. The forwarding instruction documents hold arrays of definitions
 * instead.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IFellingBunchingObjectInstructionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {
        IMessageHeaderType FellingBunchingObjectInstructionHeader {get; set;}

        IFellingBunchingObjectDefinitionObjectInstructionType ObjectDefinition {get; set;}
    }
}
