namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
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
}
