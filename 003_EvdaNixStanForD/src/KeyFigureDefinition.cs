using System;
using System.Xml.Serialization;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Settings for the key figure calculations, read from xml by LoadKeyFigureDefinition. One
    /// entry per species.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "fagus.forest.SilviA")]
    [XmlRoot(Namespace = "fagus.forest.SilviA", IsNullable = false)]
    public class KeyFigureDefinition
    {
        [XmlElement("SpeciesKeyFigureDefinition")]
        public KeyFigureDefinitionSpeciesKeyFigureDefinition[] SpeciesKeyFigureDefinition { get; set; }
    }

    /// <summary>
    /// The product codes are comma separated lists of product user IDs.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "fagus.forest.SilviA")]
    public class KeyFigureDefinitionSpeciesKeyFigureDefinition
    {
        public string SpecieName { get; set; }
        public string SpeciesUserID { get; set; }
        public int WoodFaultDiameterLimit { get; set; }
        public string TimberProductCodes { get; set; }
        public string WoodFaultProductCodes { get; set; }
    }
}
