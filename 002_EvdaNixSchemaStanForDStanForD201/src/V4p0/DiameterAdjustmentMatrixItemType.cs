namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DiameterAdjustmentMatrixItemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceDiameterLowerLimitField;
        
        private string referenceDiameterHeightLowerLimitField;
        
        private string valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string referenceDiameterLowerLimit {
            get {
                return this.referenceDiameterLowerLimitField;
            }
            set {
                this.referenceDiameterLowerLimitField = value;
                this.RaisePropertyChanged("referenceDiameterLowerLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string referenceDiameterHeightLowerLimit {
            get {
                return this.referenceDiameterHeightLowerLimitField;
            }
            set {
                this.referenceDiameterHeightLowerLimitField = value;
                this.RaisePropertyChanged("referenceDiameterHeightLowerLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
