namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionForwardedProductionType : CommonSpeciesGroupDefinitionType, ISpeciesGroupDefinitionForwardedProductionType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong SpeciesGroupKey { get => speciesGroupKeyField; set { speciesGroupKeyField = value; RaisePropertyChanged(nameof(SpeciesGroupKey)); } }

        private ulong                   speciesGroupKeyField;
    }
}
