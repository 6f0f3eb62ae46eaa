namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LogHarvestingQualityControlType : LogType, ILogHarvestingQualityControlType {
        
        private LogMeasurementHarvestingQualityControlType[] logMeasurementField;
        
        private bool calibrationUseLogField;
        
        private bool calibrationUseLogFieldSpecified;
        
        private string logLengthClassField;
        
        private string logDiameterClassField;

        ILogMeasurementHarvestingQualityControlType[] ILogHarvestingQualityControlType.LogMeasurement { get => LogMeasurement; set => LogMeasurement = value as LogMeasurementHarvestingQualityControlType[]; }
        
        [System.Xml.Serialization.XmlElementAttribute("LogMeasurement", Order=0)]
        public LogMeasurementHarvestingQualityControlType[] LogMeasurement {
            get {
                return this.logMeasurementField;
            }
            set {
                this.logMeasurementField = value;
                this.RaisePropertyChanged("LogMeasurement");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CalibrationUseLog {
            get {
                return this.calibrationUseLogField;
            }
            set {
                this.calibrationUseLogField = value;
                this.RaisePropertyChanged("CalibrationUseLog");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalibrationUseLogSpecified {
            get {
                return this.calibrationUseLogFieldSpecified;
            }
            set {
                this.calibrationUseLogFieldSpecified = value;
                this.RaisePropertyChanged("CalibrationUseLogSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string LogLengthClass {
            get {
                return this.logLengthClassField;
            }
            set {
                this.logLengthClassField = value;
                this.RaisePropertyChanged("LogLengthClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string LogDiameterClass {
            get {
                return this.logDiameterClassField;
            }
            set {
                this.logDiameterClassField = value;
                this.RaisePropertyChanged("LogDiameterClass");
            }
        }
    }
}
