using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "urn:skogforsk:stanford2010")]
  public class TotalVolumeOfHarvestedLogsType : ITotalVolumeOfHarvestedLogsType, INotifyPropertyChanged {
    private HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategoryField;

    private decimal valueField;

    #region ITotalVolumeOfHarvestedLogsType Members
    IHarvestedLogsVolumeCategoryType ITotalVolumeOfHarvestedLogsType.harvestedLogsVolumeCategory {
      get { return Transform.To(harvestedLogsVolumeCategory); }
      set { harvestedLogsVolumeCategory = Transform.To(value); }
    }
    #endregion

    /// <remarks/>
    [XmlAttribute]
    public HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategory {
      get { return harvestedLogsVolumeCategoryField; }
      set {
        harvestedLogsVolumeCategoryField = value;
        RaisePropertyChanged("harvestedLogsVolumeCategory");
      }
    }

    /// <remarks/>
    [XmlText]
    public decimal Value {
      get { return valueField; }
      set {
        valueField = value;
        RaisePropertyChanged("Value");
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
