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
  public class TotalForwardedVolumeType : ITotalForwardedVolumeType, INotifyPropertyChanged {
    private ForwardedVolumeCategoryType forwardedVolumeCategoryField;

    private decimal valueField;

    #region ITotalForwardedVolumeType Members
    IForwardedVolumeCategoryType ITotalForwardedVolumeType.forwardedVolumeCategory {
      get { return Transform.To(forwardedVolumeCategory); }
      set { forwardedVolumeCategory = Transform.To(value); }
    }
    #endregion

    /// <remarks/>
    [XmlAttribute]
    public ForwardedVolumeCategoryType forwardedVolumeCategory {
      get { return forwardedVolumeCategoryField; }
      set {
        forwardedVolumeCategoryField = value;
        RaisePropertyChanged("forwardedVolumeCategory");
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
