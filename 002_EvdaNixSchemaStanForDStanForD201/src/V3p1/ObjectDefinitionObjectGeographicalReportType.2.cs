namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionObjectGeographicalReportType : ObjectDefinitionMachineType {
        
        private string textToMachineField;
        
        private GeographicDirectiveObjectGeographicalReportType geographicDirectiveField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TextToMachine {
            get {
                return this.textToMachineField;
            }
            set {
                this.textToMachineField = value;
                this.RaisePropertyChanged("TextToMachine");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GeographicDirectiveObjectGeographicalReportType GeographicDirective {
            get {
                return this.geographicDirectiveField;
            }
            set {
                this.geographicDirectiveField = value;
                this.RaisePropertyChanged("GeographicDirective");
            }
        }
    }
}
