namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionObjectGeographicalReportType : ObjectDefinitionType {
        
        private string objectKeyField;
        
        private ModificationDateType objectModificationDateField;
        
        private string textToMachineField;
        
        private string textFromMachineField;
        
        private SubObjectDefinitionMachineType[] subObjectField;
        
        private GeographicDirectiveObjectGeographicalReportType geographicDirectiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TextFromMachine {
            get {
                return this.textFromMachineField;
            }
            set {
                this.textFromMachineField = value;
                this.RaisePropertyChanged("TextFromMachine");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=4)]
        public SubObjectDefinitionMachineType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
