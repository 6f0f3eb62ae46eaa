namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IObjectDefinitionObjectInstructionType : IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject {
    }
}
