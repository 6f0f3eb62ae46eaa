namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ControlLogDiameterCategoryType {
        
        ub,
        
        ob,
    }
}
