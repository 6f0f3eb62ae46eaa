using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardingObjectInstructionType: Serializer<ForwardingObjectInstructionType>,
        IForwardingObjectInstructionType,
        V3p0.IForwardingObjectInstructionType,
        EvdaNix.Schema.StanForD.StanForD2010.IForwardingObjectInstructionType,
        IMessageDocumentType,
        ISerializeableMessageDocumentType,
        IHasExtension,
        System.ComponentModel.INotifyPropertyChanged {
        
        [XmlAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingObjectInstruction_V3p1.xsd";
        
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
        
        private string versionField = "3.1";
        
        private System.DateTime versionDateField = new System.DateTime(2015, 2, 6);
        
        public ForwardingObjectInstructionType() {
            this.messageTypeField = MessageCategoryType.foi;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardingObjectInstructionHeader {
            get {
                return this.forwardingObjectInstructionHeaderField;
            }
            set {
                this.forwardingObjectInstructionHeaderField = value;
                RaisePropertyChanged("ForwardingObjectInstructionHeader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ObjectDefinitionForwardingObjectInstructionType ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order=2)]
        public LocationDefinitionType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                RaisePropertyChanged("LocationDefinition");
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

        public static ForwardingObjectInstructionType Deserialize(string path,
            bool doTransform = true,
            string version = null) => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(path);

        public static ForwardingObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform
            ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction)
            : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(data);

        public static ForwardingObjectInstructionType Deserialize(
            System.IO.Stream stream,
            bool doTransform = true,
            string version = null) => doTransform
            ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction)
            : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream);

        public static ForwardingObjectInstructionType Deserialize(
            System.Xml.XmlElement xmlElement,
            bool doTransform = true,
            string version = null) => doTransform
            ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction)
            : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(xmlElement);

        public static ForwardingObjectInstructionType DeserializeFromString(string data, 
            bool isBase64 = false, 
            bool doTransform = true, 
            string version = null) => doTransform
            ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction)
            : BaseSerializer<ForwardingObjectInstructionType>.DeserializeFromString(data, isBase64);

        internal static ForwardingObjectInstructionType DeserializeAndTransformFunction(
            System.IO.Stream stream,
            string version) {

            version = version ?? GetVersion(stream);
            if (version == "3.1") return BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream);

            return Transform.To(Common.ForwardingObjectInstructionType
                .Deserialize(stream, version));
        }

        IMessageHeaderType EvdaNix.Schema.StanForD.StanForD2010.IForwardingObjectInstructionType.ForwardingObjectInstructionHeader { 
            get => ForwardingObjectInstructionHeader;
            set => ForwardingObjectInstructionHeader = value as MessageHeaderType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType IForwardingObjectInstructionType.ObjectDefinition {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionForwardingObjectInstructionType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType V3p0.IForwardingObjectInstructionType.ObjectDefinition {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionForwardingObjectInstructionType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IForwardingObjectInstructionType.LocationDefinition {
            get => LocationDefinition;
            set => LocationDefinition = value as LocationDefinitionType[];
        }

        IMessageCategoryType IMessageDocumentType.messageType {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
    }
}
