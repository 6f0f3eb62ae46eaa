namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ProductInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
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

        private string versionField = "4.0";

        private System.DateTime versionDateField = new System.DateTime(2022, 8, 15);

        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType ProductInstructionHeader {
            get {
                return this.productInstructionHeaderField;
            }
            set {
                this.productInstructionHeaderField = value;
                this.RaisePropertyChanged("ProductInstructionHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order = 1)]
        public ProductDefinitionProductInstructionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ProductInstruction_V4p0.xsd";

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        IMessageCategoryType IMessageDocumentType.messageType {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }

        StanForD2010.IProductDefinitionProductInstructionType[] IProductInstructionType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionProductInstructionType[]; }

        IMessageHeaderType IProductInstructionType.ProductInstructionHeader { get => ProductInstructionHeader; set => ProductInstructionHeader = value as MessageHeaderType; }

        public ProductInstructionType() {
            this.messageTypeField = MessageCategoryType.pin;
        }

        public static ProductInstructionType Deserialize(string path, bool doTransform = true,
            string version = default)
            => doTransform switch {
                true => StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(path, version, DeserializeAndTransformFunction),
                false => BaseSerializer<ProductInstructionType>.Deserialize(path),
            };

        public static ProductInstructionType Deserialize(byte[] data, bool doTransform = true,
            string version = default)
            => doTransform switch {
                true => StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(data, version, DeserializeAndTransformFunction),
                false => BaseSerializer<ProductInstructionType>.Deserialize(data),
            };

        public static ProductInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true,
            string version = default)
            => doTransform switch {
                true => StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(stream, version, DeserializeAndTransformFunction),
                false => BaseSerializer<ProductInstructionType>.Deserialize(stream),
            };

        public static ProductInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true,
            string version = default)
            => doTransform switch {
                true => StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(xmlElement, version, DeserializeAndTransformFunction),
                false => BaseSerializer<ProductInstructionType>.Deserialize(xmlElement),
            };

        public static ProductInstructionType DeserializeFromString(string data, bool isBase64 = default, bool doTransform = true,
            string version = default)
            => doTransform switch {
                true => StanForD2010.MessageDocumentType.DeserializeFromString<ProductInstructionType>(data, isBase64, version, DeserializeAndTransformFunction),
                false => BaseSerializer<ProductInstructionType>.DeserializeFromString(data, isBase64),
            };

        internal static new ProductInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version ??= GetVersion(stream);
            return version switch {
                "4.0" => BaseSerializer<ProductInstructionType>.Deserialize(stream),
                _ => Transform.To(Common.ProductInstructionType.Deserialize(stream, version)),
            };
        }

    }
}
