/*
 * Defines the harvesting quality control message document: a header, an array of machine quality
 * control entries and an extension.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHarvestingQualityControlType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {
        IMessageHeaderType HarvestingQualityControlHeader {get; set;}

        IMachineHarvestingQualityControlType[] Machine {get; set;}
    }
}
