/*
 * Exposes species group definitions that include details and a key.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasSpeciesGroupDefinitionWithDetailsAndKeyType {
        
        ISpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {get; set;}
    }
}
