namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingObjectInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardingObjectInstructionType : Serializer<ForwardingObjectInstructionType>, StanForD2010.V3p0.IForwardingObjectInstructionType, StanForD2010.IForwardingObjectInstructionType, System.ComponentModel.INotifyPropertyChanged
    {

        private MessageHeaderType forwardingObjectInstructionHeaderField;

        private ObjectDefinitionForwardingObjectInstructionType objectDefinitionField;

        private LocationDefinitionType[] locationDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingObjectInstruction_V3p6.xsd";


        private string versionField = "3.6";

        private System.DateTime versionDateField = new DateTime(2020, 2, 7);

        /// <remarks/>
        public ForwardingObjectInstructionType()
        {
            messageTypeField = MessageCategoryType.foi;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType ForwardingObjectInstructionHeader
        {
            get
            {
                return this.forwardingObjectInstructionHeaderField;
            }
            set
            {
                this.forwardingObjectInstructionHeaderField = value;
                RaisePropertyChanged("ForwardingObjectInstructionHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ObjectDefinitionForwardingObjectInstructionType ObjectDefinition
        {
            get
            {
                return this.objectDefinitionField;
            }
            set
            {
                this.objectDefinitionField = value;
                RaisePropertyChanged("ObjectDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order = 2)]
        public LocationDefinitionType[] LocationDefinition
        {
            get
            {
                return this.locationDefinitionField;
            }
            set
            {
                this.locationDefinitionField = value;
                RaisePropertyChanged("LocationDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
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

        #region Additional functionality
        public new static ForwardingObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null)
                                                                         => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(path);
        public new static ForwardingObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
                                                                         => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(data);
        public new static ForwardingObjectInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
                                                                         => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream);
        public new static ForwardingObjectInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) 
                                                                         => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(xmlElement);
        public new static ForwardingObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
                                                                         => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingObjectInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingObjectInstructionType>.DeserializeFromString(data, isBase64);

        internal static ForwardingObjectInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return (version == "3.6") ? BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream) : Transform.To(Common.ForwardingObjectInstructionType.Deserialize(stream, version));
        }

        // Explicit interface implementations

        StanForD2010.IMessageHeaderType StanForD2010.IForwardingObjectInstructionType.ForwardingObjectInstructionHeader
        {
            get => ForwardingObjectInstructionHeader;
            set => ForwardingObjectInstructionHeader = value as MessageHeaderType;
        }

        StanForD2010.IObjectDefinitionForwardingObjectInstructionType StanForD2010.V3p0.IForwardingObjectInstructionType.ObjectDefinition
        {
            get =>ObjectDefinition;
            set =>ObjectDefinition = value as ObjectDefinitionForwardingObjectInstructionType;
        }

        StanForD2010.ILocationDefinitionType[] StanForD2010.IForwardingObjectInstructionType.LocationDefinition
        {
            get => LocationDefinition;
            set => LocationDefinition = value as LocationDefinitionType[];
        }
        StanForD2010.IMessageCategoryType StanForD2010.IMessageDocumentType.messageType
        {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }
        StanForD2010.IExtensionType StanForD2010.IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        #endregion Additional functionality
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingDeliveryInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardingDeliveryInstructionType : Serializer<ForwardingDeliveryInstructionType>, StanForD2010.IForwardingDeliveryInstructionType, System.ComponentModel.INotifyPropertyChanged
    {

        private MessageHeaderType forwardingDeliveryInstructionHeaderField;

        private CommonSpeciesGroupDefinitionType[] speciesGroupDefinitionField;

        private ProductDefinitionForwardingDeliveryInstructionType[] productDefinitionField;

        private DeliveryDefinitionForwardingDeliveryInstructionType[] deliveryDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V3p6.xsd";


        private string versionField = "3.6";

        private System.DateTime versionDateField = new DateTime(2020, 2, 7);

        /// <remarks/>
        public ForwardingDeliveryInstructionType()
        {
            messageTypeField = MessageCategoryType.fdi;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader
        {
            get
            {
                return this.forwardingDeliveryInstructionHeaderField;
            }
            set
            {
                this.forwardingDeliveryInstructionHeaderField = value;
                RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order = 1)]
        public CommonSpeciesGroupDefinitionType[] SpeciesGroupDefinition
        {
            get
            {
                return this.speciesGroupDefinitionField;
            }
            set
            {
                this.speciesGroupDefinitionField = value;
                RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order = 2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition
        {
            get
            {
                return this.productDefinitionField;
            }
            set
            {
                this.productDefinitionField = value;
                RaisePropertyChanged("ProductDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order = 3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition
        {
            get
            {
                return this.deliveryDefinitionField;
            }
            set
            {
                this.deliveryDefinitionField = value;
                RaisePropertyChanged("DeliveryDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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

        #region Additional functionality
        public static ForwardingDeliveryInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(data);
        public static ForwardingDeliveryInstructionType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(path);
        public static ForwardingDeliveryInstructionType Deserialize(System.IO.Stream inStream, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(inStream, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(inStream);
        public static ForwardingDeliveryInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(xmlElement);
        public static ForwardingDeliveryInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingDeliveryInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<ForwardingDeliveryInstructionType>.DeserializeFromString(data, isBase64);

        internal static ForwardingDeliveryInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return (version == "3.6") ? BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(stream) : Transform.To(Common.ForwardingDeliveryInstructionType.Deserialize(stream, version));
        }

        // Explicit interface implementations

        StanForD2010.IMessageHeaderType StanForD2010.IForwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader
        {
            get => ForwardingDeliveryInstructionHeader;
            set => ForwardingDeliveryInstructionHeader = value as MessageHeaderType;
        }

        StanForD2010.ICommonSpeciesGroupDefinitionType[] StanForD2010.IForwardingDeliveryInstructionType.SpeciesGroupDefinition
        {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as CommonSpeciesGroupDefinitionType[];
        }

        StanForD2010.IProductDefinitionForwardingDeliveryInstructionType[] StanForD2010.IForwardingDeliveryInstructionType.ProductDefinition
        {
            get => ProductDefinition;
            set => ProductDefinition = value as ProductDefinitionForwardingDeliveryInstructionType[];
        }
        StanForD2010.IMessageCategoryType StanForD2010.IMessageDocumentType.messageType
        {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }
        StanForD2010.IExtensionType StanForD2010.IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType[] StanForD2010.IForwardingDeliveryInstructionType.DeliveryDefinition
        {
            get => DeliveryDefinition;
            set => DeliveryDefinition = value as DeliveryDefinitionForwardingDeliveryInstructionType[];
        }
        #endregion Additional functionality
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("OperationalMonitoring", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class OperationalMonitoringType : Serializer<OperationalMonitoringType>, StanForD2010.IOperationalMonitoringType, System.ComponentModel.INotifyPropertyChanged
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

        #region Additional functionality
        StanForD2010.IMessageCategoryType StanForD2010.IMessageDocumentType.messageType
        {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }


        public static OperationalMonitoringType Deserialize(string path, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.Deserialize(path);
        public static OperationalMonitoringType Deserialize(byte[] data, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.Deserialize(data);
        public static OperationalMonitoringType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(stream, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.Deserialize(stream);
        public static OperationalMonitoringType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<OperationalMonitoringType>(xmlElement, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.Deserialize(xmlElement);
        public static OperationalMonitoringType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) => doTransform ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString<OperationalMonitoringType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<OperationalMonitoringType>.DeserializeFromString(data, isBase64);

        internal static OperationalMonitoringType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return (version == "3.6") ? BaseSerializer<OperationalMonitoringType>.Deserialize(stream) : Transform.To(Common.OperationalMonitoringType.Deserialize(stream, version));
        }

        StanForD2010.IMessageHeaderType StanForD2010.IOperationalMonitoringType.OperationalMonitoringHeader
        {
            get => OperationalMonitoringHeader;
            set => OperationalMonitoringHeader = value as MessageHeaderType;
        }

        StanForD2010.IMachineOperationalMonitoringType[] StanForD2010.IOperationalMonitoringType.Machine
        {
            get => Machine;
            set => Machine = value as MachineOperationalMonitoringType[];
        }
        StanForD2010.IExtensionType StanForD2010.IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        #endregion Additional functionality

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 OperationalMonitoring_V3p6.xsd";


        private string versionField = "3.6";

        private System.DateTime versionDateField = new DateTime(2020, 2, 7);

        /// <remarks/>
        public OperationalMonitoringType()
        {
            messageTypeField = MessageCategoryType.mom;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType OperationalMonitoringHeader
        {
            get
            {
                return this.operationalMonitoringHeaderField;
            }
            set
            {
                this.operationalMonitoringHeaderField = value;
                RaisePropertyChanged("OperationalMonitoringHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order = 1)]
        public MachineOperationalMonitoringType[] Machine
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ObjectGeographicalReport", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ObjectGeographicalReportType : Serializer<ObjectGeographicalReportType>, StanForD2010.IMessageDocumentType, System.ComponentModel.INotifyPropertyChanged
    {

        private MessageHeaderType objectGeographicalReportHeaderField;

        private MachineObjectGeographicalReportType[] machineField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        #region Additional functionality
        StanForD2010.IMessageCategoryType StanForD2010.IMessageDocumentType.messageType
        {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }
        #endregion Additional functionality

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ObjectGeographicalReport_V3p6.xsd";


        private string versionField = "3.6";

        private System.DateTime versionDateField = new DateTime(2020, 2, 7);

        /// <remarks/>
        public ObjectGeographicalReportType()
        {
            messageTypeField = MessageCategoryType.ogr;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MessageHeaderType ObjectGeographicalReportHeader
        {
            get
            {
                return this.objectGeographicalReportHeaderField;
            }
            set
            {
                this.objectGeographicalReportHeaderField = value;
                RaisePropertyChanged("ObjectGeographicalReportHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order = 1)]
        public MachineObjectGeographicalReportType[] Machine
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
    }
}
