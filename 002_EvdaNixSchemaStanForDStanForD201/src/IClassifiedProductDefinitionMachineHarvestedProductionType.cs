namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IClassifiedProductDefinitionMachineHarvestedProductionType : IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID, IHasSpeciesGroupKey, IProductDefinitionMachineHarvestedProductionItemType {
    }
}
