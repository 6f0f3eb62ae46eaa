namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BarkFunctionCategoryType {
        
        None,
        
        [System.Xml.Serialization.XmlEnumAttribute("Swedish Zacco")]
        SwedishZacco,
        
        German,
        
        [System.Xml.Serialization.XmlEnumAttribute("Skogforsk 2004, Scots pine")]
        Skogforsk2004Scotspine,
        
        [System.Xml.Serialization.XmlEnumAttribute("Skogforsk 2004, Norway spruce")]
        Skogforsk2004Norwayspruce,
        
        BokalderType,
        
        DanishType,
        
        EstonianType,
        
        Item0,
        
        Item1,
        
        Item2,
        
        Item3,
        
        Item4,
        
        constant,
        
        loggingTools,
        
        Barkreduktion,
        
        Rotröta,
        
        Topptorka,
        
        Brockighet,
        
        Aska,
    }
}
