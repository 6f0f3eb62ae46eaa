namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    /// <remarks>
    /// The 3.4 country code interface, as the header holding it has the 3.4 header interface, so
    /// that the transforms to 4.0 and 4.1 keep the code.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CountryCodeType : ICountryCodeType, V3p4.ICountryCodeType, System.ComponentModel.INotifyPropertyChanged {
        
        private CountryCodeCategoryType countryCodeCategoryField;
        
        private bool countryCodeCategorySpecifiedField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CountryCodeCategoryType countryCodeCategory {
            get {
                return this.countryCodeCategoryField;
            }
            set {
                this.countryCodeCategoryField = value;
                this.RaisePropertyChanged("countryCodeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countryCodeCategorySpecified {
            get {
                return this.countryCodeCategorySpecifiedField;
            }
            set {
                this.countryCodeCategorySpecifiedField = value;
                this.RaisePropertyChanged("countryCodeCategorySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
