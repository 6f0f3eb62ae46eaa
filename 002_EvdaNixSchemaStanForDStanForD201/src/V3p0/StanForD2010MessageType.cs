using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StanForD2010MessageType : System.ComponentModel.INotifyPropertyChanged, IStanForD2010MessageType {
        
        private MessageType messageDocumentField;
        
        private AttachmentType[] messageAttachmentField;
        
        private MessageCategoryType messageCategoryField;
        
        public StanForD2010MessageType() {
        }
        
        public StanForD2010MessageType(IMessageDocumentType message, string documentName = null) {
            this.messageCategory = Transform.To(message.messageType);
            this.MessageDocument = new MessageType() {
                DocumentName = documentName,
                Item = new EmbeddedType() {
                    Value = ((ISerializeableMessageDocumentType)message).SerializeToString(false)
                }
            };
        }
        
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageType MessageDocument {
            get {
                return this.messageDocumentField;
            }
            set {
                this.messageDocumentField = value;
                this.RaisePropertyChanged("MessageDocument");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MessageAttachment", Order=1)]
        public AttachmentType[] MessageAttachment {
            get {
                return this.messageAttachmentField;
            }
            set {
                this.messageAttachmentField = value;
                this.RaisePropertyChanged("MessageAttachment");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageCategory {
            get {
                return this.messageCategoryField;
            }
            set {
                this.messageCategoryField = value;
                this.RaisePropertyChanged("messageCategory");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMessageType IStanForD2010MessageType.MessageDocument { 
get => this.MessageDocument; 
            set => this.MessageDocument = value as MessageType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IAttachmentType[] IStanForD2010MessageType.MessageAttachment { 
            get => this.MessageAttachment; 
            set => this.MessageAttachment = value as AttachmentType[];
        }

        IMessageCategoryType IStanForD2010MessageType.messageCategory { 
get => Transform.To(this.messageCategory); 
            set => this.messageCategory = Transform.To(value);
        }
    }
}
