namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ObjectInstructionType : Serializer<ObjectInstructionType>, Schema.StanForD.StanForD2010.V3p0.IObjectInstructionType, IObjectInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, Schema.StanForD.StanForD2010.V2p1.IObjectInstructionBase, Schema.StanForD.StanForD2010.V3p0.IObjectInstructionBase, System.ComponentModel.INotifyPropertyChanged {
        V3p0.IObjectDefinitionObjectInstructionType V3p0.IObjectInstructionType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionObjectInstructionType; }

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

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ObjectInstruction_V3p1.xsd";
        
        private string versionField = "3.1";
        private System.DateTime versionDateField = new System.DateTime(2015, 2, 6);

        public ObjectInstructionType() {
            this.messageTypeField = MessageCategoryType.oin;
        }

        public static ObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(path);
        }
        public static ObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(data);
        }
        public static ObjectInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(stream);
        }
        public static ObjectInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(xmlElement);
        }

        public static ObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.DeserializeFromString(data, isBase64);
        }
        
        internal static ObjectInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            if(version == null) version = GetVersion(stream);

            return version == "3.1" ?
                BaseSerializer<ObjectInstructionType>.Deserialize(stream) :
                Transform.To(Common.ObjectInstructionType.Deserialize(stream, version));
        }

        IMessageHeaderType IObjectInstructionType.ObjectInstructionHeader {
            get => ObjectInstructionHeader;
            set => ObjectInstructionHeader = value as MessageHeaderType;
        }

        IMessageCategoryType IMessageDocumentType.messageType {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }


        IDiameterSectionDefinitionObjectInstructionType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectInstructionBase.DiameterSectionDefinition
        {
            get => DiameterSectionDefinition;
            set => DiameterSectionDefinition = value as DiameterSectionDefinitionObjectInstructionType[];
        }

        IObjectDefinitionObjectInstructionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectInstructionBase.ObjectDefinition
        {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionObjectInstructionType;
        }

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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
