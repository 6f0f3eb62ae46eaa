using System;
using System.IO;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ProductInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class ProductInstructionType : Serializer<ProductInstructionType>, IProductInstructionType, System.ComponentModel.INotifyPropertyChanged
    {
        private MessageHeaderType productInstructionHeaderField;

        private ProductDefinitionProductInstructionType[] productDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ProductInstruction_V3p6.xsd";

        private string versionField = "3.6";

        private System.DateTime versionDateField = new System.DateTime(2020, 2, 7);

        public ProductInstructionType()
        {
            messageTypeField = MessageCategoryType.pin;
        }

        public static ProductInstructionType Deserialize(string path, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(path);
        }

        public static ProductInstructionType Deserialize(Byte[] data, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(data);
        }

        public static ProductInstructionType Deserialize(Stream stream, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(stream);
        }

        public static ProductInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(xmlElement);
        }

        public static ProductInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
        {
            return doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.DeserializeFromString(data, isBase64);
        }

        internal static ProductInstructionType DeserializeAndTransformFunction(Stream stream, string version)
        {
            if (version == null) version = Serializer.GetVersion(stream);
            return version == "3.6" ? BaseSerializer<ProductInstructionType>.Deserialize(stream) : Transform.To(Common.ProductInstructionType.Deserialize(stream, version));
        }

        #region Explicit implementation

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        IMessageHeaderType IProductInstructionType.ProductInstructionHeader
        {
            get => ProductInstructionHeader;
            set => ProductInstructionHeader = value as MessageHeaderType;
        }

        IProductDefinitionProductInstructionType[] IProductInstructionType.ProductDefinition
        {
            get => ProductDefinition;
            set => ProductDefinition = value as ProductDefinitionProductInstructionType[];
        }

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => this.messageType.To();
            set => this.messageType = value.To();
        }
        #endregion

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType ProductInstructionHeader
        {
            get
            {
                return this.productInstructionHeaderField;
            }
            set
            {
                this.productInstructionHeaderField = value;
                this.RaisePropertyChanged("ProductInstructionHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order = 1)]
        public ProductDefinitionProductInstructionType[] ProductDefinition
        {
            get
            {
                return this.productDefinitionField;
            }
            set
            {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType
        {
            get
            {
                return this.messageTypeField;
            }
            set
            {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit
        {
            get
            {
                return this.areaUnitField;
            }
            set
            {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit
        {
            get
            {
                return this.diameterUnitField;
            }
            set
            {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit
        {
            get
            {
                return this.lengthUnitField;
            }
            set
            {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit
        {
            get
            {
                return this.volumeUnitField;
            }
            set
            {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit
        {
            get
            {
                return this.weightUnitField;
            }
            set
            {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime versionDate
        {
            get
            {
                return this.versionDateField;
            }
            set
            {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
