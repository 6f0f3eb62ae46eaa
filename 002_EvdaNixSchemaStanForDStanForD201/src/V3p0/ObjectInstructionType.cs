namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ObjectInstructionType: Serializer<ObjectInstructionType>,
        IObjectInstructionType,
        EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType,
        IMessageDocumentType,
        ISerializeableMessageDocumentType,
        EvdaNix.Schema.StanForD.StanForD2010.IHasExtension,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectInstructionBase,
        IObjectInstructionBase,
        System.ComponentModel.INotifyPropertyChanged {
        IObjectDefinitionObjectInstructionType IObjectInstructionType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionObjectInstructionType; }

        
        [XmlAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ObjectInstruction_V3p0.xsd";
        
        private MessageHeaderType objectInstructionHeaderField;
        
        private ObjectDefinitionObjectInstructionType objectDefinitionField;
        
        private DiameterSectionDefinitionObjectInstructionType[] diameterSectionDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "3.0";
        
        private System.DateTime versionDateField = new System.DateTime(2014, 2, 6);
        
        public ObjectInstructionType() {
            this.messageTypeField = MessageCategoryType.oin;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ObjectInstructionHeader {
            get {
                return this.objectInstructionHeaderField;
            }
            set {
                this.objectInstructionHeaderField = value;
                RaisePropertyChanged("ObjectInstructionHeader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ObjectDefinitionObjectInstructionType ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order=2)]
        public DiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition {
            get {
                return this.diameterSectionDefinitionField;
            }
            set {
                this.diameterSectionDefinitionField = value;
                RaisePropertyChanged("DiameterSectionDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                RaisePropertyChanged("Extension");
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
                RaisePropertyChanged("messageType");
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
                RaisePropertyChanged("areaUnit");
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
                RaisePropertyChanged("diameterUnit");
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
                RaisePropertyChanged("lengthUnit");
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
                RaisePropertyChanged("volumeUnit");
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
                RaisePropertyChanged("weightUnit");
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
                RaisePropertyChanged("version");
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
                RaisePropertyChanged("versionDate");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public static ObjectInstructionType Deserialize(string path,
            bool doTransform = true,
            string version = null) => doTransform 
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<ObjectInstructionType>.Deserialize(path);
        
        public static ObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction)
            : BaseSerializer<ObjectInstructionType>.Deserialize(data);

        public static ObjectInstructionType Deserialize(
            System.IO.Stream stream,
            bool doTransform = true,
            string version = null) => doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction)
            : BaseSerializer<ObjectInstructionType>.Deserialize(stream);

        public static ObjectInstructionType Deserialize(
            System.Xml.XmlElement xmlElement,
            bool doTransform = true,
            string version = null) => doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction)
            : BaseSerializer<ObjectInstructionType>.Deserialize(xmlElement);

        public static ObjectInstructionType DeserializeFromString(string data, 
            bool isBase64 = false, 
            bool doTransform = true, 
            string version = null) => doTransform
            ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction)
            : BaseSerializer<ObjectInstructionType>.DeserializeFromString(data, isBase64);

        internal static ObjectInstructionType DeserializeAndTransformFunction(
            System.IO.Stream stream,
            string version) {
            version = version ?? Serializer.GetVersion(stream);

            if (version == "3.0") return BaseSerializer<ObjectInstructionType>.Deserialize(stream);

            return Transform.To(Common.ObjectInstructionType.Deserialize(stream, version));
        }

        IMessageHeaderType EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType.ObjectInstructionHeader {
            get => ObjectInstructionHeader;
            set => ObjectInstructionHeader = value as MessageHeaderType;
        }

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(messageType); set => messageType = Transform.To(value); }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        IDiameterSectionDefinitionObjectInstructionType[] V2p1.IObjectInstructionBase.DiameterSectionDefinition { 
            get => DiameterSectionDefinition;
            set => DiameterSectionDefinition = value as DiameterSectionDefinitionObjectInstructionType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionObjectInstructionType IObjectInstructionBase.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionObjectInstructionType; }
    }
}
