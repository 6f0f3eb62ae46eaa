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
  public class ReportIntervalType : IReportIntervalType, INotifyPropertyChanged {
    private System.DateTime reportStartTimeField;

    private System.DateTime reportEndTimeField;

    private ReportFilterCategoryType reportFilterCategoryField;

    #region IReportIntervalType Members
    IReportFilterCategoryType IReportIntervalType.ReportFilterCategory {
      get { return Transform.To(ReportFilterCategory); }
      set { ReportFilterCategory = Transform.To(value); }
    }
    #endregion

    /// <remarks/>
    [XmlElement(Order = 0)]
    public System.DateTime ReportStartTime {
      get { return reportStartTimeField; }
      set {
        reportStartTimeField = value;
        RaisePropertyChanged("ReportStartTime");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 1)]
    public System.DateTime ReportEndTime {
      get { return reportEndTimeField; }
      set {
        reportEndTimeField = value;
        RaisePropertyChanged("ReportEndTime");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 2)]
    public ReportFilterCategoryType ReportFilterCategory {
      get { return reportFilterCategoryField; }
      set {
        reportFilterCategoryField = value;
        RaisePropertyChanged("ReportFilterCategory");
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
