namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class RepairType : IRepairType, System.ComponentModel.INotifyPropertyChanged {
        
        OneOf<EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.IHarvestingHeadRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType, IOtherRepairReasonType> IRepairType.Item
        {
            get => this.Item switch { CarrierRepairReasonType        c => c, HarvestingHeadRepairReasonType      h => h, LoaderLinkageRepairReasonType     l => l, OtherRepairReasonType             o => Transform.To(o), _ => (OneOf<EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.IHarvestingHeadRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType, IOtherRepairReasonType>)default};
            set => this.Item = value.Match<object>(x => x, x => x, x => x, x => Transform.To(x));
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IManufacturerCodeType IRepairType.RepairManufacturerCode
        {
            get => this.RepairManufacturerCode;
            set => this.RepairManufacturerCode = value as ManufacturerCodeType;
        }
        
        private object itemField;
        
        private ManufacturerCodeType repairManufacturerCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("CarrierRepairReason", typeof(CarrierRepairReasonType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("HarvestingHeadRepairReason", typeof(HarvestingHeadRepairReasonType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("LoaderLinkageRepairReason", typeof(LoaderLinkageRepairReasonType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OtherRepairReason", typeof(OtherRepairReasonType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType RepairManufacturerCode {
            get {
                return this.repairManufacturerCodeField;
            }
            set {
                this.repairManufacturerCodeField = value;
                this.RaisePropertyChanged("RepairManufacturerCode");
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
