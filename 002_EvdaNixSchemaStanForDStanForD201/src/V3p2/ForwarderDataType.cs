using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ForwarderDataType : IForwarderDataType, INotifyPropertyChanged {
        
        private decimal forwardedGreenMassField;
        
        private bool forwardedGreenMassFieldSpecified;
        
        private TotalForwardedVolumeType[] totalForwardedVolumeField;
        
        private string numberOfLoadsField;
        
        private LoadNumberOfItemsType loadNumberOfItemsField;
        
        private DeliveryEstimationType deliveryDefinitionEstimationField;

        ITotalForwardedVolumeType[] IForwarderDataType.TotalForwardedVolume { get => this.TotalForwardedVolume; set => this.TotalForwardedVolume = value as TotalForwardedVolumeType[]; }

        ILoadNumberOfItemsType IForwarderDataType.LoadNumberOfItems { get => this.LoadNumberOfItems; set => this.LoadNumberOfItems = value as LoadNumberOfItemsType; }

        IDeliveryEstimationType IForwarderDataType.DeliveryDefinitionEstimation { get => this.DeliveryDefinitionEstimation; set => this.DeliveryDefinitionEstimation = value as DeliveryEstimationType; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal ForwardedGreenMass {
            get {
                return this.forwardedGreenMassField;
            }
            set {
                this.forwardedGreenMassField = value;
                this.RaisePropertyChanged("ForwardedGreenMass");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForwardedGreenMassSpecified {
            get {
                return this.forwardedGreenMassFieldSpecified;
            }
            set {
                this.forwardedGreenMassFieldSpecified = value;
                this.RaisePropertyChanged("ForwardedGreenMassSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TotalForwardedVolume", Order=1)]
        public TotalForwardedVolumeType[] TotalForwardedVolume {
            get {
                return this.totalForwardedVolumeField;
            }
            set {
                this.totalForwardedVolumeField = value;
                this.RaisePropertyChanged("TotalForwardedVolume");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string NumberOfLoads {
            get {
                return this.numberOfLoadsField;
            }
            set {
                this.numberOfLoadsField = value;
                this.RaisePropertyChanged("NumberOfLoads");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LoadNumberOfItemsType LoadNumberOfItems {
            get {
                return this.loadNumberOfItemsField;
            }
            set {
                this.loadNumberOfItemsField = value;
                this.RaisePropertyChanged("LoadNumberOfItems");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DeliveryEstimationType DeliveryDefinitionEstimation {
            get {
                return this.deliveryDefinitionEstimationField;
            }
            set {
                this.deliveryDefinitionEstimationField = value;
                this.RaisePropertyChanged("DeliveryDefinitionEstimation");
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
