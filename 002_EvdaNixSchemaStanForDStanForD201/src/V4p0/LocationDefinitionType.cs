namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LocationDefinitionType : CommonLocationDefinitionType, ILocationDefinitionType {
        
        private ModificationDateType modificationDateField;

        StanForD2010.IModificationDateType StanForD2010.ILocationDefinitionType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        
        [XmlElement(Order=0)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
    }
}
