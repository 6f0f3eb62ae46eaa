#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("SpeciesGroupInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class SpeciesGroupInstructionType : Serializer<SpeciesGroupInstructionType>, ISpeciesGroupInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType speciesGroupInstructionHeaderField;

        private SpeciesGroupDefinitionSpeciesGroupInstructionType[] speciesGroupDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 SpeciesGroupInstruction_V3p6.xsd";
        
        private string versionField = "3.6";
        
        private System.DateTime versionDateField = new System.DateTime(2020, 2, 7);

        public SpeciesGroupInstructionType() {
            this.messageTypeField = MessageCategoryType.spi;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType SpeciesGroupInstructionHeader {
            get {
                return this.speciesGroupInstructionHeaderField;
            }
            set {
                this.speciesGroupInstructionHeaderField = value;
                this.RaisePropertyChanged("SpeciesGroupInstructionHeader");
            }
        }
        
        IMessageHeaderType ISpeciesGroupInstructionType.SpeciesGroupInstructionHeader {
            get => SpeciesGroupInstructionHeader; 
            set => SpeciesGroupInstructionHeader = value as MessageHeaderType;
        }

        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(this.messageType); set => this.messageType = Transform.To(value); }

        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=1)]
        public SpeciesGroupDefinitionSpeciesGroupInstructionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] ISpeciesGroupInstructionType.SpeciesGroupDefinition { 
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionSpeciesGroupInstructionType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as SpeciesGroupDefinitionSpeciesGroupInstructionType));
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
        
        IExtensionType IHasExtension.Extension { 
            get => Extension;
            set => Extension = value as ExtensionType;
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

        public static SpeciesGroupInstructionType Deserialize(string path, bool doTransform = true, string version = null) 
            => doTransform 
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(path, version, DeserializeAndTransformFunction)
                : Serializer<SpeciesGroupInstructionType>.Deserialize(path)
                ;
        
        public static SpeciesGroupInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null) 
            => doTransform 
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, version, DeserializeAndTransformFunction)
                : Serializer<SpeciesGroupInstructionType>.Deserialize(data)
                ;

        public static SpeciesGroupInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null) 
            => doTransform 
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(stream, version, DeserializeAndTransformFunction)
                : Serializer<SpeciesGroupInstructionType>.Deserialize(stream)
                ;

        public static SpeciesGroupInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null) 
            => doTransform 
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, DeserializeAndTransformFunction)
                : Serializer<SpeciesGroupInstructionType>.Deserialize(xmlElement)
                ;

        public static SpeciesGroupInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null) 
            => doTransform 
                ? EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, DeserializeAndTransformFunction)
                : Serializer<SpeciesGroupInstructionType>.DeserializeFromString(data, isBase64)
                ;
        
        static internal SpeciesGroupInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version) {
            version ??= StanForD.StanForD2010.Serializer.GetVersion(stream);

            return version switch {
                "3.6" => Serializer<SpeciesGroupInstructionType>.Deserialize(stream),
                _ => Transform.To(StanForD.StanForD2010.Common.SpeciesGroupInstructionType.Deserialize(stream, version)),
            };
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
