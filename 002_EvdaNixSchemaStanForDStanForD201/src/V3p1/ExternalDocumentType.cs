namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ExternalDocumentType : V3p0.IExternalDocumentType, IExternalDocumentType, IMessageItemType, System.ComponentModel.INotifyPropertyChanged {
        private string documentLocationField;
        private CompressionType compressionField;

        ICompressionType V3p0.IExternalDocumentType.Compression { get => this.Compression; set => this.Compression = value as CompressionType; }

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
}
