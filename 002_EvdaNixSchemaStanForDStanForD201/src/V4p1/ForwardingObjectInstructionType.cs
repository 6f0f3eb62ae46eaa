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
    [XmlRoot("ForwardingObjectInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class ForwardingObjectInstructionType : Serializer<ForwardingObjectInstructionType>,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardingObjectInstructionType, IForwardingObjectInstructionType, IMessageDocumentType,
        ISerializeableMessageDocumentType, IHasExtension, INotifyPropertyChanged
    {
        // In order for Xml deserialization to work we must store concrete implementation classes
        // pointed to by any of the interface properties defined in the base class.
        MessageHeaderType forwardingObjectInstructionHeaderField;

        ObjectDefinitionForwardingObjectInstructionType objectDefinitionField;

        EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType[] locationDefinitionField;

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

        public ForwardingObjectInstructionType()
        {
            messageTypeField = MessageCategoryType.foi;
        }
        [XmlElementAttribute(Order = 0)]
        public MessageHeaderType ForwardingObjectInstructionHeader
        {
            get { return forwardingObjectInstructionHeaderField; }
            set
            {
                forwardingObjectInstructionHeaderField = value;
                RaisePropertyChanged("ForwardingObjectInstructionHeader");
            }
        }

        IMessageHeaderType IForwardingObjectInstructionType.ForwardingObjectInstructionHeader
        {
            get { return this.ForwardingObjectInstructionHeader; }
            set { this.ForwardingObjectInstructionHeader = value as MessageHeaderType; }
        }

        [XmlElementAttribute(Order = 1)]
        public ObjectDefinitionForwardingObjectInstructionType ObjectDefinition
        {
            get { return this.objectDefinitionField; }
            set
            {
                objectDefinitionField = value;
                RaisePropertyChanged("ObjectDefinition");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardingObjectInstructionType.ObjectDefinition
        {
            get { return this.ObjectDefinition; }
            set { this.ObjectDefinition = value as ObjectDefinitionForwardingObjectInstructionType; }
        }

        [XmlElement("LocationDefinition", Order = 2)]
        public EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType[] LocationDefinition
        {
            get { return this.locationDefinitionField; }
            set
            {
                locationDefinitionField = value;
                RaisePropertyChanged("LocationDefinition");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType[] IForwardingObjectInstructionType.LocationDefinition
        {
            get { return this.LocationDefinition; }
            set { this.LocationDefinition = value as LocationDefinitionType[]; }
        }

        [XmlElement(Order = 3)]
        public ExtensionType Extension
        {
            get { return extensionField; }
            set
            {
                extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }

        [XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingObjectInstruction_V4p1.xsd";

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

        EvdaNix.Schema.StanForD.StanForD2010.IMessageCategoryType IMessageDocumentType.messageType
        {
            get { return Transform.To(this.messageType); }
            set { this.messageType = Transform.To(value); }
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
        public static ForwardingObjectInstructionType Deserialize(String path, bool doTransform = true, string version = null) =>
            doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(path);

        public static ForwardingObjectInstructionType Deserialize(Byte[] data, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(data, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(data);

        public static ForwardingObjectInstructionType Deserialize(Stream stream, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(stream, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream);

        public static ForwardingObjectInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(xmlElement, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(xmlElement);

        public static ForwardingObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingObjectInstructionType>(data, isBase64, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.DeserializeFromString(data, isBase64);

        internal static ForwardingObjectInstructionType DeserializeAndTransformFunction(Stream stream, string version)
        {
            if (version == null)
            {
                version = GetVersion(stream);
            }
            return version == "4.1"
                ? BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream)
                : Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Common.ForwardingObjectInstructionType.Deserialize(stream, version));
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
