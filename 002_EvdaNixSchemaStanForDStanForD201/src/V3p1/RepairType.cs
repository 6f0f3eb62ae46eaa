/*
 * Describes a repair as at most one reason element (carrier, harvesting head, loader linkage or
 * other) plus an optional manufacturer code. The reason is stored in an object-typed Item so
 * XmlSerializer can choose among the four element names. The explicit V2p1.IRepairType.Item member
 * translates between that object and a four-way OneOf for V2p1 callers.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")] 
    public class RepairType : V2p1.IRepairType, IRepairType, INotifyPropertyChanged {
        private object itemField;
        private ManufacturerCodeType repairManufacturerCodeField;

        OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> V2p1.IRepairType.Item {
            get
            {
                // Dispatches on the runtime type of Item. The first three cases cast to the V2p1
                // interface first, which decides which Transform.To overload builds the OneOf. A
                // null Item, or one of any other type, falls to default and gives the OneOf's
                // default value.
                switch (Item) {
                    case CarrierRepairReasonType x:
                        return Transform.To((V2p1.ICarrierRepairReasonType)x);
                    case HarvestingHeadRepairReasonType x:
                        return Transform.To((V2p1.IHarvestingHeadRepairReasonType)x);
                    case LoaderLinkageRepairReasonType x:
                        return Transform.To((V2p1.ILoaderLinkageRepairReasonType)x);
                    case OtherRepairReasonType x:
                        return Transform.To(x);
                    default:
                        return default;
                }
            }
            set {
                // Each choice goes through Transform.To, so it is stored as this version's type.
                Item = value.Match<object>(x => (object)Transform.To(x), x => (object)Transform.To(x), x => (object)Transform.To(x), x => Transform.To(x));
            }
        }

        /// <summary>
        /// As with the other interface setters, a manufacturer code that is not a
        /// ManufacturerCodeType is stored as null.
        /// </summary>
        IManufacturerCodeType V2p1.IRepairType.RepairManufacturerCode {
            get => RepairManufacturerCode;
            set => RepairManufacturerCode = value as ManufacturerCodeType;
        }

        /// <summary>
        /// All four XmlElement attributes share Order 0, so one element is written and its name
        /// follows the runtime type of Item. Assigning an object of another type makes
        /// serialization fail.
        /// </summary>
        [XmlElement("CarrierRepairReason", typeof(CarrierRepairReasonType), Order=0)]
        [XmlElement("HarvestingHeadRepairReason", typeof(HarvestingHeadRepairReasonType), Order=0)]
        [XmlElement("LoaderLinkageRepairReason", typeof(LoaderLinkageRepairReasonType), Order=0)]
        [XmlElement("OtherRepairReason", typeof(OtherRepairReasonType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [XmlElement(Order=1)]
        public ManufacturerCodeType RepairManufacturerCode {
            get {
                return this.repairManufacturerCodeField;
            }
            set {
                this.repairManufacturerCodeField = value;
                this.RaisePropertyChanged("RepairManufacturerCode");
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
