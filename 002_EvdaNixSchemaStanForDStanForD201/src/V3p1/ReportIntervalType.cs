/*
 * Defines a reporting interval: a start time, an end time and a filter category, which
 * XmlSerializer writes as three elements in that order. The filter category is converted through
 * Transform.To when it is read or set via IReportIntervalType, so the enum field remains the
 * stored form.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")] 
    public class ReportIntervalType : IReportIntervalType, INotifyPropertyChanged {
        /// <summary>
        /// Both times are plain DateTime values with no Specified flag, so they are always written,
        /// as DateTime.MinValue when unset. They are stored independently, and nothing here relates
        /// the end to the start.
        /// </summary>
        private System.DateTime reportStartTimeField;
        private System.DateTime reportEndTimeField;
        private ReportFilterCategoryType reportFilterCategoryField;

        IReportFilterCategoryType IReportIntervalType.ReportFilterCategory {
            get => Transform.To(ReportFilterCategory);
            set => ReportFilterCategory = Transform.To(value);
        }

        [XmlElement(Order=0)]
        public System.DateTime ReportStartTime {
            get {
                return this.reportStartTimeField;
            }
            set {
                this.reportStartTimeField = value;
                this.RaisePropertyChanged("ReportStartTime");
            }
        }
        
        [XmlElement(Order=1)]
        public System.DateTime ReportEndTime {
            get {
                return this.reportEndTimeField;
            }
            set {
                this.reportEndTimeField = value;
                this.RaisePropertyChanged("ReportEndTime");
            }
        }
        
        /// <summary>
        /// Also always written, since the enum has no Specified companion.
        /// </summary>
        [XmlElement(Order=2)]
        public ReportFilterCategoryType ReportFilterCategory {
            get {
                return this.reportFilterCategoryField;
            }
            set {
                this.reportFilterCategoryField = value;
                this.RaisePropertyChanged("ReportFilterCategory");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after every assignment. The handler is copied to a local so the null test and the
        /// call use the same delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
