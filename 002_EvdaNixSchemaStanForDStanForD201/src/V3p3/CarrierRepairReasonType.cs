namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using OneOf;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class CarrierRepairReasonType : V2p1.ICarrierRepairReasonType, ICarrierRepairReasonType, System.ComponentModel.INotifyPropertyChanged
    {

        private object itemField;
        OneOf<StanForD2010.ICarrierAirRepairReasonCodeType, StanForD2010.ICarrierElectricalRepairReasonCodeType, StanForD2010.ICarrierHydraulicsRepairReasonCodeType, StanForD2010.ICarrierMechanicalRepairReasonCodeType> V2p1.ICarrierRepairReasonType.Item
        {
            get
            {
                switch (this.Item)
                {
                    case CarrierAirRepairReasonCodeType air:
                        return Transform.To(air);
                    case CarrierElectricalRepairReasonCodeType electrical:
                        return Transform.To(electrical);
                    case CarrierHydraulicsRepairReasonCodeType hydraulics:
                        return Transform.To(hydraulics);
                    case CarrierMechanicalRepairReasonCodeType mechanical:
                        return Transform.To(mechanical);
                    default:
                        return default(OneOf<StanForD2010.ICarrierAirRepairReasonCodeType, StanForD2010.ICarrierElectricalRepairReasonCodeType, StanForD2010.ICarrierHydraulicsRepairReasonCodeType, StanForD2010.ICarrierMechanicalRepairReasonCodeType>);
                }
            }
            set => Item = Transform.To(value);
        }

        [System.Xml.Serialization.XmlElementAttribute("Air", typeof(CarrierAirRepairReasonCodeType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(CarrierElectricalRepairReasonCodeType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(CarrierHydraulicsRepairReasonCodeType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(CarrierMechanicalRepairReasonCodeType), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
