namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    public enum CarrierElectricalRepairReasonCodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        Alternator,
        
        Starter,
        
        Harnesses,
        
        [System.Xml.Serialization.XmlEnumAttribute("Electrical connection box")]
        Electricalconnectionbox,
        
        Instruments,
        
        [System.Xml.Serialization.XmlEnumAttribute("Working lights")]
        Workinglights,
        
        Controls,
        
        [System.Xml.Serialization.XmlEnumAttribute("Sensor(s)")]
        Sensors,
        
        Solenoide,
        
        [System.Xml.Serialization.XmlEnumAttribute("Chair equipment")]
        Chairequipment,
        
        [System.Xml.Serialization.XmlEnumAttribute("Communication equipment")]
        Communicationequipment,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fire extinguisher")]
        Fireextinguisher,
        
        Miscellaneous,
        
        Battery,
        
        Camera,
        
        OperatorComputer,
        
        Glitch,
        
        SignalGiver,
    }
}
