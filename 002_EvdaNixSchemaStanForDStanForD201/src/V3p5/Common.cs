using FF = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V2 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V4 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

#pragma warning disable IDE1006 // Naming Styles

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    // ========================================================================
    // ========================================================================
    // ========================================================================

    #region 3.5.0

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class AttachmentType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IAttachmentType, IAttachmentType, System.ComponentModel.INotifyPropertyChanged {
        private object itemField;
        private string attachmentNameField;
        private string schemaNameField;
        private SignatureType[] signatureField;

        IMessageItemType IAttachmentType.Item { get => this.Item as IMessageItemType; set => this.Item = value; }
        ISignatureType[] IAttachmentType.Signature { get => this.Signature; set => this.Signature = value as SignatureType[]; }

        [System.Xml.Serialization.XmlElement("EmbeddedAttachment", typeof(EmbeddedType), Order = 0)]
        [System.Xml.Serialization.XmlElement("ExternalAttachment", typeof(ExternalDocumentType), Order = 0)]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string AttachmentName {
            get { return this.attachmentNameField; }
            set { this.attachmentNameField = value; this.RaisePropertyChanged("AttachmentName"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string SchemaName {
            get { return this.schemaNameField; }
            set { this.schemaNameField = value; this.RaisePropertyChanged("SchemaName"); }
        }
        [System.Xml.Serialization.XmlElement("Signature", Order = 3)]
        public SignatureType[] Signature {
            get { return this.signatureField; }
            set { this.signatureField = value; this.RaisePropertyChanged("Signature"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class CompressionType : ICompressionType, System.ComponentModel.INotifyPropertyChanged {
        private CompressionCategoryType compressionCategoryField;
        private string compressionSoftwareField;

        ICompressionCategoryType ICompressionType.CompressionCategory { get => Transform.To(this.CompressionCategory); set => this.CompressionCategory = Transform.To(value); }

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public CompressionCategoryType CompressionCategory {
            get { return this.compressionCategoryField; }
            set { this.compressionCategoryField = value; this.RaisePropertyChanged("CompressionCategory"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string CompressionSoftware {
            get { return this.compressionSoftwareField; }
            set { this.compressionSoftwareField = value; this.RaisePropertyChanged("CompressionSoftware"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class EmbeddedType : IEmbeddedType, IMessageItemType, System.ComponentModel.INotifyPropertyChanged {
        private EmbeddedTypeEncodingMethod encodingMethodField;
        private string valueField;

        IEncodingMethodType IEmbeddedType.encodingMethod { get => Transform.To(encodingMethod); set => encodingMethod = Transform.To(value); }
        public EmbeddedType() {
            encodingMethod = EmbeddedTypeEncodingMethod.None;
        }

        [System.Xml.Serialization.XmlAttribute]
        public EmbeddedTypeEncodingMethod encodingMethod {
            get { return this.encodingMethodField; }
            set { this.encodingMethodField = value; this.RaisePropertyChanged("encodingMethod"); }
        }
        [System.Xml.Serialization.XmlText]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ExternalDocumentType : V3.IExternalDocumentType, IExternalDocumentType, IMessageItemType, System.ComponentModel.INotifyPropertyChanged {
        private string documentLocationField;
        private CompressionType compressionField;

        ICompressionType V3.IExternalDocumentType.Compression { get => this.Compression; set => this.Compression = value as CompressionType; }

        [System.Xml.Serialization.XmlElement(IsNullable = true, Order = 0)]
        public string DocumentLocation {
            get { return this.documentLocationField; }
            set { this.documentLocationField = value; this.RaisePropertyChanged("DocumentLocation"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public CompressionType Compression {
            get { return this.compressionField; }
            set { this.compressionField = value; this.RaisePropertyChanged("Compression"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class MessageType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMessageType, IMessageType, System.ComponentModel.INotifyPropertyChanged {
        private object itemField;
        private string documentNameField;
        private string schemaNameField;
        private SignatureType[] signatureField;

        IMessageItemType IMessageType.Item { get => this.Item as IMessageItemType; set => this.Item = value; }
        ISignatureType[] IMessageType.Signature { get => this.Signature; set => this.Signature = value as SignatureType[]; }

        [System.Xml.Serialization.XmlElement("EmbeddedDocument", typeof(EmbeddedType), Order = 0)]
        [System.Xml.Serialization.XmlElement("ExternalDocument", typeof(ExternalDocumentType), Order = 0)]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string DocumentName {
            get { return this.documentNameField; }
            set { this.documentNameField = value; this.RaisePropertyChanged("DocumentName"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string SchemaName {
            get { return this.schemaNameField; }
            set { this.schemaNameField = value; this.RaisePropertyChanged("SchemaName"); }
        }
        [System.Xml.Serialization.XmlElement("Signature", Order = 3)]
        public SignatureType[] Signature {
            get { return this.signatureField; }
            set { this.signatureField = value; this.RaisePropertyChanged("Signature"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class SignatureType : ISignatureType, System.ComponentModel.INotifyPropertyChanged {
        private System.Xml.XmlElement anyField;
        private SignatureCategoryType signatureCategoryField;

        ISignatureCategoryType ISignatureType.signatureCategory { get => Transform.To(this.signatureCategory); set => this.signatureCategory = Transform.To(value); }

        [System.Xml.Serialization.XmlAnyElement(Order = 0)]
        public System.Xml.XmlElement Any {
            get { return this.anyField; }
            set { this.anyField = value; this.RaisePropertyChanged("Any"); }
        }
        [System.Xml.Serialization.XmlAttribute]
        public SignatureCategoryType signatureCategory {
            get { return this.signatureCategoryField; }
            set { this.signatureCategoryField = value; this.RaisePropertyChanged("signatureCategory"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class StanForD2010EnvelopeHeaderType : IStanForD2010EnvelopeHeaderType, System.ComponentModel.INotifyPropertyChanged {
        private TransmissionInfoType[] transmissionInfoField;
        private ContactInformationType businessSenderField;
        private ContactInformationType businessReceiverField;

        ITransmissionInfoType[] IStanForD2010EnvelopeHeaderType.TransmissionInfo { get => this.TransmissionInfo; set => this.TransmissionInfo = value as TransmissionInfoType[]; }
        IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessSender { get => this.BusinessSender; set => this.BusinessSender = value as ContactInformationType; }
        IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessReceiver { get => this.BusinessReceiver; set => this.BusinessReceiver = value as ContactInformationType; }

        [System.Xml.Serialization.XmlElement("TransmissionInfo", Order = 0)]
        public TransmissionInfoType[] TransmissionInfo {
            get { return this.transmissionInfoField; }
            set { this.transmissionInfoField = value; this.RaisePropertyChanged("TransmissionInfo"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ContactInformationType BusinessSender {
            get { return this.businessSenderField; }
            set { this.businessSenderField = value; this.RaisePropertyChanged("BusinessSender"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public ContactInformationType BusinessReceiver {
            get { return this.businessReceiverField; }
            set { this.businessReceiverField = value; this.RaisePropertyChanged("BusinessReceiver"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class StanForD2010MessageType : IStanForD2010MessageType, System.ComponentModel.INotifyPropertyChanged {
        private MessageType messageDocumentField;
        private AttachmentType[] messageAttachmentField;
        private MessageCategoryType messageCategoryField;

        IMessageType IStanForD2010MessageType.MessageDocument { get => this.MessageDocument; set => this.MessageDocument = value as MessageType; }
        IAttachmentType[] IStanForD2010MessageType.MessageAttachment { get => this.MessageAttachment; set => this.MessageAttachment = value as AttachmentType[]; }

        IMessageCategoryType IStanForD2010MessageType.messageCategory { get => Transform.To(this.messageCategory); set => this.messageCategory = Transform.To(value); }
        public StanForD2010MessageType() {
        }
        public StanForD2010MessageType(IMessageDocumentType message, string documentName = null) {
            messageCategory = Transform.To(message.messageType);
            MessageDocument = new MessageType() {
                DocumentName = documentName,
                Item = new EmbeddedType() {
                    Value = ((ISerializeableMessageDocumentType)message).SerializeToString(false)
                }
            };
        }

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public MessageType MessageDocument {
            get { return this.messageDocumentField; }
            set { this.messageDocumentField = value; this.RaisePropertyChanged("MessageDocument"); }
        }
        [System.Xml.Serialization.XmlElement("MessageAttachment", Order = 1)]
        public AttachmentType[] MessageAttachment {
            get { return this.messageAttachmentField; }
            set { this.messageAttachmentField = value; this.RaisePropertyChanged("MessageAttachment"); }
        }
        [System.Xml.Serialization.XmlAttribute]
        public MessageCategoryType messageCategory {
            get { return this.messageCategoryField; }
            set { this.messageCategoryField = value; this.RaisePropertyChanged("messageCategory"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class TransmissionInfoType : V2p1.ITransmissionInfoType, ITransmissionInfoType, System.ComponentModel.INotifyPropertyChanged {
        private UserIDType transmissionIDField;
        private System.DateTime transmissionTimeField;
        private string transmissionSenderField;
        private string transmissionReceiverField;

        V2p1.IUserIDType V2p1.ITransmissionInfoType.TransmissionID { get => this.TransmissionID; set => this.TransmissionID = value as UserIDType; }

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public UserIDType TransmissionID {
            get { return this.transmissionIDField; }
            set { this.transmissionIDField = value; this.RaisePropertyChanged("TransmissionID"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public System.DateTime TransmissionTime {
            get { return this.transmissionTimeField; }
            set { this.transmissionTimeField = value; this.RaisePropertyChanged("TransmissionTime"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string TransmissionSender {
            get { return this.transmissionSenderField; }
            set { this.transmissionSenderField = value; this.RaisePropertyChanged("TransmissionSender"); }
        }
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string TransmissionReceiver {
            get { return this.transmissionReceiverField; }
            set { this.transmissionReceiverField = value; this.RaisePropertyChanged("TransmissionReceiver"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    #endregion 3.5.0

}
