namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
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
}
