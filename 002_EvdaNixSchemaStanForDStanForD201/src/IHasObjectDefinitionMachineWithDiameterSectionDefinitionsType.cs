/*
 * Exposes machine object definitions that carry diameter section definitions.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasObjectDefinitionMachineWithDiameterSectionDefinitionsType {
        IObjectDefinitionMachineWithDiameterSectionDefinitionsType[] ObjectDefinition {get; set;}
    }
}
