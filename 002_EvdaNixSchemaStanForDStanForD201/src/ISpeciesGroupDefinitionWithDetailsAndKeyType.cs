namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ISpeciesGroupDefinitionWithDetailsAndKeyType : ISpeciesGroupDefinitionWithDetailsType {
    }
}
