namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ReportIntervalType : IReportIntervalType, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime reportStartTimeField;
        
        private System.DateTime reportEndTimeField;
        
        private ReportFilterCategoryType reportFilterCategoryField;

        IReportFilterCategoryType IReportIntervalType.ReportFilterCategory {
            get => Transform.To(this.ReportFilterCategory);
            set => this.ReportFilterCategory = Transform.To(value);
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ReportStartTime {
            get {
                return this.reportStartTimeField;
            }
            set {
                this.reportStartTimeField = value;
                this.RaisePropertyChanged("ReportStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ReportEndTime {
            get {
                return this.reportEndTimeField;
            }
            set {
                this.reportEndTimeField = value;
                this.RaisePropertyChanged("ReportEndTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReportFilterCategoryType ReportFilterCategory {
            get {
                return this.reportFilterCategoryField;
            }
            set {
                this.reportFilterCategoryField = value;
                this.RaisePropertyChanged("ReportFilterCategory");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
