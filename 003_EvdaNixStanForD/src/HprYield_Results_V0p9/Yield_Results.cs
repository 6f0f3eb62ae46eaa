namespace EvdaNix.StanForD.HprYield_Results_V0p9
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public enum AgencyType
    {
        Buyer = 0,
        ForestOwner = 1,
        LoggingContractor = 2,
        LoggingOrganisation = 3,
        MachineOwner = 4,
        Other = 5,
        Seller = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public enum ExtensionActionType
    {
        Copy = 0,
        Ignore = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:skogforsk:stanford2010")]
    public enum hprYieldResultsProductClassesTypeProductClassCategory
    {
        Timber = 0,
        [System.Xml.Serialization.XmlEnumAttribute("Stem defect")]
        Stemdefect = 1,
        Other = 2,
    }
}
