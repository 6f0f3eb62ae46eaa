namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    public enum CarrierHydraulicsRepairReasonCodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        Pump,
        
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic motor")]
        Hydraulicmotor,
        
        [System.Xml.Serialization.XmlEnumAttribute("Hose (pipe)")]
        Hosepipe,
        
        Valves,
        
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic cylinders")]
        Hydrauliccylinders,
        
        Controls,
        
        Filter,
        
        Miscellaneous,
        
        GenaralWork,
        
        Leakage,
        
        NotificationScrew,
        
        Oil,
        
        OtherWorkchangeOilCleaningFilterChanging,
    }
}
