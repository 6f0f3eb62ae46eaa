namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IObjectDefinitionForwardingObjectInstructionType : IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject {
    }
}
