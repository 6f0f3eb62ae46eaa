namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ForwarderDataType : IForwarderDataType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal forwardedGreenMassField;
        
        private bool forwardedGreenMassFieldSpecified;
        
        private TotalForwardedVolumeType[] totalForwardedVolumeField;
        
        private string numberOfLoadsField;
        
        private LoadNumberOfItemsType loadNumberOfItemsField;
        
        private DeliveryEstimationType deliveryDefinitionEstimationField;
        ITotalForwardedVolumeType[] IForwarderDataType.TotalForwardedVolume { get => TotalForwardedVolume; set => TotalForwardedVolume = value as TotalForwardedVolumeType[] ?? (value == null ? null : System.Array.ConvertAll(value, v => v as TotalForwardedVolumeType)); }
        ILoadNumberOfItemsType IForwarderDataType.LoadNumberOfItems { get => LoadNumberOfItems; set => LoadNumberOfItems = value as LoadNumberOfItemsType; }
        IDeliveryEstimationType IForwarderDataType.DeliveryDefinitionEstimation { get => DeliveryDefinitionEstimation; set => DeliveryDefinitionEstimation = value as DeliveryEstimationType; }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
