namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IClassifiedProductDefinitionMachineType : IProductDefinitionItemType, ICommonProductDefinitionType, IProductDefinitionWithCommonDetailsType, IProductDefinitionMachineHarvestedProductionItemType, IProductDefinitionMachineForwardedProductionItemType, IClassifiedProductDefinitionMachineTotalHarvestedProductionType, IClassifiedProductDefinitionMachineHarvestingQualityControlType {
    }
}
