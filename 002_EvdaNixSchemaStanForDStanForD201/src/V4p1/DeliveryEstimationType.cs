namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryEstimationType : object, System.ComponentModel.INotifyPropertyChanged, IDeliveryEstimationType {
        
        private DeliveryEstimationMethodType deliveryEstimationMethodField;
        
        private DeliveryEstimationUnitType deliveryEstimationUnitField;

        IDeliveryEstimationMethodType IDeliveryEstimationType.DeliveryEstimationMethod { get => Transform.To(DeliveryEstimationMethod); set => DeliveryEstimationMethod = Transform.To(value); }
        IDeliveryEstimationUnitType IDeliveryEstimationType.DeliveryEstimationUnit { get => Transform.To(DeliveryEstimationUnit); set => DeliveryEstimationUnit = Transform.To(value); }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DeliveryEstimationMethodType DeliveryEstimationMethod {
            get {
                return this.deliveryEstimationMethodField;
            }
            set {
                this.deliveryEstimationMethodField = value;
                this.RaisePropertyChanged("DeliveryEstimationMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DeliveryEstimationUnitType DeliveryEstimationUnit {
            get {
                return this.deliveryEstimationUnitField;
            }
            set {
                this.deliveryEstimationUnitField = value;
                this.RaisePropertyChanged("DeliveryEstimationUnit");
            }
        }

        public string GetDeliveryEstimationMethodDescription() => DeliveryEstimationMethod.GetName();

        public string GetDeliveryEstimationUnitDescription() => DeliveryEstimationUnit.GetName();

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
