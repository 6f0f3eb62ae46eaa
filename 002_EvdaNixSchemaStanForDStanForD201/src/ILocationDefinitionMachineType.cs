namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface ILocationDefinitionMachineType : ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, IHasLocationKey, IHasObjectKey, IHasSubObjectKey {
    }
}
