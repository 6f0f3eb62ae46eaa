namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DensityAdjustmentsType : IDensityAdjustmentsType, System.ComponentModel.INotifyPropertyChanged {
        
        private string deliveryUserIDField;
        
        private decimal densityAdjustmentField;
        
        private bool densityAdjustmentFieldSpecified;
        
        private bool modificationRestrictedField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DeliveryUserID {
            get {
                return this.deliveryUserIDField;
            }
            set {
                this.deliveryUserIDField = value;
                this.RaisePropertyChanged("DeliveryUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal DensityAdjustment {
            get {
                return this.densityAdjustmentField;
            }
            set {
                this.densityAdjustmentField = value;
                this.RaisePropertyChanged("DensityAdjustment");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DensityAdjustmentSpecified {
            get {
                return this.densityAdjustmentFieldSpecified;
            }
            set {
                this.densityAdjustmentFieldSpecified = value;
                this.RaisePropertyChanged("DensityAdjustmentSpecified");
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
