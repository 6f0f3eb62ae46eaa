namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LogMeasurementType : ILogMeasurementType, EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogDiameterType[] logDiameterField;
        
        private string logLengthField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;

        ILogDiameterType[] EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementType.LogDiameter {
            get {
                return LogDiameter;
            }
            set {
                LogDiameter = value as LogDiameterType[] ?? (value == null ? null : System.Array.ConvertAll(value, d => d as LogDiameterType));
            }
        }

        ILogMeasurementCategoryType EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementType.logMeasurementCategory {
            get {
                return Transform.To(logMeasurementCategory);
            }
            set {
                logMeasurementCategory = Transform.To(value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LogDiameter", Order=0)]
        public LogDiameterType[] LogDiameter {
            get {
                return this.logDiameterField;
            }
            set {
                this.logDiameterField = value;
                this.RaisePropertyChanged("LogDiameter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string LogLength {
            get {
                return this.logLengthField;
            }
            set {
                this.logLengthField = value;
                this.RaisePropertyChanged("LogLength");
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
