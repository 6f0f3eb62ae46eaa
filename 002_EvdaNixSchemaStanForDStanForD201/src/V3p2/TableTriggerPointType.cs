namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum TableTriggerPointType {
        
        /// <remarks/>
        Unknown,
    }
}
