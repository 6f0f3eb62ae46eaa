using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.IO;

using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using EvdaNix.Schema.StanForD.StanForD2010.Common;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [XmlRoot("ForwardingDeliveryInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class ForwardingDeliveryInstructionType : Serializer<ForwardingDeliveryInstructionType>
        , IForwardingDeliveryInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType
        , IHasExtension, INotifyPropertyChanged
    {
        // In order for Xml deserialization to work we must store concrete implementation classes
        // pointed to by any of the interface properties defined in the base class.
        MessageHeaderType forwardingDeliveryInstructionHeaderField;

        CommonSpeciesGroupDefinitionType[] speciesGroupDefinitionField;

        ProductDefinitionForwardingDeliveryInstructionType[] productDefinitionField;

        DeliveryDefinitionForwardingDeliveryInstructionType[] deliveryDefinitionField;

        ExtensionType extensionField;

        MessageCategoryType messageTypeField;

        AreaUnitType areaUnitField;

        DiameterUnitType diameterUnitField;

        LengthUnitType lengthUnitField;

        VolumeUnitType volumeUnitField;

        WeightUnitType weightUnitField;

        string versionField = "4.1";

        System.DateTime versionDateField = new System.DateTime(2025, 2, 5);

        CoordinateReferenceSystemType coordinateReferenceSystemField;

        public static ForwardingDeliveryInstructionType Deserialize(Byte[] data, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(data, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(data);

        public static ForwardingDeliveryInstructionType Deserialize(string path, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(path);

        public static ForwardingDeliveryInstructionType Deserialize(Stream inStream, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(inStream, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(inStream);

        public static ForwardingDeliveryInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(xmlElement, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(xmlElement);
        
        public static ForwardingDeliveryInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingDeliveryInstructionType>(data, isBase64, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.DeserializeFromString(data, isBase64);
        

        internal static ForwardingDeliveryInstructionType DeserializeAndTransformFunction(Stream stream, string version)
        {
            if (version == null)
            {
                version = GetVersion(stream);
            }
            return version == "4.1"
                ? BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(stream)
                : Transform.To(Common.ForwardingDeliveryInstructionType.Deserialize(stream, version));
        }

        IMessageHeaderType IForwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader
        {
            get { return this.ForwardingDeliveryInstructionHeader; }
            set { this.ForwardingDeliveryInstructionHeader = value as MessageHeaderType; }
        }

        ICommonSpeciesGroupDefinitionType[] IForwardingDeliveryInstructionType.SpeciesGroupDefinition
        {
            get { return this.SpeciesGroupDefinition; }
            set { this.SpeciesGroupDefinition = value as CommonSpeciesGroupDefinitionType[]; }
        }

        IProductDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.ProductDefinition
        {
            get { return this.ProductDefinition; }
            set { this.ProductDefinition = value as ProductDefinitionForwardingDeliveryInstructionType[]; }
        }

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get { return Transform.To(this.messageType); }
            set { this.messageType = Transform.To(value); }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }

        IDeliveryDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.DeliveryDefinition
        {
            get { return this.DeliveryDefinition; }
            set { this.DeliveryDefinition = value as DeliveryDefinitionForwardingDeliveryInstructionType[]; }
        }

        public ForwardingDeliveryInstructionType()
        {
            messageTypeField = MessageCategoryType.fdi;
        }
        [XmlElementAttribute(Order = 0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader
        {
            get { return forwardingDeliveryInstructionHeaderField; }
            set
            {
                forwardingDeliveryInstructionHeaderField = value;
                RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }

        [XmlElement("SpeciesGroupDefinition", Order = 1)]
        public CommonSpeciesGroupDefinitionType[] SpeciesGroupDefinition
        {
            get { return speciesGroupDefinitionField; }
            set
            {
                speciesGroupDefinitionField = value;
                RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [XmlElement("ProductDefinition", Order = 2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition
        {
            get { return productDefinitionField; }
            set
            {
                productDefinitionField = value;
                RaisePropertyChanged("ProductDefinition");
            }
        }

        [XmlElement("DeliveryDefinition", Order = 3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition
        {
            get { return deliveryDefinitionField; }
            set
            {
                deliveryDefinitionField = value;
                RaisePropertyChanged("DeliveryDefinition");
            }
        }

        [XmlElement(Order = 4)]
        public ExtensionType Extension
        {
            get { return extensionField; }
            set
            {
                extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        [XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V4p1.xsd";

        [XmlAttributeAttribute()]
        public MessageCategoryType messageType
        {
            get { return messageTypeField; }
            set
            {
                messageTypeField = value;
                RaisePropertyChanged("messageType");
            }
        }

        [XmlAttributeAttribute()]
        public AreaUnitType areaUnit
        {
            get
            {
                return areaUnitField;
            }
            set
            {
                areaUnitField = value;
                RaisePropertyChanged("areaUnit");
            }
        }

        [XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit
        {
            get
            {
                return diameterUnitField;
            }
            set
            {
                diameterUnitField = value;
                RaisePropertyChanged("diameterUnit");
            }
        }

        [XmlAttributeAttribute()]
        public LengthUnitType lengthUnit
        {
            get
            {
                return lengthUnitField;
            }
            set
            {
                lengthUnitField = value;
                RaisePropertyChanged("lengthUnit");
            }
        }

        [XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit
        {
            get
            {
                return volumeUnitField;
            }
            set
            {
                volumeUnitField = value;
                RaisePropertyChanged("volumeUnit");
            }
        }

        [XmlAttributeAttribute()]
        public WeightUnitType weightUnit
        {
            get
            {
                return weightUnitField;
            }
            set
            {
                weightUnitField = value;
                RaisePropertyChanged("weightUnit");
            }
        }

        [XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return versionField;
            }
            set
            {
                versionField = value;
                RaisePropertyChanged("version");
            }
        }

        [XmlAttributeAttribute(DataType = "date")]
        public System.DateTime versionDate
        {
            get
            {
                return versionDateField;
            }
            set
            {
                versionDateField = value;
                RaisePropertyChanged("versionDate");
            }
        }

        [XmlAttributeAttribute()]
        public CoordinateReferenceSystemType coordinateReferenceSystem
        {
            get
            {
                return coordinateReferenceSystemField;
            }
            set
            {
                coordinateReferenceSystemField = value;
                RaisePropertyChanged("coordinateReferenceSystem");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
