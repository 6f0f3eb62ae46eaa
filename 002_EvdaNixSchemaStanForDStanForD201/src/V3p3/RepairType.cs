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
    public class RepairType : V2p1.IRepairType, IRepairType, System.ComponentModel.INotifyPropertyChanged
    {
        private object itemField;

        private ManufacturerCodeType repairManufacturerCodeField;

        #region IRepairType

        OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> V2p1.IRepairType.Item
        {
            get
            {
                switch (Item)
                {
                    case CarrierRepairReasonType x:
                        return Transform.To((V2p1.ICarrierRepairReasonType)x);
                    case HarvestingHeadRepairReasonType x:
                        return Transform.To((IHarvestingHeadRepairReasonType)x);
                    case LoaderLinkageRepairReasonType x:
                        return Transform.To((V2p1.ILoaderLinkageRepairReasonType)x);
                    case OtherRepairReasonType x:
                        return Transform.To(x);
                    default:
                        return default;
                }
            }
            set => Item = value.Match<object>(x => (object)Transform.To(x), x => (object)Transform.To(x), x => (object)Transform.To(x), x => Transform.To(x));
        }

        IManufacturerCodeType V2p1.IRepairType.RepairManufacturerCode
        {
            get => RepairManufacturerCode;
            set => RepairManufacturerCode = value as ManufacturerCodeType;
        }

        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarrierRepairReason", typeof(CarrierRepairReasonType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("HarvestingHeadRepairReason", typeof(HarvestingHeadRepairReasonType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("LoaderLinkageRepairReason", typeof(LoaderLinkageRepairReasonType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("OtherRepairReason", typeof(OtherRepairReasonType), Order = 0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType RepairManufacturerCode {
            get {
                return this.repairManufacturerCodeField;
            }
            set {
                this.repairManufacturerCodeField = value;
                RaisePropertyChanged("RepairManufacturerCode");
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
