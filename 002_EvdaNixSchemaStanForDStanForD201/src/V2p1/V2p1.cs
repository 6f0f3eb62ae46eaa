namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;

    /// <remarks/>
    [XmlRoot("ForwardingObjectInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ForwardingObjectInstructionType : Serializer<ForwardingObjectInstructionType>, IForwardingObjectInstructionType, StanForD2010.IForwardingObjectInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, INotifyPropertyChanged {
        IMessageCategoryType IMessageDocumentType.messageType { get => messageType.To(); set => messageType = value.To(); }

        /// <remarks/>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingObjectInstruction_V2p1.xsd";
        private string versionField = "2.1";
        private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);
        private bool versionDateFieldSpecified = true;

        private MessageHeaderType forwardingObjectInstructionHeaderField;

        private ObjectDefinitionForwardingObjectInstructionType[] objectDefinitionField;

        private LocationDefinitionType[] locationDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        /// <remarks/>
        public ForwardingObjectInstructionType() {
            this.messageTypeField = MessageCategoryType.foi;
        }

        /// <remarks/>
        [XmlElement(Order = 0)]
        public MessageHeaderType ForwardingObjectInstructionHeader {
            get {
                return this.forwardingObjectInstructionHeaderField;
            }
            set {
                this.forwardingObjectInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingObjectInstructionHeader");
            }
        }
        StanForD2010.IMessageHeaderType StanForD2010.IForwardingObjectInstructionType.ForwardingObjectInstructionHeader { get => ForwardingObjectInstructionHeader; set => ForwardingObjectInstructionHeader = value as MessageHeaderType; }

        /// <remarks/>
        [XmlElement("ObjectDefinition", Order = 1)]
        public ObjectDefinitionForwardingObjectInstructionType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        StanForD2010.IObjectDefinitionForwardingObjectInstructionType[] IForwardingObjectInstructionType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionForwardingObjectInstructionType[]; }

        /// <remarks/>
        [XmlElement("LocationDefinition", Order = 2)]
        public LocationDefinitionType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                this.RaisePropertyChanged("LocationDefinition");
            }
        }
        StanForD2010.ILocationDefinitionType[] StanForD2010.IForwardingObjectInstructionType.LocationDefinition { get => LocationDefinition; set => LocationDefinition = value as LocationDefinitionType[]; }

        /// <remarks/>
        [XmlElement(Order = 3)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        /// <remarks/>
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute(DataType = "date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool versionDateSpecified {
            get {
                return this.versionDateFieldSpecified;
            }
            set {
                this.versionDateFieldSpecified = value;
                this.RaisePropertyChanged("versionDateSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public static ForwardingObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null) => 
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(path, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingObjectInstructionType>.Deserialize(path);
        public static ForwardingObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => 
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(data, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingObjectInstructionType>.Deserialize(data);
        public static ForwardingObjectInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => 
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(stream, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingObjectInstructionType>.Deserialize(stream);
        public static ForwardingObjectInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) => 
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(xmlElement, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingObjectInstructionType>.Deserialize(xmlElement);
        public static ForwardingObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => 
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingObjectInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingObjectInstructionType>.DeserializeFromString(data, isBase64);
        internal static ForwardingObjectInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return (version == "2.1") ? Serializer<ForwardingObjectInstructionType>.Deserialize(stream) : Common.ForwardingObjectInstructionType.Deserialize(stream, version).To();
        }
    }

    /// <remarks/>
    [XmlRoot("ForwardingDeliveryInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ForwardingDeliveryInstructionType : Serializer<ForwardingDeliveryInstructionType>, IForwardingDeliveryInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, INotifyPropertyChanged {
        IMessageCategoryType IMessageDocumentType.messageType { get => messageType.To(); set => messageType = value.To(); }

        /// <remarks/>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V2p1.xsd";
        private string versionField = "2.1";
        private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);
        private bool versionDateFieldSpecified = true;

        private MessageHeaderType forwardingDeliveryInstructionHeaderField;

        private SpeciesGroupDefinitionForwardingDeliveryInstructionType[] speciesGroupDefinitionField;

        private ProductDefinitionForwardingDeliveryInstructionType[] productDefinitionField;

        private DeliveryDefinitionForwardingDeliveryInstructionType[] deliveryDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        /// <remarks/>
        public ForwardingDeliveryInstructionType() {
            this.messageTypeField = MessageCategoryType.fdi;
        }

        /// <remarks/>
        [XmlElement(Order = 0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader {
            get {
                return this.forwardingDeliveryInstructionHeaderField;
            }
            set {
                this.forwardingDeliveryInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }
        StanForD2010.IMessageHeaderType IForwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader { get => ForwardingDeliveryInstructionHeader; set => ForwardingDeliveryInstructionHeader = value as MessageHeaderType; }

        /// <remarks/>
        [XmlElement("SpeciesGroupDefinition", Order = 1)]
        public SpeciesGroupDefinitionForwardingDeliveryInstructionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        ICommonSpeciesGroupDefinitionType[] IForwardingDeliveryInstructionType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionForwardingDeliveryInstructionType[]; }

        /// <remarks/>
        [XmlElement("ProductDefinition", Order = 2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        StanForD2010.IProductDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionForwardingDeliveryInstructionType[]; }

        /// <remarks/>
        [XmlElement("DeliveryDefinition", Order = 3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.DeliveryDefinition { get => DeliveryDefinition; set => DeliveryDefinition = value as DeliveryDefinitionForwardingDeliveryInstructionType[]; }

        /// <remarks/>
        [XmlElement(Order = 4)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        /// <remarks/>
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute(DataType = "date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool versionDateSpecified {
            get {
                return this.versionDateFieldSpecified;
            }
            set {
                this.versionDateFieldSpecified = value;
                this.RaisePropertyChanged("versionDateSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <remarks/>
        public static new ForwardingDeliveryInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(data, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingDeliveryInstructionType>.Deserialize(data);
        public static new ForwardingDeliveryInstructionType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(path, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingDeliveryInstructionType>.Deserialize(path);
        public static new ForwardingDeliveryInstructionType Deserialize(System.IO.Stream inStream, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(inStream, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingDeliveryInstructionType>.Deserialize(inStream);
        public static new ForwardingDeliveryInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(xmlElement, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingDeliveryInstructionType>.Deserialize(xmlElement);

        public static ForwardingDeliveryInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingDeliveryInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) :
                Serializer<ForwardingDeliveryInstructionType>.DeserializeFromString(data, isBase64);
        internal static ForwardingDeliveryInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return (version == "2.1") ? Serializer<ForwardingDeliveryInstructionType>.Deserialize(stream) : Common.ForwardingDeliveryInstructionType.Deserialize(stream, version).To();
        }
    }

    /// <remarks/>
    [XmlRoot("OperationalMonitoring", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class OperationalMonitoringType : Serializer<OperationalMonitoringType>, IMessageDocumentType, ISerializeableMessageDocumentType, IOperationalMonitoringType, IHasExtension, INotifyPropertyChanged {
        IMessageCategoryType IMessageDocumentType.messageType { get => messageType.To(); set => messageType = value.To(); }

        /// <remarks/>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 OperationalMonitoring_V2p1.xsd";
        private string versionField = "2.1";
        private System.DateTime versionDateField = new System.DateTime(2013, 1, 10);
        private bool versionDateFieldSpecified = true;

        private MessageHeaderType operationalMonitoringHeaderField;

        private MachineOperationalMonitoringType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        /// <remarks/>
        public OperationalMonitoringType() {
            this.messageTypeField = MessageCategoryType.mom;
        }

        /// <remarks/>
        [XmlElement(Order = 0)]
        public MessageHeaderType OperationalMonitoringHeader {
            get {
                return this.operationalMonitoringHeaderField;
            }
            set {
                this.operationalMonitoringHeaderField = value;
                this.RaisePropertyChanged("OperationalMonitoringHeader");
            }
        }
        StanForD2010.IMessageHeaderType IOperationalMonitoringType.OperationalMonitoringHeader { get => OperationalMonitoringHeader; set => OperationalMonitoringHeader = value as MessageHeaderType; }

        /// <remarks/>
        [XmlElement("Machine", Order = 1)]
        public MachineOperationalMonitoringType[] Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
                this.RaisePropertyChanged("Machine");
            }
        }
        StanForD2010.IMachineOperationalMonitoringType[] IOperationalMonitoringType.Machine { get => Machine; set => Machine = value as MachineOperationalMonitoringType[]; }

        /// <remarks/>
        [XmlElement(Order = 2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        /// <remarks/>
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute]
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
        [XmlAttribute(DataType = "date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool versionDateSpecified {
            get {
                return this.versionDateFieldSpecified;
            }
            set {
                this.versionDateFieldSpecified = value;
                this.RaisePropertyChanged("versionDateSpecified");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <remarks/>
        public static new OperationalMonitoringType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(path, version, DeserializeAndTransformFunction) :
                Serializer<OperationalMonitoringType>.Deserialize(path);
        public static new OperationalMonitoringType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(data, version, DeserializeAndTransformFunction) :
                Serializer<OperationalMonitoringType>.Deserialize(data);
        public static new OperationalMonitoringType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(stream, version, DeserializeAndTransformFunction) :
                Serializer<OperationalMonitoringType>.Deserialize(stream);
        public static new OperationalMonitoringType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(xmlElement, version, DeserializeAndTransformFunction) :
                Serializer<OperationalMonitoringType>.Deserialize(xmlElement);

        public static OperationalMonitoringType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ?
                EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<OperationalMonitoringType>(data, isBase64, version, DeserializeAndTransformFunction) :
                Serializer<OperationalMonitoringType>.DeserializeFromString(data, isBase64);
        internal static OperationalMonitoringType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version = version ?? Serializer.GetVersion(stream);
            return (version == "2.1") ? Serializer<OperationalMonitoringType>.Deserialize(stream) : Common.OperationalMonitoringType.Deserialize(stream, version).To();
        }
    }
}
