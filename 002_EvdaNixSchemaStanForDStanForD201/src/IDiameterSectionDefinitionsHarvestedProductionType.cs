/*
 * Holds machine diameter section definitions for harvested production, with one
 * modificationRestricted flag for the whole array.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDiameterSectionDefinitionsHarvestedProductionType {

        IDiameterSectionDefinitionMachineType[] DiameterSectionDefinition {get; set;}

        bool modificationRestricted {get; set;}
    }
}
