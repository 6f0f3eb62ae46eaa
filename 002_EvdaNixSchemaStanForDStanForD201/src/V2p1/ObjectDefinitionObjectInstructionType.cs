namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionObjectInstructionType : ObjectDefinitionType {
        
        private ModificationDateType objectModificationDateField;
        
        private string textToMachineField;
        
        private SubObjectDefinitionObjectInstructionType[] subObjectField;

        private UserIDType[] productUserIDField;

        private UserIDType[] diameterSectionUserIDField;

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
        public SubObjectDefinitionObjectInstructionType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=3)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order=4)]
        public UserIDType[] DiameterSectionUserID {
            get {
                return this.diameterSectionUserIDField;
            }
            set {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }
    }
}
