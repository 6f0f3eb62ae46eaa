namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using EvdaNix.Schema.StanForD.StanForD2010;

    using OneOf;

    using System.Xml.Serialization;

    using ICarrierRepairReasonType_2p1 = EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType;
    using IHarvestingHeadRepairReasonType_2p1 = EvdaNix.Schema.StanForD.StanForD2010.IHarvestingHeadRepairReasonType;
    using ILoaderLinkageRepairReasonType_2p1 = EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType;
    using IOtherRepairReasonType_2p1 = EvdaNix.Schema.StanForD.StanForD2010.IOtherRepairReasonType;
    using IRepairType_2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRepairType;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class RepairType : IRepairType_2p1, IRepairType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private ManufacturerCodeType repairManufacturerCodeField;
        
        OneOf<ICarrierRepairReasonType_2p1, IHarvestingHeadRepairReasonType_2p1, ILoaderLinkageRepairReasonType_2p1, IOtherRepairReasonType_2p1> IRepairType_2p1.Item {
            get => this.Item switch {
                  CarrierRepairReasonType x              => Transform.To((ICarrierRepairReasonType_2p1)x),
                  HarvestingHeadRepairReasonType x       =>Transform.To((IHarvestingHeadRepairReasonType_2p1)x),
                  LoaderLinkageRepairReasonType x        => Transform.To((ILoaderLinkageRepairReasonType_2p1)x),
                  OtherRepairReasonType x                => Transform.To(x),
                _ => default
            };
            set => this.Item = value.Match<object>(x => (object)Transform.To(x), x => (object)Transform.To(x), x => (object)Transform.To(x), x => Transform.To(x));
        }

        IManufacturerCodeType IRepairType_2p1.RepairManufacturerCode {
            get => this.RepairManufacturerCode;
            set => this.RepairManufacturerCode = value as ManufacturerCodeType;
        }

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
