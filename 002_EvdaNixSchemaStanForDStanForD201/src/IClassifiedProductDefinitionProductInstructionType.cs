namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IClassifiedProductDefinitionProductInstructionType : IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID {
    }
}
