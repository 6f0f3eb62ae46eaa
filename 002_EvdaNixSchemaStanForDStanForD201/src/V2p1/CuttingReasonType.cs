namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CuttingReasonType {
        
        Automatic,
        
        Decay,
        
        Damage,
        
        Crook,
        
        Sweep,
        
        [System.Xml.Serialization.XmlEnumAttribute("Grade break")]
        Gradebreak,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pulpwood grade")]
        Pulpwoodgrade,
        
        [System.Xml.Serialization.XmlEnumAttribute("Top break")]
        Topbreak,
        
        Spinning,
        
        [System.Xml.Serialization.XmlEnumAttribute("Other manual")]
        Othermanual,
        
        defect,
        
        firmness,
        
        normal,
        
        quality,
        
        secondClass,
        
        size,
    }
}
