using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [Serializable]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "urn:skogforsk:stanford2010")]
  public class RepairType : V4p0.IRepairType, INotifyPropertyChanged {
    private object itemField;

    private ManufacturerCodeType repairManufacturerCodeField;

    #region IRepairType Members

    OneOf<StanForD2010.IAttachmentRepairReasonType, StanForD2010.ICarrierRepairReasonType, StanForD2010.ILoaderLinkageRepairReasonType, StanForD2010.IRepairTypeOtherRepairReason>
    V4p0.IRepairType.Item {
      get {
        return Item switch {
          AttachmentRepairReasonType a => a,
          CarrierRepairReasonType c => c,
          LoaderLinkageRepairReasonType l => l,
          RepairTypeOtherRepairReason o => o,
          _ => default
        };
      }
      set {
        Item = value.Value;
      }
    }
    StanForD2010.IManufacturerCodeType V4p0.IRepairType.RepairManufacturerCode {
      get { return RepairManufacturerCode; }
      set { RepairManufacturerCode = value as ManufacturerCodeType; }
    }
    #endregion

    /// <remarks/>
    [XmlElement("AttachmentRepairReason", typeof(AttachmentRepairReasonType), Order = 0)]
    [XmlElement("CarrierRepairReason", typeof(CarrierRepairReasonType), Order = 0)]
    [XmlElement("LoaderLinkageRepairReason", typeof(LoaderLinkageRepairReasonType), Order = 0)]
    [XmlElement("OtherRepairReason", typeof(RepairTypeOtherRepairReason), Order = 0)]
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
