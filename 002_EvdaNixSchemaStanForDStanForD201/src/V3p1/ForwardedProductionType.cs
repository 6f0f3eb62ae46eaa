using Common = EvdaNix.Schema.StanForD.StanForD2010.Common;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ForwardedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class ForwardedProductionType
        : Serializer<ForwardedProductionType>
        , IForwardedProductionType
        , V3p0.IForwardedProductionType
        , IMessageDocumentType
        , ISerializeableMessageDocumentType
        , IHasExtension
        , System.ComponentModel.INotifyPropertyChanged
    {
        public static new ForwardedProductionType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(path);

        public static new ForwardedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(data);

        public static new ForwardedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(stream);

        public static new ForwardedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(xmlElement);

        public static new ForwardedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardedProductionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.DeserializeFromString(data, isBase64);

        internal static ForwardedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream);
            switch (version)
            {
                case "3.1": return BaseSerializer<ForwardedProductionType>.Deserialize(stream);
                default:
                    var data = Common.ForwardedProductionType.Deserialize(stream, version);
                    return data.To();
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardedProduction_V3p1.xsd";

        private MessageHeaderType forwardedProductionHeaderField;

        private MachineForwardedProductionType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        private string versionField = "3.1";

        private System.DateTime versionDateField = new System.DateTime(2015, 2, 6);

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        IMessageHeaderType IForwardedProductionType.ForwardedProductionHeader { get => ForwardedProductionHeader; set => ForwardedProductionHeader = value as MessageHeaderType; }
        IMachineForwardedProductionType[] IForwardedProductionType.Machine { get => Machine; set => Machine = value as MachineForwardedProductionType[]; }
        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(messageType); set => messageType = Transform.To(value); }

        public ForwardedProductionType() =>
            this.messageTypeField = MessageCategoryType.fpr;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardedProductionHeader
        {
            get => this.forwardedProductionHeaderField;
            set
            {
                this.forwardedProductionHeaderField = value;
                this.RaisePropertyChanged(nameof(ForwardedProductionHeader));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineForwardedProductionType[] Machine
        {
            get => this.machineField;
            set
            {
                this.machineField = value;
                this.RaisePropertyChanged(nameof(Machine));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension
        {
            get => this.extensionField;
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged(nameof(Extension));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType
        {
            get => this.messageTypeField;
            set
            {
                this.messageTypeField = value;
                this.RaisePropertyChanged(nameof(messageType));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit
        {
            get => this.areaUnitField;
            set
            {
                this.areaUnitField = value;
                this.RaisePropertyChanged(nameof(areaUnit));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit
        {
            get => this.diameterUnitField;
            set
            {
                this.diameterUnitField = value;
                this.RaisePropertyChanged(nameof(diameterUnit));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit
        {
            get => this.lengthUnitField;
            set
            {
                this.lengthUnitField = value;
                this.RaisePropertyChanged(nameof(lengthUnit));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit
        {
            get => this.volumeUnitField;
            set
            {
                this.volumeUnitField = value;
                this.RaisePropertyChanged(nameof(volumeUnit));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit
        {
            get => this.weightUnitField;
            set
            {
                this.weightUnitField = value;
                this.RaisePropertyChanged(nameof(weightUnit));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get => this.versionField;
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged(nameof(version));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate
        {
            get => this.versionDateField;
            set
            {
                this.versionDateField = value;
                this.RaisePropertyChanged(nameof(versionDate));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
