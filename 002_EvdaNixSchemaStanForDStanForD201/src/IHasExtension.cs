/*
 * Gives the implementing type an Extension object; message documents and definitions inherit it.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHasExtension {
        IExtensionType Extension {get; set;}
    }
}
