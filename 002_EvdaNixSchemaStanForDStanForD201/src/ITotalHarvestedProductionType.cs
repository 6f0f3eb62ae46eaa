/*
 * A top-level total harvested production message: a serializable document with a header and an
 * array of totals per machine.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface ITotalHarvestedProductionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {
        
        IMessageHeaderType TotalHarvestedProductionHeader {
            get;
            set;
        }
        
        IMachineTotalHarvestedProductionType[] Machine {
            get;
            set;
        }
    }
}
