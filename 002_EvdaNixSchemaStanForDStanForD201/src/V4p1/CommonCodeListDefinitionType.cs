namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CommonCodeListDefinitionType : StanForD2010.ICommonCodeListDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeListInfoField;
        
        private string codeListVersionField;
        
        private DateTime codeListModificationDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodeListInfo {
            get {
                return this.codeListInfoField;
            }
            set {
                this.codeListInfoField = value;
                this.RaisePropertyChanged("CodeListInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeListVersion {
            get {
                return this.codeListVersionField;
            }
            set {
                this.codeListVersionField = value;
                this.RaisePropertyChanged("codeListVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DateTime CodeListModificationDate {
            get {
                return this.codeListModificationDateField;
            }
            set {
                this.codeListModificationDateField = value;
                this.RaisePropertyChanged("CodeListModificationDate");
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
