using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardedProduction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public class ForwardedProductionType : Serializer<ForwardedProductionType>,
        IMessageDocumentType, ISerializeableMessageDocumentType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardedProductionType, IForwardedProductionType,
        IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {

        private MessageHeaderType forwardedProductionHeaderField;

        private MachineForwardedProductionType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        /// <remarks/>

        [System.Xml.Serialization.XmlAttribute(AttributeName = "schemaLocation", Namespace = System.Xml.Schema.XmlSchema.InstanceNamespace)]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardedProduction_V3p5.xsd";

        private string versionField = "3.5";

        private System.DateTime versionDateField = new DateTime(2019, 2, 7);

        /// <remarks/>
        public ForwardedProductionType()
        {
            messageTypeField = MessageCategoryType.fpr;
        }

        /// <remarks/>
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
                RaisePropertyChanged("ForwardedProductionHeader");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Machine");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("messageType");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("areaUnit");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("diameterUnit");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("lengthUnit");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("volumeUnit");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("weightUnit");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("version");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("versionDate");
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

        #region Static members

        public static ForwardedProductionType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ?
            StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardedProductionType>.Deserialize(path);

        public static ForwardedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ?
            StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardedProductionType>.Deserialize(data);

        public static ForwardedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) =>
            doTransform ?
            StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardedProductionType>.Deserialize(stream);

        public static ForwardedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ?
            StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardedProductionType>.Deserialize(xmlElement);

        public static ForwardedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ?
            StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardedProductionType>.DeserializeFromString(data, isBase64);

        internal static ForwardedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version == "3.5" ? BaseSerializer<ForwardedProductionType>.Deserialize(stream) :
                Transform.To(Common.ForwardedProductionType.Deserialize(stream, version));
        }

        #endregion

        #region 3.0 Interface Support
        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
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
            set => messageType = Transform.To(value);
        }
        #endregion
    }
}
