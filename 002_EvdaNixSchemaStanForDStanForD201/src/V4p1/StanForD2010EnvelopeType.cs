namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System;
    using EvdaNix.Schema;
    using EvdaNix.Schema.StanForD;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("StanForD2010Envelope", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class StanForD2010EnvelopeType : Serializer<StanForD2010EnvelopeType>, IMessageDocumentType, ISerializeableMessageDocumentType, IStanForD2010EnvelopeType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private StanForD2010EnvelopeHeaderType stanForD2010EnvelopeHeaderField;
        
        private StanForD2010MessageType[] stanForD2010MessageField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 StanForD2010Envelope_V4p1.xsd";

        private string versionField = "4.1" ;
        public static StanForD2010EnvelopeType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize(path, version, (stream, vrsn) => DeserializeAndTransformFunction(stream, vrsn)) : StanForD2010.BaseSerializer<StanForD2010EnvelopeType>.Deserialize(path);
        public static StanForD2010EnvelopeType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize(data, version, (stream, vrsn) => DeserializeAndTransformFunction(stream, vrsn)) : StanForD2010.BaseSerializer<StanForD2010EnvelopeType>.Deserialize(data);
        public static StanForD2010EnvelopeType Deserialize(System.IO.Stream stream, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize(stream, version, (strm, vrsn) => DeserializeAndTransformFunction(strm, vrsn)) : StanForD2010.BaseSerializer<StanForD2010EnvelopeType>.Deserialize(stream);
        public static StanForD2010EnvelopeType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.Deserialize(xmlElement, version, (stream, vrsn) => DeserializeAndTransformFunction(stream, vrsn)) : StanForD2010.BaseSerializer<StanForD2010EnvelopeType>.Deserialize(xmlElement);
        public static new StanForD2010EnvelopeType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform ? StanForD2010.MessageDocumentType.DeserializeFromString(data, isBase64, version, (stream, vrsn) => DeserializeAndTransformFunction(stream, vrsn)) : StanForD2010.BaseSerializer<StanForD2010EnvelopeType>.DeserializeFromString(data, isBase64);
        internal static StanForD2010EnvelopeType DeserializeAndTransformFunction(System.IO.Stream stream, string version)
        {
            version = version ?? Serializer.GetVersion(stream); return version == "4.1" ? StanForD2010.BaseSerializer<StanForD2010EnvelopeType>.Deserialize(stream)
                : (StanForD2010EnvelopeType)Transform.To(StanForD2010.Common.StanForD2010EnvelopeType.Deserialize(stream, version)); 
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        IStanForD2010EnvelopeHeaderType IStanForD2010EnvelopeType.StanForD2010EnvelopeHeader {
            get {
                return this.StanForD2010EnvelopeHeader;
            }
            set {
                this.StanForD2010EnvelopeHeader = value as StanForD2010EnvelopeHeaderType;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        IStanForD2010MessageType[] IStanForD2010EnvelopeType.StanForD2010Message {
            get {
                return this.StanForD2010Message;
            }
            set {
                this.StanForD2010Message = value as StanForD2010MessageType[];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        IExtensionType IHasExtension.Extension {
            get {
                return this.Extension;
            }
            set {
                this.Extension = value as ExtensionType;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        IMessageCategoryType IMessageDocumentType.messageType {
            get {
                return Transform.To(this.messageType);
            }
            set {
                this.messageType = Transform.To(value);
            }
        }

        /// <remarks/>
        public StanForD2010EnvelopeType(IContactInformationType businessSender) : this() {
            this.StanForD2010EnvelopeHeader = new StanForD2010EnvelopeHeaderType { TransmissionInfo = new TransmissionInfoType[] { new TransmissionInfoType { TransmissionID = System.Guid.NewGuid().ToString(), TransmissionTime = System.DateTime.Now, TransmissionSender = System.Guid.NewGuid().ToString() } }, BusinessSender = Transform.To(businessSender, false) ?? new ContactInformationType { BusinessID = System.Guid.NewGuid().ToString() } };
        }

        /// <remarks/>
        IStanForD2010EnvelopeType IStanForD2010EnvelopeType.Add(IMessageDocumentType message, string documentName) => this.Add(message, documentName);

        /// <remarks/>
        public StanForD2010EnvelopeType Add(IMessageDocumentType message, string documentName = null) {
            this.StanForD2010Message = StanForD2010.Transform.Add(this.StanForD2010Message, new StanForD2010MessageType(message, documentName));
            return this;
        }
        
        /// <remarks/>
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

        System.DateTime versionDateField = new DateTime(2025, 2, 5);

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
