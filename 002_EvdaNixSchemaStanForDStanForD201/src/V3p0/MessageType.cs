using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MessageType : System.ComponentModel.INotifyPropertyChanged, IMessageType {
        
        private object itemField;
        
        private string documentNameField;
        
        private string schemaNameField;
        
        private CompressionType compressionField;
        
        private SignatureType[] signatureField;
        
        [System.Xml.Serialization.XmlElementAttribute("EmbeddedDocument", typeof(EmbeddedType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ExternalDocument", typeof(ExternalDocumentType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DocumentName {
            get {
                return this.documentNameField;
            }
            set {
                this.documentNameField = value;
                this.RaisePropertyChanged("DocumentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SchemaName {
            get {
                return this.schemaNameField;
            }
            set {
                this.schemaNameField = value;
                this.RaisePropertyChanged("SchemaName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CompressionType Compression {
            get {
                return this.compressionField;
            }
            set {
                this.compressionField = value;
                this.RaisePropertyChanged("Compression");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Signature", Order=4)]
        public SignatureType[] Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
                this.RaisePropertyChanged("Signature");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IMessageItemType EvdaNix.Schema.StanForD.StanForD2010.IMessageType.Item { 
            get => this.Item as IMessageItemType; 
            set => this.Item = value;
        }

        ISignatureType[] EvdaNix.Schema.StanForD.StanForD2010.IMessageType.Signature { 
            get => this.Signature; 
            set => this.Signature = value as SignatureType[];
        }
    }
}
