/*
 * Exposes an array of machine object definitions on the implementing type.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasObjectDefinitionMachineType {
        IObjectDefinitionMachineType[] ObjectDefinition {get; set;}
    }
}
