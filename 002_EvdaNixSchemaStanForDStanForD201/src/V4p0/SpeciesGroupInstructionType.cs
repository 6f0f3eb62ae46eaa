namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("SpeciesGroupInstruction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class SpeciesGroupInstructionType : Serializer<SpeciesGroupInstructionType>, ISpeciesGroupInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 SpeciesGroupInstruction_V4p0.xsd";

        private MessageHeaderType speciesGroupInstructionHeaderField;
        
        private SpeciesGroupDefinitionSpeciesGroupInstructionType[] speciesGroupDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "4.0";

        private System.DateTime versionDateField = new System.DateTime(2022, 8, 15);
        
        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        public static SpeciesGroupInstructionType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(path);
        public static SpeciesGroupInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(data);
        public static SpeciesGroupInstructionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(stream,version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(stream);
        public static SpeciesGroupInstructionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<SpeciesGroupInstructionType>(xmlElement, version,DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.Deserialize(xmlElement);
        public static SpeciesGroupInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<SpeciesGroupInstructionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<SpeciesGroupInstructionType>.DeserializeFromString(data, isBase64);

        internal static SpeciesGroupInstructionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version == "4.0"
                ? BaseSerializer<SpeciesGroupInstructionType>.Deserialize(stream)
                : Transform.To
                    (  EvdaNix.Schema.StanForD.StanForD2010.Common.SpeciesGroupInstructionType.Deserialize(stream, version));
        }

        IMessageHeaderType ISpeciesGroupInstructionType.SpeciesGroupInstructionHeader 
        { 
            get => this.SpeciesGroupInstructionHeader; 
            set => this.SpeciesGroupInstructionHeader = value as MessageHeaderType; 
        }
        IMessageCategoryType IMessageDocumentType.messageType 
        {
            get => Transform.To(this.messageType); 
            set => this.messageType = Transform.To(value); 
        }
        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] ISpeciesGroupInstructionType.SpeciesGroupDefinition 
        { 
            get => this.SpeciesGroupDefinition; 
            set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionSpeciesGroupInstructionType[]; 
        }
        IExtensionType IHasExtension.Extension 
        {
            get => this.Extension; 
            set => this.Extension = value as ExtensionType; 
        }     

        public SpeciesGroupInstructionType() {
            this.messageTypeField = MessageCategoryType.spi;
        }

    /// <remarks/>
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
    
    /// <remarks/>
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
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CoordinateReferenceSystemType coordinateReferenceSystem {
        get {
            return this.coordinateReferenceSystemField;
        }
        set {
            this.coordinateReferenceSystemField = value;
            this.RaisePropertyChanged("coordinateReferenceSystem");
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
