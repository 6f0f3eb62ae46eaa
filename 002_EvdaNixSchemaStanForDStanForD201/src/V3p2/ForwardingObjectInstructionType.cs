namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardingObjectInstructionType : Serializer<ForwardingObjectInstructionType>, V3p0.IForwardingObjectInstructionType, IForwardingObjectInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType forwardingObjectInstructionHeaderField;
        
        private ObjectDefinitionForwardingObjectInstructionType objectDefinitionField;
        
        private LocationDefinitionType[] locationDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingObjectInstruction_V3p2.xsd";
        
        private string versionField = "3.2";
        
        private System.DateTime versionDateField = new System.DateTime(2016, 2, 4);
        
        public ForwardingObjectInstructionType() {
            this.messageTypeField = MessageCategoryType.foi;
        }

        public static new ForwardingObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : 
                BaseSerializer<ForwardingObjectInstructionType>.Deserialize(path);

        public static new ForwardingObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : 
                BaseSerializer<ForwardingObjectInstructionType>.Deserialize(data);

        public static new ForwardingObjectInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : 
                BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream);

        public static new ForwardingObjectInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : 
                BaseSerializer<ForwardingObjectInstructionType>.Deserialize(xmlElement);

        public static new ForwardingObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : 
                BaseSerializer<ForwardingObjectInstructionType>.DeserializeFromString(data, isBase64);

        internal static ForwardingObjectInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return version == "3.2" ?
                BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream) :
                Common.ForwardingObjectInstructionType.Deserialize(stream, version).To();
        }

        IMessageHeaderType IForwardingObjectInstructionType.ForwardingObjectInstructionHeader {
            get => ForwardingObjectInstructionHeader;
            set => ForwardingObjectInstructionHeader = value as MessageHeaderType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardingObjectInstructionHeader {
            get {
                return this.forwardingObjectInstructionHeaderField;
            }
            set {
                this.forwardingObjectInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingObjectInstructionHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ObjectDefinitionForwardingObjectInstructionType ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order=2)]
        public LocationDefinitionType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                this.RaisePropertyChanged("LocationDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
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

        StanForD2010.IMessageCategoryType StanForD2010.IMessageDocumentType.messageType {
            get => messageType.To();
            set => messageType = value.To();
        }

        IObjectDefinitionForwardingObjectInstructionType V3p0.IForwardingObjectInstructionType.ObjectDefinition {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionForwardingObjectInstructionType;
        }

        ILocationDefinitionType[] IForwardingObjectInstructionType.LocationDefinition {
            get => LocationDefinition;
            set => LocationDefinition = value as LocationDefinitionType[];
        }

        StanForD2010.IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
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
