using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LogMeasurementHarvestingQualityControlType : ILogMeasurementHarvestingQualityControlType, System.ComponentModel.INotifyPropertyChanged {
        
        private LogDiameterHarvestingQualityControlType[] logDiameterField;
        
        private string logLengthField;
        
        private System.DateTime measurementDateField;
        
        private ControlLogDiameterType[] controlLogDiameterField;
        
        private LogMeasurementCategoryType logMeasurementCategoryField;

        ILogDiameterHarvestingQualityControlType[] ILogMeasurementHarvestingQualityControlType.LogDiameter
        {
            get => LogDiameter;
            set => LogDiameter = value as LogDiameterHarvestingQualityControlType[] ?? (value == null ? null : System.Array.ConvertAll(value, d => d as LogDiameterHarvestingQualityControlType));
        }

        IControlLogDiameterType[] ILogMeasurementHarvestingQualityControlType.ControlLogDiameter
        {
            get => ControlLogDiameter;
            set => ControlLogDiameter = value as ControlLogDiameterType[] ?? (value == null ? null : System.Array.ConvertAll(value, d => d as ControlLogDiameterType));
        }

        ILogMeasurementCategoryType ILogMeasurementHarvestingQualityControlType.logMeasurementCategory
        {
            get => Transform.To(logMeasurementCategory);
            set => logMeasurementCategory = Transform.To(value);
        }
        [System.Xml.Serialization.XmlElementAttribute("LogDiameter", Order=0)]
        public LogDiameterHarvestingQualityControlType[] LogDiameter {
            get {
                return this.logDiameterField;
            }
            set {
                this.logDiameterField = value;
                this.RaisePropertyChanged("LogDiameter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string LogLength {
            get {
                return this.logLengthField;
            }
            set {
                this.logLengthField = value;
                this.RaisePropertyChanged("LogLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime MeasurementDate {
            get {
                return this.measurementDateField;
            }
            set {
                this.measurementDateField = value;
                this.RaisePropertyChanged("MeasurementDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ControlLogDiameter", Order=3)]
        public ControlLogDiameterType[] ControlLogDiameter {
            get {
                return this.controlLogDiameterField;
            }
            set {
                this.controlLogDiameterField = value;
                this.RaisePropertyChanged("ControlLogDiameter");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
