namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [XmlRootAttribute("OperationalMonitoring", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class OperationalMonitoringType : Serializer<OperationalMonitoringType>, IMessageDocumentType, ISerializeableMessageDocumentType, IOperationalMonitoringType, IHasExtension, INotifyPropertyChanged {
        [XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 OperationalMonitoring_V3p5.xsd";
        
        private MessageHeaderType operationalMonitoringHeaderField;
        
        private MachineOperationalMonitoringType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "3.5";
        
        private DateTime versionDateField = new DateTime(2019, 2, 7);

        public OperationalMonitoringType() {
            this.messageTypeField = MessageCategoryType.mom;
        }

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(messageType); set => messageType = Transform.To(value); }

        public static OperationalMonitoringType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) :
            BaseSerializer<OperationalMonitoringType>.Deserialize(path);
            
        public static OperationalMonitoringType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) :
            BaseSerializer<OperationalMonitoringType>.Deserialize(data);
            
        public static OperationalMonitoringType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) :
            BaseSerializer<OperationalMonitoringType>.Deserialize(stream);
            
        public static OperationalMonitoringType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) :
            BaseSerializer<OperationalMonitoringType>.Deserialize(xmlElement);

        public static OperationalMonitoringType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) :
            BaseSerializer<OperationalMonitoringType>.DeserializeFromString(data, isBase64);
            
        internal static OperationalMonitoringType DeserializeAndTransformFunction(System.IO.Stream stream, string version) =>
            (version = version??Serializer.GetVersion(stream)) == "3.5" ? BaseSerializer<OperationalMonitoringType>.Deserialize(stream) :
            Transform.To(StanForD2010.Common.OperationalMonitoringType.Deserialize(stream, version));

        IMessageHeaderType IOperationalMonitoringType.OperationalMonitoringHeader { get => OperationalMonitoringHeader; set => OperationalMonitoringHeader = value as MessageHeaderType; }

        StanForD2010.IMachineOperationalMonitoringType[] IOperationalMonitoringType.Machine { get => Machine; set => Machine = value as MachineOperationalMonitoringType[]; }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        [XmlElementAttribute(Order=0)]
        public MessageHeaderType OperationalMonitoringHeader {
            get {
                return this.operationalMonitoringHeaderField;
            }
            set {
                this.operationalMonitoringHeaderField = value;
                this.RaisePropertyChanged("OperationalMonitoringHeader");
            }
        }
        
        [XmlElementAttribute("Machine", Order=1)]
        public MachineOperationalMonitoringType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }
        
        [XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }
        
        [XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        [XmlAttributeAttribute(DataType="date")]
        public DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
