/*
 * Defines the forwarding delivery instruction message: a header, arrays of species group, product
 * and delivery definitions, and an extension.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IForwardingDeliveryInstructionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {
        IMessageHeaderType ForwardingDeliveryInstructionHeader {get; set;}
        ICommonSpeciesGroupDefinitionType[] SpeciesGroupDefinition {get; set;}
        IProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition {get; set;}

        IDeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition {get; set;}
    }
}
