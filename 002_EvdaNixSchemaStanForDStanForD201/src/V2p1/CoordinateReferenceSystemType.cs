namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CoordinateReferenceSystemType {

        WGS84,

        unknown,

        ED50,
    }
}
