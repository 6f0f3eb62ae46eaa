namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010.Common;
    using System;
    using System.ComponentModel;
    using System.IO;

    /// <remarks/>
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
	[System.Xml.Serialization.XmlRootAttribute("OperationalMonitoring",
		Namespace = "urn:skogforsk:stanford2010",
		IsNullable = false
		)]
    public class OperationalMonitoringType : Serializer<OperationalMonitoringType>, IMessageDocumentType, ISerializeableMessageDocumentType, IOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, INotifyPropertyChanged
    {
        
        private MessageHeaderType operationalMonitoringHeaderField;
        
        private MachineOperationalMonitoringType[] machineField;
        
        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => Transform.To(this.messageType);
            set => this.messageType = Transform.To(value);
        }

        /// <remarks/>
        public static OperationalMonitoringType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.Deserialize(path);

        /// <remarks/>
        public static OperationalMonitoringType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.Deserialize(data);

        /// <remarks/>
        public static OperationalMonitoringType Deserialize(Stream stream, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.Deserialize(stream);

        /// <remarks/>
        public static OperationalMonitoringType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.Deserialize(xmlElement);

        /// <remarks/>
        public static OperationalMonitoringType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<OperationalMonitoringType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.DeserializeFromString(data, isBase64);

        /// <remarks/>
        internal static OperationalMonitoringType DeserializeAndTransformFunction(Stream stream, string version)
        {
            if (version == null)
                version = Serializer.GetVersion(stream);
            if (version == "3.0") return BaseSerializer<OperationalMonitoringType>.Deserialize(stream);
            return Transform.To(Common.OperationalMonitoringType.Deserialize(stream, version));
        }

        IMessageHeaderType IOperationalMonitoringType.OperationalMonitoringHeader
        {
            get => OperationalMonitoringHeader;
            set => OperationalMonitoringHeader = value as MessageHeaderType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType[] IOperationalMonitoringType.Machine
        {
            get => Machine;
            set => Machine = value as MachineOperationalMonitoringType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 OperationalMonitoring_V3p0.xsd";

        private string versionField = "3.0";

        private System.DateTime versionDateField = new System.DateTime(2014, 2, 6);

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType OperationalMonitoringHeader {
            get {
                return this.operationalMonitoringHeaderField;
            }
            set {
                this.operationalMonitoringHeaderField = value;
                this.RaisePropertyChanged("OperationalMonitoringHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order = 1)]
        public MachineOperationalMonitoringType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        public OperationalMonitoringType()
        {
            this.messageTypeField = MessageCategoryType.mom;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
