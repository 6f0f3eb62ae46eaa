using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OtherMachineDataType : IOtherMachineDataType, System.ComponentModel.INotifyPropertyChanged {
        OneOf<IForwarderDataType, StanForD2010.IHarvesterDataType>[] IOtherMachineDataType.Items { get => Items.AsOneOf<IForwarderDataType, StanForD2010.IHarvesterDataType>(); set => Items = value.To(x => x.Value); }

        private string engineTimeField;

        private string drivenDistanceField;

        private decimal fuelConsumptionField;

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string EngineTime {
            get {
                return this.engineTimeField;
            }
            set {
                this.engineTimeField = value;
                this.RaisePropertyChanged("EngineTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DrivenDistance {
            get {
                return this.drivenDistanceField;
            }
            set {
                this.drivenDistanceField = value;
                this.RaisePropertyChanged("DrivenDistance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal FuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
                this.RaisePropertyChanged("FuelConsumption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForwarderData", typeof(ForwarderDataType), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("HarvesterData", typeof(HarvesterDataType), Order=3)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
