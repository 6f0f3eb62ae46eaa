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
  public class OtherMachineDownTimeType : V2p1.IOtherMachineDownTimeType, IOtherMachineDownTimeType, INotifyPropertyChanged {
    private OtherMachineDownTimeCodeCategoryType otherMachineDownTimeStandardCodeField;

    private ManufacturerCodeType otherMachineDownTimeManufacturerCodeField;

    #region IOtherMachineDownTimeType Members
    IOtherMachineDownTimeCodeCategoryType V2p1.IOtherMachineDownTimeType.OtherMachineDownTimeStandardCode {
      get { return Transform.To(OtherMachineDownTimeStandardCode); }
      set { OtherMachineDownTimeStandardCode = Transform.To(value); }
    }
    IManufacturerCodeType IOtherMachineDownTimeType.OtherMachineDownTimeManufacturerCode {
      get { return OtherMachineDownTimeManufacturerCode; }
      set { OtherMachineDownTimeManufacturerCode = value as ManufacturerCodeType; }
    }
    #endregion

    /// <remarks/>
    [XmlElement(Order = 0)]
    public OtherMachineDownTimeCodeCategoryType OtherMachineDownTimeStandardCode {
      get { return otherMachineDownTimeStandardCodeField; }
      set {
        otherMachineDownTimeStandardCodeField = value;
        RaisePropertyChanged("OtherMachineDownTimeStandardCode");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 1)]
    public ManufacturerCodeType OtherMachineDownTimeManufacturerCode {
      get { return otherMachineDownTimeManufacturerCodeField; }
      set {
        otherMachineDownTimeManufacturerCodeField = value;
        RaisePropertyChanged("OtherMachineDownTimeManufacturerCode");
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
