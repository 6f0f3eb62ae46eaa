namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LoadNumberOfItemsType : ILoadNumberOfItemsType, System.ComponentModel.INotifyPropertyChanged {
        
        private LoadNumberCategoryType loadNumberOfCategoryField;
        
        private string valueField;

        ILoadNumberCategoryType ILoadNumberOfItemsType.loadNumberOfCategory { get => Transform.To(loadNumberOfCategory); set => loadNumberOfCategory = Transform.To(value); }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LoadNumberCategoryType loadNumberOfCategory {
            get {
                return this.loadNumberOfCategoryField;
            }
            set {
                this.loadNumberOfCategoryField = value;
                this.RaisePropertyChanged("loadNumberOfCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="nonNegativeInteger")]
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
