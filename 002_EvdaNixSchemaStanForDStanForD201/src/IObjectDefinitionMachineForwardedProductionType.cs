namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IObjectDefinitionMachineForwardedProductionType : IObjectDefinitionMachineType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, IHasObjectKey {
    }
}
