using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AgencyType {
        
        Buyer,
        
        ForestOwner,
        
        LoggingContractor,
        
        LoggingOrganisation,
        
        MachineOwner,
        
        Other,
        
        Seller,
        
        AKD,
        
        AKDEnt,
        
        AlmunteBeteendeAB,
        
        Elmia,
        
        FTG,
        
        ODling,
        
        SingoScandinavia,
        
        Unknown,
        
        undefined,
    }
}
