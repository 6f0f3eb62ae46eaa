namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [XmlRootAttribute("ObjectGeographicalInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ObjectGeographicalInstructionType : Serializer<ObjectGeographicalInstructionType>, IMessageDocumentType, ISerializeableMessageDocumentType, INotifyPropertyChanged {
        [XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ObjectGeographicalInstruction_V3p5.xsd";
        
        private MessageHeaderType objectGeographicalInstructionHeaderField;
        
        private ObjectDefinitionObjectGeographicalInstructionType objectDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "3.5";
        
        private DateTime versionDateField = new DateTime(2019, 2, 7);

        public ObjectGeographicalInstructionType() {
            this.messageTypeField = MessageCategoryType.ogi;
        }

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(messageType); set => messageType = Transform.To(value); }

        [XmlElementAttribute(Order=0)]
        public MessageHeaderType ObjectGeographicalInstructionHeader {
            get {
                return this.objectGeographicalInstructionHeaderField;
            }
            set {
                this.objectGeographicalInstructionHeaderField = value;
                this.RaisePropertyChanged("ObjectGeographicalInstructionHeader");
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public ObjectDefinitionObjectGeographicalInstructionType ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }
        
        [XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        [XmlAttributeAttribute(DataType="date")]
        public DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
