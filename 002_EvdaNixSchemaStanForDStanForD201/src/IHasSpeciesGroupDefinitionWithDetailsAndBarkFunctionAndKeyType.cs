/*
 * Exposes species group definitions that include details, a bark function and a key.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasSpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType {

        ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] SpeciesGroupDefinition {get; set;}
    }
}
