namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CarrierRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICarrierRepairReasonType, ICarrierRepairReasonType, System.ComponentModel.INotifyPropertyChanged
    {
        OneOf<
            ICarrierAirRepairReasonCodeType,
            ICarrierElectricalRepairReasonCodeType,
            ICarrierHydraulicsRepairReasonCodeType,
            ICarrierMechanicalRepairReasonCodeType>
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICarrierRepairReasonType.Item
        {
            get
            {
                var x = Item;

                if (x is CarrierAirRepairReasonCodeType a)
                {
                    return Transform.To(a);
                }

                if (x is CarrierElectricalRepairReasonCodeType b)
                {
                    return Transform.To(b);
                }

                if (x is CarrierHydraulicsRepairReasonCodeType c)
                {
                    return Transform.To(c);
                }

                if (x is CarrierMechanicalRepairReasonCodeType d)
                {
                    return Transform.To(d);
                }

                return default;
            }

            set => Item = Transform.To(value);
        }

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Air", typeof(CarrierAirRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(CarrierElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(CarrierHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(CarrierMechanicalRepairReasonCodeType), Order=0)]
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

            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
