namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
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
}
