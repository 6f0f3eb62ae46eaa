namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesDefinitionType  : ISpeciesDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string speciesNameField;
        
        private string speciesUserIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SpeciesName {
            get {
                return this.speciesNameField;
            }
            set {
                this.speciesNameField = value;
                this.RaisePropertyChanged("SpeciesName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SpeciesUserID {
            get {
                return this.speciesUserIDField;
            }
            set {
                this.speciesUserIDField = value;
                this.RaisePropertyChanged("SpeciesUserID");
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
