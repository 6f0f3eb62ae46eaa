namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using EvdaNix.Schema.StanForD.StanForD2010;

    using OneOf;

    using System;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OtherMachineDataType : IOtherMachineDataType, System.ComponentModel.INotifyPropertyChanged {
        
        private string engineTimeField;
        
        private string drivenDistanceField;
        
        private decimal fuelConsumptionField;
        
        private object[] itemsField;

        OneOf<EvdaNix.Schema.StanForD.StanForD2010.IForwarderDataType, EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType>[] IOtherMachineDataType.Items {
            get => StanForD2010.Transform.AsOneOf<EvdaNix.Schema.StanForD.StanForD2010.IForwarderDataType, EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType>(this.Items);
            set => this.Items = StanForD2010.Transform.To<OneOf<EvdaNix.Schema.StanForD.StanForD2010.IForwarderDataType, EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType>, object>(value, x => x.Value);
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string EngineTime {
            get {
                return this.engineTimeField;
            }
            set {
                this.engineTimeField = value;
                this.RaisePropertyChanged("EngineTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="nonNegativeInteger")]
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
