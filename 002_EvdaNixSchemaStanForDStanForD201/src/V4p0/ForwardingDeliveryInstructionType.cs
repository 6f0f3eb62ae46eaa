using System;
using System.IO;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	[System.Xml.Serialization.XmlRootAttribute("ForwardingDeliveryInstruction", Namespace= "urn:skogforsk:stanford2010", IsNullable=false)]
	public class ForwardingDeliveryInstructionType: Serializer<ForwardingDeliveryInstructionType>, IForwardingDeliveryInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {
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
        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        #region Deserialize

        public static new ForwardingDeliveryInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(data, version, (Stream stream, string versionString) => DeserializeAndTransformFunction(stream, versionString))
            : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(data);

        public static new ForwardingDeliveryInstructionType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(path, version, (Stream stream, string versionString) => DeserializeAndTransformFunction(stream, versionString))
            : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(path);

        public static new ForwardingDeliveryInstructionType Deserialize(Stream inStream, bool doTransform = true, string version = null)
            => doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(inStream, version, (Stream stream, string versionString) => DeserializeAndTransformFunction(stream, versionString))
            : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(inStream);

        public static new ForwardingDeliveryInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(xmlElement, version, (Stream stream, string versionString) => DeserializeAndTransformFunction(stream, versionString))
            : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(xmlElement);

        public static new ForwardingDeliveryInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform
            ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingDeliveryInstructionType>(data, isBase64, version, (Stream stream, string versionString) => DeserializeAndTransformFunction(stream, versionString))
            : BaseSerializer<ForwardingDeliveryInstructionType>.DeserializeFromString(data, isBase64);

        internal static ForwardingDeliveryInstructionType DeserializeAndTransformFunction(Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version switch
            {
                "4.0" => BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(stream),
                _ => Common.ForwardingDeliveryInstructionType.Deserialize(stream, version).To()
            };
        }
        #endregion

#pragma warning disable 0169
        IMessageHeaderType IForwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader { get => ForwardingDeliveryInstructionHeader; set => ForwardingDeliveryInstructionHeader = value as MessageHeaderType; }
		StanForD2010.ICommonSpeciesGroupDefinitionType[] IForwardingDeliveryInstructionType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as CommonSpeciesGroupDefinitionType[]; }
		StanForD2010.IProductDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionForwardingDeliveryInstructionType[]; }
		IMessageCategoryType IMessageDocumentType.messageType { get => messageType.To(); set => messageType = value.To(); }
		IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
		StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.DeliveryDefinition { get => DeliveryDefinition; set => DeliveryDefinition = value as DeliveryDefinitionForwardingDeliveryInstructionType[]; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V4p0.xsd";

        private string versionField = "4.0";
        private DateTime versionDateField = new DateTime(2022, 8, 15);

        public ForwardingDeliveryInstructionType()
        {
            messageTypeField = MessageCategoryType.fdi;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader
        {
            get
            {
                return this.forwardingDeliveryInstructionHeaderField;
            }
            set
            {
                this.forwardingDeliveryInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order = 1)]
        public CommonSpeciesGroupDefinitionType[] SpeciesGroupDefinition
        {
            get
            {
                return this.speciesGroupDefinitionField;
            }
            set
            {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order = 2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition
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

        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition
        {
            get
            {
                return this.deliveryDefinitionField;
            }
            set
            {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CoordinateReferenceSystemType coordinateReferenceSystem
        {
            get
            {
                return this.coordinateReferenceSystemField;
            }
            set
            {
                this.coordinateReferenceSystemField = value;
                this.RaisePropertyChanged("coordinateReferenceSystem");
            }
        }
#pragma warning restore 0169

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
