/*
 * Holds object instruction diameter section definitions, with one modificationRestricted flag for
 * the whole array.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterSectionDefinitionsObjectInstructionType {

        IDiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition {get; set;}

        bool modificationRestricted {get; set;}
    }
}
