namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MeasurerType : ContactInformationType {
        
        private AuditorCategoryType auditorCategoryField;
        
        private bool auditorCategoryFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AuditorCategoryType auditorCategory {
            get {
                return this.auditorCategoryField;
            }
            set {
                this.auditorCategoryField = value;
                this.RaisePropertyChanged("auditorCategory");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auditorCategorySpecified {
            get {
                return this.auditorCategoryFieldSpecified;
            }
            set {
                this.auditorCategoryFieldSpecified = value;
                this.RaisePropertyChanged("auditorCategorySpecified");
            }
        }
    }
}
