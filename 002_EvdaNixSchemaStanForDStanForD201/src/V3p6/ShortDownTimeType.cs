using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlIncludeAttribute(typeof(IndividualShortDownTimeType))]
  [XmlIncludeAttribute(typeof(FrequencyShortDownTimesType))]
  [XmlType(Namespace = "urn:skogforsk:stanford2010")]
  public class ShortDownTimeType : V3p2.IShortDownTimeType, V2p1.IShortDownTimeType, IShortDownTimeType, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, V2p1.IHasOperatorKey, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey, IHasExtension, INotifyPropertyChanged {
    private string operatorKeyField;

    private string objectKeyField;

    private string subObjectKeyField;

    private ExtensionType extensionField;

    #region IHasExtension Members
    IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
    #endregion
    public ShortDownTimeType() { }
    public ShortDownTimeType(V2p1.IShortDownTimeType x) {
      OperatorKey = x.OperatorKey;
      ObjectKey = x.ObjectKey;
      SubObjectKey = x.SubObjectKey;

    }
    public ShortDownTimeType(V3p2.IShortDownTimeType x) {
      OperatorKey = x.OperatorKey;
      ObjectKey = x.ObjectKey;
      SubObjectKey = x.SubObjectKey;
      Extension = Transform.To(x.Extension);
    }

    public ShortDownTimeType(V4p0.IShortDownTimeType x) {
      OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey);
      ObjectKey = x.ObjectKeySpecified && x.ObjectKey > 0 ? StanForD2010.Transform.ToStr(x.ObjectKey) : null;
      SubObjectKey = x.SubObjectKeySpecified && x.SubObjectKey > 0 ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null;

      // The frequency short down times extension is removed from the Extension
      Extension = V4p0.MonitoringTimeTypeExtension.Remove(Transform.To(x.Extension), "FrequencyShortDownTimesExtension");
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger", Order = 0)]
    public string OperatorKey {
      get { return operatorKeyField; }
      set {
        operatorKeyField = value;
        RaisePropertyChanged("OperatorKey");
      }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger", Order = 1)]
    public string ObjectKey {
      get { return objectKeyField; }
      set {
        objectKeyField = value;
        RaisePropertyChanged("ObjectKey");
      }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger", Order = 2)]
    public string SubObjectKey {
      get { return subObjectKeyField; }
      set {
        subObjectKeyField = value;
        RaisePropertyChanged("SubObjectKey");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 3)]
    public ExtensionType Extension {
      get { return extensionField; }
      set {
        extensionField = value;
        RaisePropertyChanged("Extension");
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
