/*
 * Defines the forwarded production message document: a header, an array of machine forwarded
 * production entries and an extension.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IForwardedProductionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {
        IMessageHeaderType ForwardedProductionHeader {get; set;}

        IMachineForwardedProductionType[] Machine {get; set;}
    }
}
