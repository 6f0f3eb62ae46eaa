namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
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
}
