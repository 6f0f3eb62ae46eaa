namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [XmlRootAttribute("ForwardedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardedProductionType : Serializer<ForwardedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardedProductionType, IForwardedProductionType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardedProduction_V3p4.xsd";
        
        private MessageHeaderType forwardedProductionHeaderField;
        
        private MachineForwardedProductionType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        private DiameterUnitType diameterUnitField;
        private LengthUnitType lengthUnitField;
        private VolumeUnitType volumeUnitField;
        private WeightUnitType weightUnitField;
        
        private string versionField = "3.4";
        
        private System.DateTime versionDateField = new System.DateTime(2018, 2, 6);
        
        public ForwardedProductionType()
        {
            this.messageTypeField = MessageCategoryType.fpr;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
                this.RaisePropertyChanged("messageType");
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
                this.RaisePropertyChanged("areaUnit");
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
                this.RaisePropertyChanged("diameterUnit");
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
                this.RaisePropertyChanged("lengthUnit");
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
                this.RaisePropertyChanged("volumeUnit");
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
                this.RaisePropertyChanged("weightUnit");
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
                this.RaisePropertyChanged("version");
            }
        }
        
        /// <remarks/>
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public static ForwardedProductionType Deserialize(string path, bool doTransform = true, string version = null)
             => doTransform ? StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(path);
        public static ForwardedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(data);
        public static ForwardedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(stream);
        public static ForwardedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<ForwardedProductionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardedProductionType>.Deserialize(xmlElement);
        public static ForwardedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardedProductionType>(data,isBase64, version, DeserializeAndTransformFunction): BaseSerializer<ForwardedProductionType>.DeserializeFromString(data, isBase64);
        
        internal static ForwardedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            if (version == null) version = Serializer.GetVersion(stream);

            return version == "3.4"
                ? BaseSerializer<ForwardedProductionType>.Deserialize(stream)
                : Transform.To(Common.ForwardedProductionType.Deserialize(stream, version)) as ForwardedProductionType;
        }

        IExtensionType IHasExtension.Extension { get=>this.Extension; set => Extension=value as ExtensionType; }
        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(this.messageType); set { this.messageType = Transform.To(value); } }
        StanForD2010.IMessageHeaderType IForwardedProductionType.ForwardedProductionHeader
        {
            get => this.ForwardedProductionHeader; 
            set => ForwardedProductionHeader = value as MessageHeaderType;
        }
        StanForD2010.IMachineForwardedProductionType[] IForwardedProductionType.Machine
        {
            get => Machine; 
            set => Machine = value as MachineForwardedProductionType[];
        }
    }
}
