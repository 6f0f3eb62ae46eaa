namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    public enum CarrierAirRepairReasonCodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        Compressor,
        
        Valves,
        
        Pipes,
        
        [System.Xml.Serialization.XmlEnumAttribute("Anti-freeze (coolant) equipment")]
        Antifreezecoolantequipment,
        
        Miscellaneous,
        
        Cooling,
        
        CoolingDryer,
        
        Conditioner,
        
        Filter,
        
        Merger,
        
        Work,
    }
}
