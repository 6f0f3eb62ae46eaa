/*
 * Carries a machine's other operating data: engine time, driven distance, fuel consumption and a
 * list of forwarder or harvester data. The Items array is typed object so XmlSerializer can hold
 * either element kind. The explicit IOtherMachineDataType.Items member presents the same array as
 * OneOf values for callers that want a typed choice. Each setter raises PropertyChanged.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")] 
    public class OtherMachineDataType : IOtherMachineDataType, INotifyPropertyChanged {
        /// <summary>
        /// Engine time and driven distance are text marked nonNegativeInteger, so 0 is a valid
        /// value here, unlike the positiveInteger keys.
        /// </summary>
        private string engineTimeField;
        private string drivenDistanceField;
        /// <summary>
        /// A decimal with no Specified flag, so it is always written, as 0 if it was never set.
        /// </summary>
        private decimal fuelConsumptionField;
        private object[] itemsField;

        /// <summary>
        /// The getter wraps the array through AsOneOf. The setter maps every choice back to its
        /// Value, so the stored array holds the values the choices carried.
        /// </summary>
        OneOf<IForwarderDataType, IHarvesterDataType>[] IOtherMachineDataType.Items {
            get => StanForD2010.Transform.AsOneOf<IForwarderDataType, IHarvesterDataType>(Items);
            set => Items = value.To(x => x.Value);
        }

        [XmlElement(DataType="nonNegativeInteger", Order=0)]
        public string EngineTime {
            get {
                return this.engineTimeField;
            }
            set {
                this.engineTimeField = value;
                this.RaisePropertyChanged("EngineTime");
            }
        }
        
        [XmlElement(DataType="nonNegativeInteger", Order=1)]
        public string DrivenDistance {
            get {
                return this.drivenDistanceField;
            }
            set {
                this.drivenDistanceField = value;
                this.RaisePropertyChanged("DrivenDistance");
            }
        }
        
        [XmlElement(Order=2)]
        public decimal FuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
                this.RaisePropertyChanged("FuelConsumption");
            }
        }
        
        /// <summary>
        /// Both XmlElement attributes share Order 3. The serializer picks each element's name from
        /// the item's runtime type, so an item of any other type cannot be written.
        /// </summary>
        [XmlElement("ForwarderData", typeof(ForwarderDataType), Order=3)]
        [XmlElement("HarvesterData", typeof(HarvesterDataType), Order=3)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
