namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISLayerObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GISLayerObjectGeographicalInstructionType))]
    public partial class GISLayerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string gISFileNameField;
        
        private string gISFileOrderField;
        
        private string[] complementaryGISFilesField;
        
        private bool modificationRestrictedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GISFileName {
            get {
                return this.gISFileNameField;
            }
            set {
                this.gISFileNameField = value;
                this.RaisePropertyChanged("GISFileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string GISFileOrder {
            get {
                return this.gISFileOrderField;
            }
            set {
                this.gISFileOrderField = value;
                this.RaisePropertyChanged("GISFileOrder");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ComplementaryGISFilename", IsNullable=false)]
        public string[] ComplementaryGISFiles {
            get {
                return this.complementaryGISFilesField;
            }
            set {
                this.complementaryGISFilesField = value;
                this.RaisePropertyChanged("ComplementaryGISFiles");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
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
