namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ISpeciesGroupDefinitionForwardedProductionType : ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, IHasSpeciesGroupKey {
    }
}
