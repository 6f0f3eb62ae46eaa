using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardedProduction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class ForwardedProductionType :
        Serializer<ForwardedProductionType>,
        IMessageDocumentType,
        ISerializeableMessageDocumentType,
        V3p0.IForwardedProductionType,
        IForwardedProductionType,
        IHasExtension,
        INotifyPropertyChanged
    {
        /// <summary>
        /// Deserialize an instance of this class from a file.
        /// </summary>
        public static new ForwardedProductionType Deserialize(string path, bool doTransform = true, string version = null)
           => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(path, version, DeserializeAndTransformFunction)
                                           : BaseSerializer<ForwardedProductionType>.Deserialize(path);

        /// <summary>
        /// Deserialize an instance of this class from a byte array.
        /// </summary>
        public static new ForwardedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(data, version, DeserializeAndTransformFunction)
                                           : BaseSerializer<ForwardedProductionType>.Deserialize(data);

        /// <summary>
        /// Deserialize an instance of this class from a Stream.
        /// </summary>
        public static new ForwardedProductionType Deserialize(Stream stream, bool doTransform = true, string version = null)
            => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(stream, version, DeserializeAndTransformFunction)
                                           : BaseSerializer<ForwardedProductionType>.Deserialize(stream);

        /// <summary>
        /// Deserialize an instance of this class from an XmlElement.
        /// </summary>
        public static new ForwardedProductionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(xmlElement, version, DeserializeAndTransformFunction)
                                           : BaseSerializer<ForwardedProductionType>.Deserialize(xmlElement);

        /// <summary>
        /// Deserialize an instance of this class from a string.
        /// </summary>
        public static new ForwardedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<ForwardedProductionType>(data, isBase64, version, DeserializeAndTransformFunction)
                                           : BaseSerializer<ForwardedProductionType>.DeserializeFromString(data, isBase64);
        internal static ForwardedProductionType DeserializeAndTransformFunction(Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream);
            return version == "3.6"
                ? BaseSerializer<ForwardedProductionType>.Deserialize(stream)
                : Common.ForwardedProductionType.Deserialize(stream, version).To();
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set { Extension = value as ExtensionType; }
        }

        IMessageHeaderType IForwardedProductionType.ForwardedProductionHeader
        {
            get => ForwardedProductionHeader;
            set => ForwardedProductionHeader = value as MessageHeaderType;
        }

        IMachineForwardedProductionType[] IForwardedProductionType.Machine
        {
            get => Machine;
            set => Machine = value as MachineForwardedProductionType[];
        }

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => Transform.To(messageType);
            set { messageType = Transform.To(value); }
        }

        private MessageHeaderType forwardedProductionHeaderField;

        private MachineForwardedProductionType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardedProduction_V3p6.xsd";

        private string versionField = "3.6";

        private System.DateTime versionDateField = new DateTime(2020, 2, 7);

        public ForwardedProductionType()
        {
        messageTypeField = MessageCategoryType.fpr;
        }

[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
public MessageHeaderType ForwardedProductionHeader
{
    get
    {
        return this.forwardedProductionHeaderField;
    }
    set
    {
        this.forwardedProductionHeaderField = value;
        this.RaisePropertyChanged("ForwardedProductionHeader");
    }
}

[System.Xml.Serialization.XmlElementAttribute("Machine", Order = 1)]
public MachineForwardedProductionType[] Machine
{
    get
    {
        return this.machineField;
    }
    set
    {
        this.machineField = value;
        this.RaisePropertyChanged("Machine");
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
