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
    [XmlRootAttribute("ForwardingDeliveryInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardingDeliveryInstructionType : Serializer<ForwardingDeliveryInstructionType>, IForwardingDeliveryInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, INotifyPropertyChanged {
        [XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V3p5.xsd";
        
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
        
        private string versionField = "3.5";
        
        private DateTime versionDateField = new DateTime(2019, 2, 7);

        public ForwardingDeliveryInstructionType() {
            this.messageTypeField = MessageCategoryType.fdi;
        }
        
        public static ForwardingDeliveryInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(data);
            
        public static ForwardingDeliveryInstructionType Deserialize(string path, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(path);

        public static ForwardingDeliveryInstructionType Deserialize(System.IO.Stream inStream, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize(inStream, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(inStream);
            
        public static ForwardingDeliveryInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(xmlElement);

        public static ForwardingDeliveryInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) =>
            doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction) :
            BaseSerializer<ForwardingDeliveryInstructionType>.DeserializeFromString(data, isBase64);
            
        internal static ForwardingDeliveryInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) =>
            (version = version??Serializer.GetVersion(stream)) == "3.5" ? BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(stream) :
            Transform.To(StanForD2010.Common.ForwardingDeliveryInstructionType.Deserialize(stream, version));

        IMessageHeaderType IForwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader { get => ForwardingDeliveryInstructionHeader; set => ForwardingDeliveryInstructionHeader = value as MessageHeaderType; }

        ICommonSpeciesGroupDefinitionType[] IForwardingDeliveryInstructionType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as CommonSpeciesGroupDefinitionType[]; }

        IProductDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionForwardingDeliveryInstructionType[]; }

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(messageType); set => messageType = Transform.To(value); }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        IDeliveryDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.DeliveryDefinition { get => DeliveryDefinition; set => DeliveryDefinition = value as DeliveryDefinitionForwardingDeliveryInstructionType[]; }

        [XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader {
            get {
                return this.forwardingDeliveryInstructionHeaderField;
            }
            set {
                this.forwardingDeliveryInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }
        
        [XmlElementAttribute("SpeciesGroupDefinition", Order=1)]
        public CommonSpeciesGroupDefinitionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [XmlElementAttribute("ProductDefinition", Order=2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        [XmlElementAttribute("DeliveryDefinition", Order=3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        [XmlElementAttribute(Order=4)]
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
