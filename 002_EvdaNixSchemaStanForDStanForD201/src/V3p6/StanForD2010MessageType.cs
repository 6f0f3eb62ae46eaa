namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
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
}
