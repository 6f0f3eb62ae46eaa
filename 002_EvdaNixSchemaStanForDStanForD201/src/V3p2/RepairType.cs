namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using OneOf;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class RepairType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRepairType, IRepairType, System.ComponentModel.INotifyPropertyChanged
    {
        private object itemField;

        private ManufacturerCodeType repairManufacturerCodeField;

        OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRepairType.Item { get => Item switch { CarrierRepairReasonType x => Transform.To((V2p1.ICarrierRepairReasonType)x), HarvestingHeadRepairReasonType x => Transform.To((V2p1.IHarvestingHeadRepairReasonType)x), LoaderLinkageRepairReasonType x => Transform.To((V2p1.ILoaderLinkageRepairReasonType)x), OtherRepairReasonType x => Transform.To(x), _ => default }; set => Item = value.Match<object>(x => (object)Transform.To(x), x => (object)Transform.To(x), x => (object)Transform.To(x), x => (object)Transform.To(x)); }

        IManufacturerCodeType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRepairType.RepairManufacturerCode { get => RepairManufacturerCode; set => RepairManufacturerCode = value as ManufacturerCodeType; }

        [System.Xml.Serialization.XmlElementAttribute("CarrierRepairReason", typeof(CarrierRepairReasonType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("HarvestingHeadRepairReason", typeof(HarvestingHeadRepairReasonType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("LoaderLinkageRepairReason", typeof(LoaderLinkageRepairReasonType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("OtherRepairReason", typeof(OtherRepairReasonType), Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ManufacturerCodeType RepairManufacturerCode
        {
            get
            {
                return this.repairManufacturerCodeField;
            }
            set
            {
                this.repairManufacturerCodeField = value;
                this.RaisePropertyChanged("RepairManufacturerCode");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
