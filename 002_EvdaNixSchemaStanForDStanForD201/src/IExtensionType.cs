/*
 * Holds arbitrary XML elements in the Any array.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IExtensionType {
        System.Xml.XmlElement[] Any {get; set;}
    }
}
