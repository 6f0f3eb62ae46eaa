namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DeliveryEstimationMethodType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Manual estimation by operator")]
        Manualestimationbyoperator,
        
        Scale,
        
        [System.Xml.Serialization.XmlEnumAttribute("Estimation through Harvested Production message")]
        EstimationthroughHarvestedProductionmessage,
        
        Other,
        
        bilevel,
        
        regional,
        
        punktum,
        
        load,
        
        OverEstimatedByOperator,
        
        UnderEstimatedByOperator,
        
        VerifiedByScalingReport,
    }
}
