using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.Common;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ProductInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ProductInstructionType : Serializer<ProductInstructionType>, IProductInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {

        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ProductInstruction_V3p0.xsd";
        private MessageHeaderType productInstructionHeaderField;

        private ProductDefinitionProductInstructionType[] productDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        private string versionField = "3.0";

        private System.DateTime versionDateField = new System.DateTime(2014, 2, 6);

        public ProductInstructionType()
        {
            this.messageTypeField = MessageCategoryType.pin;
        }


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

        public static ProductInstructionType Deserialize(string path, bool doTransform = true, string version = null)
        {
            return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(path);
        }

        public static ProductInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
        {
            return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(data);
        }

        public static ProductInstructionType Deserialize(Stream stream, bool doTransform = true, string version = null)
        {
            return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(stream);
        }

        public static ProductInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null)
        {
            return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ProductInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.Deserialize(xmlElement);
        }

        public static ProductInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
        {
            return doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<ProductInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ProductInstructionType>.DeserializeFromString(data, isBase64);
        }

        internal static ProductInstructionType DeserializeAndTransformFunction(Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream);
            return version == "3.0" ? BaseSerializer<ProductInstructionType>.Deserialize(stream) : Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.ProductInstructionType.Deserialize(stream, version));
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
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension 
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
