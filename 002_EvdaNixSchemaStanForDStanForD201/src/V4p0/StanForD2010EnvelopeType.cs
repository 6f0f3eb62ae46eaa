namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("StanForD2010Envelope", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class StanForD2010EnvelopeType : Serializer<StanForD2010EnvelopeType>, IMessageDocumentType, ISerializeableMessageDocumentType, IStanForD2010EnvelopeType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 StanForD2010Envelope_V4p0.xsd";

        private StanForD2010EnvelopeHeaderType stanForD2010EnvelopeHeaderField;
        
        private StanForD2010MessageType[] stanForD2010MessageField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private string versionField = "4.0";

        private System.DateTime versionDateField = new System.DateTime(2022, 8, 15);

        public static StanForD2010EnvelopeType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(path, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(path);
        public static StanForD2010EnvelopeType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(data, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(data);
        public static StanForD2010EnvelopeType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(stream,version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(stream);
        public static StanForD2010EnvelopeType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize<StanForD2010EnvelopeType>(xmlElement, version,DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.Deserialize(xmlElement);
        public static StanForD2010EnvelopeType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString<StanForD2010EnvelopeType>(data, isBase64, version, DeserializeAndTransformFunction) : BaseSerializer<StanForD2010EnvelopeType>.DeserializeFromString(data, isBase64);

        internal static StanForD2010EnvelopeType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version ??= Serializer.GetVersion(stream);
            return version == "4.0"
                ? BaseSerializer<StanForD2010EnvelopeType>.Deserialize(stream)
                : Transform.To
                    (  EvdaNix.Schema.StanForD.StanForD2010.Common.StanForD2010EnvelopeType.Deserialize(stream, version));
        }

        IStanForD2010EnvelopeHeaderType IStanForD2010EnvelopeType.StanForD2010EnvelopeHeader 
        { 
            get => this.StanForD2010EnvelopeHeader; 
            set => this.StanForD2010EnvelopeHeader = value as StanForD2010EnvelopeHeaderType; 
        }
        IStanForD2010MessageType[] IStanForD2010EnvelopeType.StanForD2010Message 
        { 
            get => this.StanForD2010Message; 
            set => this.StanForD2010Message = value as StanForD2010MessageType[]; 
        }
        IExtensionType IHasExtension.Extension 
        {
            get => this.Extension; 
            set => this.Extension = value as ExtensionType; 
        }     
        IMessageCategoryType IMessageDocumentType.messageType 
        {
            get => Transform.To(this.messageType); 
            set => this.messageType = Transform.To(value); 
        }

        public StanForD2010EnvelopeType(IContactInformationType businessSender)
            : this()
        {
            this.StanForD2010EnvelopeHeader = new StanForD2010EnvelopeHeaderType()
            {
                TransmissionInfo = new[] { new TransmissionInfoType() {  TransmissionID = System.Guid.NewGuid().ToString(), TransmissionTime = System.DateTime.Now, TransmissionSender = System.Guid.NewGuid().ToString() } },
                BusinessSender = Transform.To(businessSender, false) ?? new ContactInformationType() { BusinessID = System.Guid.NewGuid().ToString() },
            };
        }

        IStanForD2010EnvelopeType IStanForD2010EnvelopeType.Add(IMessageDocumentType message, string documentName)
        => this.Add(message, documentName);
        public V4p0.StanForD2010EnvelopeType Add(IMessageDocumentType message, string documentName = null)
        {
            this.StanForD2010Message = EvdaNix.Schema.StanForD.StanForD2010.Transform.Add(this.StanForD2010Message, new StanForD2010MessageType(message, documentName));
            return this;
        }

        public StanForD2010EnvelopeType() {
            this.messageTypeField = MessageCategoryType.env;
        }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public StanForD2010EnvelopeHeaderType StanForD2010EnvelopeHeader {
        get {
            return this.stanForD2010EnvelopeHeaderField;
        }
        set {
            this.stanForD2010EnvelopeHeaderField = value;
            this.RaisePropertyChanged("StanForD2010EnvelopeHeader");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("StanForD2010Message", Order=1)]
    public StanForD2010MessageType[] StanForD2010Message {
        get {
            return this.stanForD2010MessageField;
        }
        set {
            this.stanForD2010MessageField = value;
            this.RaisePropertyChanged("StanForD2010Message");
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
