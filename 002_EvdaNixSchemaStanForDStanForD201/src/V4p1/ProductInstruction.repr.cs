namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ProductInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public partial class ProductInstructionType : Serializer<ProductInstructionType>, IProductInstructionType, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType productInstructionHeaderField;
        
        private ProductDefinitionProductInstructionType[] productDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private CoordinateReferenceSystemType coordinateReferenceSystemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ProductInstruction_V4p1.xsd";

        private string versionField = "4.1";
        private System.DateTime versionDateField = new System.DateTime(2025, 2, 5);

        public ProductInstructionType() {
            this.messageTypeField = MessageCategoryType.pin;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ProductInstructionHeader {
            get {
                return this.productInstructionHeaderField;
            }
            set {
                this.productInstructionHeaderField = value;
                this.RaisePropertyChanged("ProductInstructionHeader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionProductInstructionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CoordinateReferenceSystemType coordinateReferenceSystem {
            get {
                return this.coordinateReferenceSystemField;
            }
            set {
                this.coordinateReferenceSystemField = value;
                this.RaisePropertyChanged("coordinateReferenceSystem");
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public static ProductInstructionType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(path);

        public static ProductInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(data);

        public static ProductInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(stream);

        public static ProductInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(xmlElement);

        public static ProductInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<ProductInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.DeserializeFromString(data, isBase64);

        internal static ProductInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return version switch {
                "4.1" => BaseSerializer<ProductInstructionType>.Deserialize(stream),
                _ => Transform.To(Common.ProductInstructionType.Deserialize(stream, version))
            };
        }
        IExtensionType IHasExtension.Extension { 
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        IMessageCategoryType IMessageDocumentType.messageType { 
            get => Transform.To(messageType); 
            set => messageType = Transform.To(value);
        }


        IProductDefinitionProductInstructionType[] IProductInstructionType.ProductDefinition { 
            get => ProductDefinition;
            set => ProductDefinition = value as ProductDefinitionProductInstructionType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as ProductDefinitionProductInstructionType));
        }

        IMessageHeaderType IProductInstructionType.ProductInstructionHeader { 
            get => ProductInstructionHeader; 
            set => ProductInstructionHeader = value as MessageHeaderType;
        }
    }
}
