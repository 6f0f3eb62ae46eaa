namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LengthCalibrationType : CommonCalibrationValuesType, ILengthCalibrationType {
        
        private CalibrationReasonType lengthCalibrationReasonField;
        
        private string lengthCalibrationDescriptionField;
        
        private LengthCalibrationAdjustmentType[] lengthCalibrationAdjustmentField;
        
        private LengthCalibrationAdjustmentButtLogType lengthCalibrationAdjustmentButtLogField;

        ICalibrationReasonType ILengthCalibrationType.LengthCalibrationReason { get => Transform.To(LengthCalibrationReason); set => LengthCalibrationReason = Transform.To(value); }
        ILengthCalibrationAdjustmentType[] ILengthCalibrationType.LengthCalibrationAdjustment { get => LengthCalibrationAdjustment; set => LengthCalibrationAdjustment = value as LengthCalibrationAdjustmentType[]; }
        ILengthCalibrationAdjustmentButtLogType ILengthCalibrationType.LengthCalibrationAdjustmentButtLog { get => LengthCalibrationAdjustmentButtLog; set => LengthCalibrationAdjustmentButtLog = value as LengthCalibrationAdjustmentButtLogType; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CalibrationReasonType LengthCalibrationReason {
            get {
                return this.lengthCalibrationReasonField;
            }
            set {
                this.lengthCalibrationReasonField = value;
                this.RaisePropertyChanged("LengthCalibrationReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LengthCalibrationDescription {
            get {
                return this.lengthCalibrationDescriptionField;
            }
            set {
                this.lengthCalibrationDescriptionField = value;
                this.RaisePropertyChanged("LengthCalibrationDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LengthCalibrationAdjustment", Order=2)]
        public LengthCalibrationAdjustmentType[] LengthCalibrationAdjustment {
            get {
                return this.lengthCalibrationAdjustmentField;
            }
            set {
                this.lengthCalibrationAdjustmentField = value;
                this.RaisePropertyChanged("LengthCalibrationAdjustment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LengthCalibrationAdjustmentButtLogType LengthCalibrationAdjustmentButtLog {
            get {
                return this.lengthCalibrationAdjustmentButtLogField;
            }
            set {
                this.lengthCalibrationAdjustmentButtLogField = value;
                this.RaisePropertyChanged("LengthCalibrationAdjustmentButtLog");
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogHarvestingQualityControlType : LogType, ILogHarvestingQualityControlType {
        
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
