namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class OperationalMonitoringCodeListDefinitionTypeIndividualUnutilizedTimeCategoryCode : System.ComponentModel.INotifyPropertyChanged {
        
        private string individualUnutilizedTimeCategoryNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string individualUnutilizedTimeCategoryName {
            get {
                return this.individualUnutilizedTimeCategoryNameField;
            }
            set {
                this.individualUnutilizedTimeCategoryNameField = value;
                this.RaisePropertyChanged("individualUnutilizedTimeCategoryName");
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
