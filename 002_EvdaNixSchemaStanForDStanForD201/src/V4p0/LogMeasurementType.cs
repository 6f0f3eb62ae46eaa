namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class LogMeasurementType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogMeasurementType, INotifyPropertyChanged {
        
        private LogDiameterType[] logDiameterField;
        
        private decimal logLengthField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;

        [XmlElement("LogDiameter", Order=0)]
        public LogDiameterType[] LogDiameter {
            get {
                return this.logDiameterField;
            }
            set {
                this.logDiameterField = value;
                this.RaisePropertyChanged("LogDiameter");
            }
        }

        [XmlElement(Order=1)]
        public decimal LogLength {
            get {
                return this.logLengthField;
            }
            set {
                this.logLengthField = value;
                this.RaisePropertyChanged("LogLength");
            }
        }

        [XmlAttribute()]
        public LogMeasurementCategoryType logMeasurementCategory {
            get {
                return this.logMeasurementCategoryField;
            }
            set {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged("logMeasurementCategory");
            }
        }

        ILogDiameterType[] StanForD2010.ILogMeasurementType.LogDiameter { get => this.LogDiameter;                               set => this.LogDiameter = value as LogDiameterType[]; }
        ILogMeasurementCategoryType StanForD2010.ILogMeasurementType.logMeasurementCategory { get => this.logMeasurementCategory.To(); set => this.logMeasurementCategory = value.To(); }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
