/*
 * Holds a signature as a raw XmlElement tagged with its ISignatureCategoryType.
 */
using System.Xml.XPath;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
    public partial interface ISignatureType
    {

        System.Xml.XmlElement Any { get; set; }

        ISignatureCategoryType signatureCategory { get; set; }
    }
}
