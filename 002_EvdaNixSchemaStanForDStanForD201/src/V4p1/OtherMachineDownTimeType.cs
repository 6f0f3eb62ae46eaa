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
  public class OtherMachineDownTimeType : V4p0.IOtherMachineDownTimeType, INotifyPropertyChanged {
    private OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode otherMachineDownTimeStandardCodeField;

    private ManufacturerCodeType otherMachineDownTimeManufacturerCodeField;

    #region IOtherMachineDownTimeType Members
    StanForD2010.IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode V4p0.IOtherMachineDownTimeType.OtherMachineDownTimeStandardCode {
      get { return OtherMachineDownTimeStandardCode; }
      set { OtherMachineDownTimeStandardCode = value as OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode; }
    }
    IManufacturerCodeType IOtherMachineDownTimeType.OtherMachineDownTimeManufacturerCode {
      get { return OtherMachineDownTimeManufacturerCode; }
      set { OtherMachineDownTimeManufacturerCode = value as ManufacturerCodeType; }
    }
    #endregion

    /// <remarks/>
    [XmlElement(Order = 0)]
    public OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode OtherMachineDownTimeStandardCode {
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
