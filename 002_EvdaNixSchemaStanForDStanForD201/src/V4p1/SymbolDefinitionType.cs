namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SymbolDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string symbolUserIDField;
        
        private object symbolNameField;
        
        private object symbolInfoField;
        
        private object symbolVersionField;
        
        private object symbolGroupField;
        
        private ModificationDateType modificationDateField;
        
        private string symbolSizeField;
        
        private EmbeddedSymbolType embeddedSymbolField;
        
        private ExtensionType extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SymbolUserID {
            get {
                return this.symbolUserIDField;
            }
            set {
                this.symbolUserIDField = value;
                this.RaisePropertyChanged("SymbolUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object SymbolName {
            get {
                return this.symbolNameField;
            }
            set {
                this.symbolNameField = value;
                this.RaisePropertyChanged("SymbolName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public object SymbolInfo {
            get {
                return this.symbolInfoField;
            }
            set {
                this.symbolInfoField = value;
                this.RaisePropertyChanged("SymbolInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public object SymbolVersion {
            get {
                return this.symbolVersionField;
            }
            set {
                this.symbolVersionField = value;
                this.RaisePropertyChanged("SymbolVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public object SymbolGroup {
            get {
                return this.symbolGroupField;
            }
            set {
                this.symbolGroupField = value;
                this.RaisePropertyChanged("SymbolGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=6)]
        public string SymbolSize {
            get {
                return this.symbolSizeField;
            }
            set {
                this.symbolSizeField = value;
                this.RaisePropertyChanged("SymbolSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EmbeddedSymbolType EmbeddedSymbol {
            get {
                return this.embeddedSymbolField;
            }
            set {
                this.embeddedSymbolField = value;
                this.RaisePropertyChanged("EmbeddedSymbol");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
