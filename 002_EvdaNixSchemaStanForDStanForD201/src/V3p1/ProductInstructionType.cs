namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ProductInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductInstructionType : Serializer<ProductInstructionType>, IProductInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        private MessageHeaderType productInstructionHeaderField;
        
        private ProductDefinitionProductInstructionType[] productDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ProductInstruction_V3p1.xsd";
        
        private string versionField = "3.1";
        private System.DateTime versionDateField = new System.DateTime(2015, 2, 6);

        public ProductInstructionType() {
            this.messageTypeField = MessageCategoryType.pin;
        }

        public static ProductInstructionType Deserialize(string path, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(path);
        }
        public static ProductInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(data);
        }
        public static ProductInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(stream);
        }
        public static ProductInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(xmlElement);
        }

        public static ProductInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) {
            return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.DeserializeFromString(data, isBase64);
        }
        
        internal static ProductInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            if(version == null) version = GetVersion(stream);

            return version == "3.1" ?
                BaseSerializer<ProductInstructionType>.Deserialize(stream) :
                Transform.To(Common.ProductInstructionType.Deserialize(stream, version));
        }

        IProductDefinitionProductInstructionType[] IProductInstructionType.ProductDefinition {
            get => ProductDefinition;
            set => ProductDefinition = value as ProductDefinitionProductInstructionType[];
        }

        IMessageHeaderType IProductInstructionType.ProductInstructionHeader {
            get => ProductInstructionHeader;
            set => ProductInstructionHeader = value as MessageHeaderType;
        }

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        IMessageCategoryType IMessageDocumentType.messageType {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ProductInstructionHeader {
            get {
                return this.productInstructionHeaderField;
            }
            set {
                this.productInstructionHeaderField = value;
                RaisePropertyChanged("ProductInstructionHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionProductInstructionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                RaisePropertyChanged("ProductDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
