namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DesignDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StyleDefinitionType[] styleDefinitionField;
        
        private SymbolDefinitionType[] symbolDefinitionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StyleDefinition", Order=0)]
        public StyleDefinitionType[] StyleDefinition {
            get {
                return this.styleDefinitionField;
            }
            set {
                this.styleDefinitionField = value;
                this.RaisePropertyChanged("StyleDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SymbolDefinition", Order=1)]
        public SymbolDefinitionType[] SymbolDefinition {
            get {
                return this.symbolDefinitionField;
            }
            set {
                this.symbolDefinitionField = value;
                this.RaisePropertyChanged("SymbolDefinition");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
