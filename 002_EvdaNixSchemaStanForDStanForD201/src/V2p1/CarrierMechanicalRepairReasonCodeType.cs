namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    public enum CarrierMechanicalRepairReasonCodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        Frame,
        
        [System.Xml.Serialization.XmlEnumAttribute("Hitch, oscillation joint")]
        Hitchoscillationjoint,
        
        [System.Xml.Serialization.XmlEnumAttribute("Front axle")]
        Frontaxle,
        
        [System.Xml.Serialization.XmlEnumAttribute("Rear axle")]
        Rearaxle,
        
        Bogies,
        
        [System.Xml.Serialization.XmlEnumAttribute("Tracks and chains")]
        Tracksandchains,
        
        [System.Xml.Serialization.XmlEnumAttribute("Brake system")]
        Brakesystem,
        
        [System.Xml.Serialization.XmlEnumAttribute("Diesel engine")]
        Dieselengine,
        
        Gearbox,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fuel system")]
        Fuelsystem,
        
        Cab,
        
        Seat,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fire extinguisher")]
        Fireextinguisher,
        
        Miscellaneous,
        
        Body,
        
        Bars,
        
        Buffer,
        
        Window,
        
        DamagaWiper,
        
        Hand,
        
        Plate,
        
        Wheels,
        
        Saft,
        
        SlewingGear,
    }
}
