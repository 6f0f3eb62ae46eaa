namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType : ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, IHasSpeciesGroupKey {
    }
}
