using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogVolumeType : ILogVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogVolumeCategoryType logVolumeCategoryField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;
        
        private decimal valueField;

        ILogVolumeCategoryType ILogVolumeType.logVolumeCategory { get => Transform.To(logVolumeCategory); set => logVolumeCategory = Transform.To(value); }

        ILogMeasurementCategoryType ILogVolumeType.logMeasurementCategory { get => Transform.To(logMeasurementCategory); set => logMeasurementCategory = Transform.To(value); }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogVolumeCategoryType logVolumeCategory {
            get {
                return this.logVolumeCategoryField;
            }
            set {
                this.logVolumeCategoryField = value;
                this.RaisePropertyChanged("logVolumeCategory");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogMeasurementCategoryType logMeasurementCategory {
            get {
                return this.logMeasurementCategoryField;
            }
            set {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged("logMeasurementCategory");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
