namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class FormatFontType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatFontFileNameField;
        
        private string formatFontNameField;
        
        private string formatSymbolNumberField;
        
        private string formatSymbolSizeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FormatFontFileName {
            get {
                return this.formatFontFileNameField;
            }
            set {
                this.formatFontFileNameField = value;
                this.RaisePropertyChanged("FormatFontFileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FormatFontName {
            get {
                return this.formatFontNameField;
            }
            set {
                this.formatFontNameField = value;
                this.RaisePropertyChanged("FormatFontName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string FormatSymbolNumber {
            get {
                return this.formatSymbolNumberField;
            }
            set {
                this.formatSymbolNumberField = value;
                this.RaisePropertyChanged("FormatSymbolNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string FormatSymbolSize {
            get {
                return this.formatSymbolSizeField;
            }
            set {
                this.formatSymbolSizeField = value;
                this.RaisePropertyChanged("FormatSymbolSize");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
