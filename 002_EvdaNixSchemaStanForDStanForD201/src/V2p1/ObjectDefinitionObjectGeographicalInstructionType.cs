namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionObjectGeographicalInstructionType : ObjectDefinitionType {
        
        private ModificationDateType objectModificationDateField;
        
        private string textToMachineField;
        
        private SubObjectDefinitionType[] subObjectField;
        
        private GeographicDirectiveObjectGeographicalInstructionType geographicDirectiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType ObjectModificationDate {
            get {
                return this.objectModificationDateField;
            }
            set {
                this.objectModificationDateField = value;
                this.RaisePropertyChanged("ObjectModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=2)]
        public SubObjectDefinitionType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GeographicDirectiveObjectGeographicalInstructionType GeographicDirective {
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
