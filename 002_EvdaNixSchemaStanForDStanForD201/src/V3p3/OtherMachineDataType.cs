using System;
using System.ComponentModel;
using System.Xml.Serialization;
using OneOf;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OtherMachineDataType : IOtherMachineDataType, System.ComponentModel.INotifyPropertyChanged
    {
        private string engineTimeField;

        private string drivenDistanceField;

        private decimal fuelConsumptionField;

        private object[] itemsField;

        #region IOtherMachineDataType

        OneOf<IForwarderDataType, IHarvesterDataType>[] IOtherMachineDataType.Items
        {
            get => Items.AsOneOf<IForwarderDataType, IHarvesterDataType>();
            set => Items = value.To(x => x.Value);
        }

        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string EngineTime {
            get {
                return this.engineTimeField;
            }
            set {
                this.engineTimeField = value;
                RaisePropertyChanged("EngineTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="nonNegativeInteger")]
        public string DrivenDistance {
            get {
                return this.drivenDistanceField;
            }
            set {
                this.drivenDistanceField = value;
                RaisePropertyChanged("DrivenDistance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal FuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
                RaisePropertyChanged("FuelConsumption");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForwarderData", typeof(ForwarderDataType), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("HarvesterData", typeof(HarvesterDataType), Order=3)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                RaisePropertyChanged("Items");
            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
