namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LatitudeType : ILatitudeType, System.ComponentModel.INotifyPropertyChanged {
        
        private LatitudeCategoryType latitudeCategoryField;
        
        private decimal valueField;

        ILatitudeCategoryType ILatitudeType.latitudeCategory { get => Transform.To(latitudeCategory); set => latitudeCategory = Transform.To(value); }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeCategoryType latitudeCategory {
            get {
                return this.latitudeCategoryField;
            }
            set {
                this.latitudeCategoryField = value;
                this.RaisePropertyChanged("latitudeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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
