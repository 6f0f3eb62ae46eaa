namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CarrierRepairReasonType : ICarrierRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        OneOf<ICarrierRepairReasonTypeElectricalCode, ICarrierRepairReasonTypeHydraulicsCode, ICarrierRepairReasonTypeMechanicalCode, ICarrierRepairReasonTypeAirCode> ICarrierRepairReasonType.Item {
            get {
                var value = this.Item;
                return value switch {
                    CarrierRepairReasonTypeElectricalCode a => a, CarrierRepairReasonTypeHydraulicsCode b => b, CarrierRepairReasonTypeMechanicalCode c => c, CarrierRepairReasonTypeAirCode d => d, _ => default(OneOf<ICarrierRepairReasonTypeElectricalCode, ICarrierRepairReasonTypeHydraulicsCode, ICarrierRepairReasonTypeMechanicalCode, ICarrierRepairReasonTypeAirCode>)
                };
            }
            set => this.Item = value.Value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ElectricalCode", typeof(CarrierRepairReasonTypeElectricalCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("HydraulicsCode", typeof(CarrierRepairReasonTypeHydraulicsCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MechanicalCode", typeof(CarrierRepairReasonTypeMechanicalCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AirCode", typeof(CarrierRepairReasonTypeAirCode), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
