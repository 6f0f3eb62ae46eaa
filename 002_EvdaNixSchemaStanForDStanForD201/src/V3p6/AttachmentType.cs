namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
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
}
