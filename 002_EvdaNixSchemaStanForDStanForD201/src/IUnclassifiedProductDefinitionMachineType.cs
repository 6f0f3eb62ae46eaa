namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IUnclassifiedProductDefinitionMachineType : IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IProductDefinitionMachineForwardedProductionItemType, IProductDefinitionMachineHarvestedProductionItemType, IProductDefinitionMachineHarvestingQualityControlItemType, IProductDefinitionMachineTotalHarvestedProductionTypeItem {
    }
}
