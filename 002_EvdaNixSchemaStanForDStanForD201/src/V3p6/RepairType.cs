using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [Serializable]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "urn:skogforsk:stanford2010")]
  public class RepairType : V2p1.IRepairType, IRepairType, INotifyPropertyChanged {
    private object itemField;

    private ManufacturerCodeType repairManufacturerCodeField;

    #region IRepairType Members

    OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType>
    V2p1.IRepairType.Item {
      get {
        return Item switch {
          CarrierRepairReasonType c => Transform.To((V2p1.ICarrierRepairReasonType)c),
          HarvestingHeadRepairReasonType h => Transform.To((IHarvestingHeadRepairReasonType)h),
          LoaderLinkageRepairReasonType l => Transform.To((V2p1.ILoaderLinkageRepairReasonType)l),
          OtherRepairReasonType o => (IOtherRepairReasonType)Transform.To(o),
          _ => default
        };
      }
      set {
        Item = value.Match<object>(
          x => (object)Transform.To(x), x => (object)Transform.To(x), x => (object)Transform.To(x),
          x => (object)Transform.To(x));
      }
    }
    IManufacturerCodeType V2p1.IRepairType.RepairManufacturerCode {
      get { return RepairManufacturerCode; }
      set { RepairManufacturerCode = value as ManufacturerCodeType; }
    }
    #endregion

    /// <remarks/>
    [XmlElement("CarrierRepairReason", typeof(CarrierRepairReasonType), Order = 0)]
    [XmlElement("HarvestingHeadRepairReason", typeof(HarvestingHeadRepairReasonType), Order = 0)]
    [XmlElement("LoaderLinkageRepairReason", typeof(LoaderLinkageRepairReasonType), Order = 0)]
    [XmlElement("OtherRepairReason", typeof(OtherRepairReasonType), Order = 0)]
    public object Item {
      get { return itemField; }
      set {
        itemField = value;
        RaisePropertyChanged("Item");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 1)]
    public ManufacturerCodeType RepairManufacturerCode {
      get { return repairManufacturerCodeField; }
      set {
        repairManufacturerCodeField = value;
        RaisePropertyChanged("RepairManufacturerCode");
      }
    }

    #region INotifyPropertyChanged Members
    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
      var handler = PropertyChanged;
      if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion
  }
}
