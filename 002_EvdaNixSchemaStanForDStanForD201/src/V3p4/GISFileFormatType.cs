namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatLineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatPointType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISFileFormatPolygonType))]
    public partial class GISFileFormatType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatIDField;
        
        private string formatNameField;
        
        private bool formatDefaultClassField;
        
        private string formatColorField;
        
        private ExtensionType extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FormatID {
            get {
                return this.formatIDField;
            }
            set {
                this.formatIDField = value;
                this.RaisePropertyChanged("FormatID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FormatName {
            get {
                return this.formatNameField;
            }
            set {
                this.formatNameField = value;
                this.RaisePropertyChanged("FormatName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool FormatDefaultClass {
            get {
                return this.formatDefaultClassField;
            }
            set {
                this.formatDefaultClassField = value;
                this.RaisePropertyChanged("FormatDefaultClass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string FormatColor {
            get {
                return this.formatColorField;
            }
            set {
                this.formatColorField = value;
                this.RaisePropertyChanged("FormatColor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
