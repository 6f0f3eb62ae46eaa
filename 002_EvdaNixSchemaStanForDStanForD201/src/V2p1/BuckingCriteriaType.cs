namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BuckingCriteriaType {
        
        [System.Xml.Serialization.XmlEnumAttribute("No limit")]
        Nolimit,
        
        [System.Xml.Serialization.XmlEnumAttribute("Forbidden to buck the log even manually")]
        Forbiddentobuckthelogevenmanually,
        
        [System.Xml.Serialization.XmlEnumAttribute("The log is excluded from apportionment bucking,only bucking according to value allowed")]
        Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Only logs bucked manually allowed")]
        Onlylogsbuckedmanuallyallowed,
        
        Undefined,
        
        Item000,
        
        buckingCriteriaBuckingLayer,
        
        buckingCriteriaDiameterButt,
        
        buckingCriteriaDiameterTop,
        
        buckingCriteriaDiameterMiddle,
        
        DefSeg,
        
        NonDefSeg,
        
        NormSeg,
        
        PrefSeg,
        
        ACCUMULATED,
        
        NO_VOLUME,
        
        PROHIBITED_CELL,
        
        OVERRIDE_CUT,
    }
}
