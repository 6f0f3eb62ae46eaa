namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GISLayerGroupType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType gISLayerGroupUserIDField;
        
        private string gISLAyerGroupNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType GISLayerGroupUserID {
            get {
                return this.gISLayerGroupUserIDField;
            }
            set {
                this.gISLayerGroupUserIDField = value;
                this.RaisePropertyChanged("GISLayerGroupUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GISLAyerGroupName {
            get {
                return this.gISLAyerGroupNameField;
            }
            set {
                this.gISLAyerGroupNameField = value;
                this.RaisePropertyChanged("GISLAyerGroupName");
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
