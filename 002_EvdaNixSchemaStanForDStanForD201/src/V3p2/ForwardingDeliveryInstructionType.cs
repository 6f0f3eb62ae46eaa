namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingDeliveryInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardingDeliveryInstructionType : Serializer<ForwardingDeliveryInstructionType>, IForwardingDeliveryInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType forwardingDeliveryInstructionHeaderField;
        
        private CommonSpeciesGroupDefinitionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionForwardingDeliveryInstructionType[] productDefinitionField;
        
        private DeliveryDefinitionForwardingDeliveryInstructionType[] deliveryDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V3p2.xsd";
        
        private string versionField = "3.2";
        
        private System.DateTime versionDateField = new System.DateTime(2016, 2, 4);
        
        public ForwardingDeliveryInstructionType() {
            this.messageTypeField = MessageCategoryType.fdi;
        }

        public static new ForwardingDeliveryInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ?
                StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) :
                BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(data);

        public static new ForwardingDeliveryInstructionType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ?
                StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) :
                BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(path);

        public static new ForwardingDeliveryInstructionType Deserialize(System.IO.Stream inStream, bool doTransform = true, string version = null) =>
            doTransform ?
                StanForD2010.MessageDocumentType.Deserialize(inStream, version, DeserializeAndTransformFunction) :
                BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(inStream);

        public static new ForwardingDeliveryInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ?
                StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) :
                BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(xmlElement);

        public static new ForwardingDeliveryInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ?
                StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) :
                BaseSerializer<ForwardingDeliveryInstructionType>.DeserializeFromString(data, isBase64);

        internal static ForwardingDeliveryInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return version == "3.2" ?
                BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(stream) :
                Common.ForwardingDeliveryInstructionType.Deserialize(stream, version).To();
        }

        IMessageHeaderType IForwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader {
            get => ForwardingDeliveryInstructionHeader;
            set => ForwardingDeliveryInstructionHeader = value as MessageHeaderType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader {
            get {
                return this.forwardingDeliveryInstructionHeaderField;
            }
            set {
                this.forwardingDeliveryInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }

        ICommonSpeciesGroupDefinitionType[] IForwardingDeliveryInstructionType.SpeciesGroupDefinition {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as CommonSpeciesGroupDefinitionType[];
        }

        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=1)]
        public CommonSpeciesGroupDefinitionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        IProductDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.ProductDefinition {
            get => ProductDefinition;
            set => ProductDefinition = value as ProductDefinitionForwardingDeliveryInstructionType[];
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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

        StanForD2010.IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        IDeliveryDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.DeliveryDefinition {
            get => DeliveryDefinition;
            set => DeliveryDefinition = value as DeliveryDefinitionForwardingDeliveryInstructionType[];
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
