/*
 * Defines the harvested production message document: a header, an array of machine harvested
 * production entries and an extension.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IHarvestedProductionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {
        IMessageHeaderType HarvestedProductionHeader {get; set;}

        IMachineHarvestedProductionType[] Machine { get; set; }
    }
}
