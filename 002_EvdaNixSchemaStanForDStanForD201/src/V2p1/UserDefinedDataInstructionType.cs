#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("UserDefinedDataInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public partial class UserDefinedDataInstructionType : Serializer<UserDefinedDataInstructionType>, IMessageDocumentType, ISerializeableMessageDocumentType, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 UserDefinedDataInstruction_V2p1.xsd";
        
        private MessageHeaderType userDefinedDataInstructionHeaderField;
        
        private DataTableGroupDefinitionType[] userDefinedDataDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "2.1";
        
        private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);
        
        private bool versionDateFieldSpecified = true;

        public UserDefinedDataInstructionType() {
            this.messageTypeField = MessageCategoryType.udi;
        }

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => messageType.To();
            set => messageType = value.To();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType UserDefinedDataInstructionHeader {
            get {
                return this.userDefinedDataInstructionHeaderField;
            }
            set {
                this.userDefinedDataInstructionHeaderField = value;
                this.RaisePropertyChanged("UserDefinedDataInstructionHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroupDefinition", IsNullable=false)]
        public DataTableGroupDefinitionType[] UserDefinedDataDefinition {
            get {
                return this.userDefinedDataDefinitionField;
            }
            set {
                this.userDefinedDataDefinitionField = value;
                this.RaisePropertyChanged("UserDefinedDataDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionDateSpecified {
            get {
                return this.versionDateFieldSpecified;
            }
            set {
                this.versionDateFieldSpecified = value;
                this.RaisePropertyChanged("versionDateSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
