namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TrackCoordinatesForwardedProductionType : TrackCoordinatesType, ITrackCoordinatesForwardedProductionType
    {
        [System.Xml.Serialization.XmlElementAttribute("LoadKey", Order = 0)]
        public ulong[] LoadKey { get => loadKeyField; set { loadKeyField = value; RaisePropertyChanged(nameof(LoadKey)); } }

        private ulong[]					    	loadKeyField;
    }
}
