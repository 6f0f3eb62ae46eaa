namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DeliveryEstimationUnitType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
        Volumem3sob,
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
        Volumem3sub,
        
        [System.Xml.Serialization.XmlEnumAttribute("Green mass, kg")]
        Greenmasskg,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of logs")]
        Numberoflogs,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of loads")]
        Numberofloads,
        
        [System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
        Loosevolumem3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
        Solidvolumeincludingbarkbranchesandneedlesm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
        Solidvolumeofbundleslengthcrosssectionalaream3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of bundles")]
        Numberofbundles,
        
        cubicmeterwobn,
        
        cubicmeterwoobn,
        
        metricton,
        
        meter,
        
        squaremetere,
        
        unit,
        
        orest,
        
        Sortiment,
        
        Fastm,
        
        Ustm,
        
        Terrasse,
        
        Traversal,
        
        KuvertVirke,
    }
}
