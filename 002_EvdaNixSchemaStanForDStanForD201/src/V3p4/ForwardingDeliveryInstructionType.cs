using System.IO;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingDeliveryInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class ForwardingDeliveryInstructionType : Serializer<ForwardingDeliveryInstructionType>, IForwardingDeliveryInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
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

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V3p4.xsd";

        private string versionField = "3.4";
        
        private System.DateTime versionDateField = new System.DateTime(2018, 2, 6);
        
        /// <remarks/>
        public ForwardingDeliveryInstructionType() {
            this.messageTypeField = MessageCategoryType.fdi;
        }
        
        public static ForwardingDeliveryInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(data,
                version,
                DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(data);
        }

        public static ForwardingDeliveryInstructionType Deserialize(string path, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(path,
                    version,
                    DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(path);
        }

        public static ForwardingDeliveryInstructionType Deserialize(Stream inStream, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(inStream, 
                    version,
                    DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(inStream);
        }

        public static ForwardingDeliveryInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(xmlElement,
                version,
                DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(xmlElement);
        }

        public static ForwardingDeliveryInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
        {
            return doTransform
                ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingDeliveryInstructionType>(data, isBase64,
                version,
                DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.DeserializeFromString(data, isBase64);
        }
        
        internal static ForwardingDeliveryInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version == "3.4"
                ? BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(stream)
                : Transform.To(
                    Common.ForwardingDeliveryInstructionType.Deserialize(stream, version));
        }
        
        StanForD2010.IMessageHeaderType IForwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader { get => this.ForwardingDeliveryInstructionHeader; set => this.ForwardingDeliveryInstructionHeader = value as MessageHeaderType; }

        ICommonSpeciesGroupDefinitionType[] IForwardingDeliveryInstructionType.SpeciesGroupDefinition { get => this.SpeciesGroupDefinition; set => this.SpeciesGroupDefinition = value as CommonSpeciesGroupDefinitionType[]; }

        IProductDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.ProductDefinition { get => this.ProductDefinition; set => this.ProductDefinition = value as ProductDefinitionForwardingDeliveryInstructionType[]; }

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(this.messageType); set => this.messageType = Transform.To(value); }

        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }

        IDeliveryDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.DeliveryDefinition { get => this.DeliveryDefinition; set => this.DeliveryDefinition = value as DeliveryDefinitionForwardingDeliveryInstructionType[]; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType ForwardingDeliveryInstructionHeader {
            get {
                return this.forwardingDeliveryInstructionHeaderField;
            }
            set {
                this.forwardingDeliveryInstructionHeaderField = value;
                this.RaisePropertyChanged("ForwardingDeliveryInstructionHeader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=1)]
        public CommonSpeciesGroupDefinitionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=2)]
        public ProductDefinitionForwardingDeliveryInstructionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=3)]
        public DeliveryDefinitionForwardingDeliveryInstructionType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
