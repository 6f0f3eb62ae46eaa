namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using EvdaNix.Schema.StanForD.StanForD2010;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ObjectInstructionType : Serializer<ObjectInstructionType>, IObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectInstructionType, System.ComponentModel.INotifyPropertyChanged {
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

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace= "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ObjectInstruction_V3p5.xsd";
        private string versionField = "3.5";
        
        public ObjectInstructionType() {
            this.messageTypeField = MessageCategoryType.oin;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ObjectInstructionHeader {
            get {
                return this.objectInstructionHeaderField;
            }
            set {
                this.objectInstructionHeaderField = value;
                this.RaisePropertyChanged("ObjectInstructionHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ObjectDefinitionObjectInstructionType ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order=2)]
        public DiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition {
            get {
                return this.diameterSectionDefinitionField;
            }
            set {
                this.diameterSectionDefinitionField = value;
                this.RaisePropertyChanged("DiameterSectionDefinition");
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

        private System.DateTime versionDateField = new System.DateTime(2019, 2, 7);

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public static ObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(path);

        public static ObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(data);

        public static ObjectInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(stream);
        
        public static ObjectInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.Deserialize(xmlElement);

        public static ObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ObjectInstructionType>.DeserializeFromString(data, isBase64);
        
        internal static ObjectInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return version == "3.5" ? BaseSerializer<ObjectInstructionType>.Deserialize(stream) : Transform.To(
                Common.ObjectInstructionType.Deserialize(stream, version));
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
        
        IObjectDefinitionObjectInstructionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectInstructionBase.ObjectDefinition {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionObjectInstructionType;
        }
        IDiameterSectionDefinitionObjectInstructionType [] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectInstructionBase.DiameterSectionDefinition {
            get => DiameterSectionDefinition;
            set => DiameterSectionDefinition = value as DiameterSectionDefinitionObjectInstructionType[];
        }
    }
}
