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
    [XmlRoot("OperationalMonitoring", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class OperationalMonitoringType : Serializer<OperationalMonitoringType>, IMessageDocumentType
        , ISerializeableMessageDocumentType, IOperationalMonitoringType, IHasExtension
        , INotifyPropertyChanged
    {
        // In order for Xml deserialization to work we must store concrete implementation classes
        // pointed to by any of the interface properties defined in the base class.
        MessageHeaderType operationalMonitoringHeaderField;

        MachineOperationalMonitoringType[] machineField;

        ExtensionType extensionField;

        MessageCategoryType messageTypeField;

        AreaUnitType areaUnitField;

        DiameterUnitType diameterUnitField;

        LengthUnitType lengthUnitField;

        VolumeUnitType volumeUnitField;

        WeightUnitType weightUnitField;

        string versionField = "4.1";

        System.DateTime versionDateField = new System.DateTime(2025, 8, 22);

        CoordinateReferenceSystemType coordinateReferenceSystemField;

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get { return Transform.To(this.messageType); }
            set { this.messageType = Transform.To(value); }
        }

        public static OperationalMonitoringType Deserialize(string path, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<OperationalMonitoringType>.Deserialize(path);

        public static OperationalMonitoringType Deserialize(Byte[] data, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(data, version, DeserializeAndTransformFunction)
                : BaseSerializer<OperationalMonitoringType>.Deserialize(data);

        public static OperationalMonitoringType Deserialize(Stream stream, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(stream, version, DeserializeAndTransformFunction)
                : BaseSerializer<OperationalMonitoringType>.Deserialize(stream);

        public static OperationalMonitoringType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(xmlElement, version, DeserializeAndTransformFunction)
                : BaseSerializer<OperationalMonitoringType>.Deserialize(xmlElement);

        public static OperationalMonitoringType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
                doTransform
                ? StanForD2010.MessageDocumentType.DeserializeFromString<OperationalMonitoringType>(data, isBase64, version, DeserializeAndTransformFunction)
                : BaseSerializer<OperationalMonitoringType>.DeserializeFromString(data, isBase64);

        internal static OperationalMonitoringType DeserializeAndTransformFunction(Stream stream, string version)
        {
            if (version == null)
            {
                version = GetVersion(stream);
            }
            return version == "4.1"
                ? BaseSerializer<OperationalMonitoringType>.Deserialize(stream)
                : Transform.To(Common.OperationalMonitoringType.Deserialize(stream, version));
        }

        IMessageHeaderType IOperationalMonitoringType.OperationalMonitoringHeader
        {
            get { return this.OperationalMonitoringHeader; }
            set { this.OperationalMonitoringHeader = value as MessageHeaderType; }
        }

        IMachineOperationalMonitoringType[] IOperationalMonitoringType.Machine
        {
            get { return this.Machine; }
            set { this.Machine = value as MachineOperationalMonitoringType[]; }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }

        public OperationalMonitoringType()
        {
            messageTypeField = MessageCategoryType.mom;
        }
        [XmlElementAttribute(Order = 0)]
        public MessageHeaderType OperationalMonitoringHeader
        {
            get { return operationalMonitoringHeaderField; }
            set
            {
                operationalMonitoringHeaderField = value;
                RaisePropertyChanged("OperationalMonitoringHeader");
            }
        }

        [XmlElement("Machine", Order = 1)]
        public MachineOperationalMonitoringType[] Machine
        {
            get { return machineField; }
            set
            {
                machineField = value;
                RaisePropertyChanged("Machine");
            }
        }

        [XmlElement(Order = 2)]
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
        public string schemaLocation = "urn:skogforsk:stanford2010 OperationalMonitoring_V4p1.xsd";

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
