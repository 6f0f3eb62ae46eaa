namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("TotalHarvestedProduction", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class TotalHarvestedProductionType : Serializer<TotalHarvestedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, ITotalHarvestedProductionType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 TotalHarvestedProduction_V4p0.xsd";

        private MessageHeaderType totalHarvestedProductionHeaderField;
        
        private MachineTotalHarvestedProductionType[] machineField;
        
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
        IMessageCategoryType IMessageDocumentType.messageType { get => Transform.To(this.messageType); set => this.messageType = Transform.To(value); }

        public static TotalHarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.Deserialize(path);
        public static TotalHarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.Deserialize(data);
        public static TotalHarvestedProductionType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(stream,version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.Deserialize(stream);
        public static TotalHarvestedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<TotalHarvestedProductionType>(xmlElement, version,DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.Deserialize(xmlElement);
        public static TotalHarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<TotalHarvestedProductionType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<TotalHarvestedProductionType>.DeserializeFromString(data, isBase64);

        internal static TotalHarvestedProductionType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version == "4.0"
                ? BaseSerializer<TotalHarvestedProductionType>.Deserialize(stream)
                : Transform.To
                    (  EvdaNix.Schema.StanForD.StanForD2010.Common.TotalHarvestedProductionType.Deserialize(stream, version));
        }





        IMessageHeaderType ITotalHarvestedProductionType.TotalHarvestedProductionHeader 
        { 
            get => this.TotalHarvestedProductionHeader; 
            set => this.TotalHarvestedProductionHeader = value as MessageHeaderType; 
        }
        EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType[] ITotalHarvestedProductionType.Machine 
        { 
            get => this.Machine; 
            set => this.Machine = value as MachineTotalHarvestedProductionType[]; 
        }
        IExtensionType IHasExtension.Extension 
        {
            get => this.Extension; 
            set => this.Extension = value as ExtensionType; 
        }     

        public TotalHarvestedProductionType() {
            this.messageTypeField = MessageCategoryType.thp;
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public MessageHeaderType TotalHarvestedProductionHeader {
        get {
            return this.totalHarvestedProductionHeaderField;
        }
        set {
            this.totalHarvestedProductionHeaderField = value;
            this.RaisePropertyChanged("TotalHarvestedProductionHeader");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Machine", Order=1)]
    public MachineTotalHarvestedProductionType[] Machine {
        get {
            return this.machineField;
        }
        set {
            this.machineField = value;
            this.RaisePropertyChanged("Machine");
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
