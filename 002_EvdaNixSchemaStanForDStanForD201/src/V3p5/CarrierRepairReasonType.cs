namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CarrierRepairReasonType : object, 
            EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICarrierRepairReasonType,
            ICarrierRepairReasonType,
            System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICarrierRepairReasonType.Item {
            get {
                if ((this.Item is CarrierAirRepairReasonCodeType)) {
                    return Transform.To(((CarrierAirRepairReasonCodeType)(this.Item)));
                }
                else {
                    if ((this.Item is CarrierElectricalRepairReasonCodeType)) {
                        return Transform.To(((CarrierElectricalRepairReasonCodeType)(this.Item)));
                    }
                    else {
                        if ((this.Item is CarrierHydraulicsRepairReasonCodeType)) {
                            return Transform.To(((CarrierHydraulicsRepairReasonCodeType)(this.Item)));
                        }
                        else {
                            if ((this.Item is CarrierMechanicalRepairReasonCodeType)) {
                                return Transform.To(((CarrierMechanicalRepairReasonCodeType)(this.Item)));
                            }
                            else {
                                return default(OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>);
                            }
                        }
                    }
                }
            }
            set {
                this.Item = Transform.To(value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Air", typeof(CarrierAirRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(CarrierElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(CarrierHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(CarrierMechanicalRepairReasonCodeType), Order=0)]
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
