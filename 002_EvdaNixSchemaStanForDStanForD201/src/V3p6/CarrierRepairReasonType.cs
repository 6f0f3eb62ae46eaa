using System;
using System.ComponentModel;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CarrierRepairReasonType : V2p1.ICarrierRepairReasonType, ICarrierRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Air", typeof(CarrierAirRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(CarrierElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(CarrierHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(CarrierMechanicalRepairReasonCodeType), Order=0)]
        public object Item {
            get { return this.itemField; }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> V2p1.ICarrierRepairReasonType.Item {
            get {
                switch (Item)
                {
                    case CarrierAirRepairReasonCodeType v: return (OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>)Transform.To(v);
                    case CarrierElectricalRepairReasonCodeType v: return (OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>)Transform.To(v);
                    case CarrierHydraulicsRepairReasonCodeType v: return (OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>)Transform.To(v);
                    case CarrierMechanicalRepairReasonCodeType v: return (OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>)Transform.To(v);
                    default: return default;
                }
            }
            set => Item = Transform.To(value);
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
