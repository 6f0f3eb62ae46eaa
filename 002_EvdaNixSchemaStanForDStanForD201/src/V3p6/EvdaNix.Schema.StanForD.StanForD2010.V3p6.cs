namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    
    [System.Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LocationDefinitionType : CommonLocationDefinitionType, ILocationDefinitionType {
        
        private ModificationDateType modificationDateField;

        IModificationDateType ILocationDefinitionType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
