/*
 * A top-level species group instruction message: a serializable message document with a header and
 * an array of species group definitions, each of which can list its species.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface ISpeciesGroupInstructionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {
        
        IMessageHeaderType SpeciesGroupInstructionHeader {
            get;
            set;
        }
        
        ISpeciesGroupDefinitionSpeciesGroupInstructionType[] SpeciesGroupDefinition {
            get;
            set;
        }
    }
}
