namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("OperationalMonitoring", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class OperationalMonitoringType : Serializer<OperationalMonitoringType>, IMessageDocumentType, ISerializeableMessageDocumentType, IOperationalMonitoringType, IHasExtension, System.ComponentModel.INotifyPropertyChanged, IUnitHeaderType {
        
        private MessageHeaderType operationalMonitoringHeaderField;
        
        private MachineOperationalMonitoringType[] machineField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 OperationalMonitoring_V3p2.xsd";
        
        private string versionField = "3.2";
        
        private System.DateTime versionDateField = new System.DateTime(2016, 2, 4);
        
        public OperationalMonitoringType() {
            this.messageTypeField = MessageCategoryType.mom;
        }

        StanForD2010.IMessageCategoryType StanForD2010.IMessageDocumentType.messageType {
            get => messageType.To();
            set => messageType = value.To();
        }

        public static new OperationalMonitoringType Deserialize(string path, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) : 
                BaseSerializer<OperationalMonitoringType>.Deserialize(path);

        public static new OperationalMonitoringType Deserialize(byte[] data, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) : 
                BaseSerializer<OperationalMonitoringType>.Deserialize(data);

        public static new OperationalMonitoringType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction) : 
                BaseSerializer<OperationalMonitoringType>.Deserialize(stream);

        public static new OperationalMonitoringType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) : 
                BaseSerializer<OperationalMonitoringType>.Deserialize(xmlElement);

        public static new OperationalMonitoringType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => 
            doTransform ? 
                StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) : 
                BaseSerializer<OperationalMonitoringType>.DeserializeFromString(data, isBase64);

        internal static OperationalMonitoringType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return version == "3.2" ?
                BaseSerializer<OperationalMonitoringType>.Deserialize(stream) :
                Common.OperationalMonitoringType.Deserialize(stream, version).To();
        }

        IMessageHeaderType IOperationalMonitoringType.OperationalMonitoringHeader {
            get => OperationalMonitoringHeader;
            set => OperationalMonitoringHeader = value as MessageHeaderType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType OperationalMonitoringHeader {
            get {
                return this.operationalMonitoringHeaderField;
            }
            set {
                this.operationalMonitoringHeaderField = value;
                this.RaisePropertyChanged("OperationalMonitoringHeader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
        public MachineOperationalMonitoringType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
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

        IMachineOperationalMonitoringType[] IOperationalMonitoringType.Machine {
            get => Machine;
            set => Machine = value as MachineOperationalMonitoringType[];
        }

        StanForD2010.IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
