namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogHarvestingQualityControlType : LogType, StanForD2010.ILogHarvestingQualityControlType
    {
        ILogMeasurementHarvestingQualityControlType[] StanForD2010.ILogHarvestingQualityControlType.LogMeasurement { get => LogMeasurement; set => LogMeasurement = value as LogMeasurementHarvestingQualityControlType[]; }

        private LogMeasurementHarvestingQualityControlType[] logMeasurementField;

        private bool calibrationUseLogField;

        private bool calibrationUseLogFieldSpecified;

        private string logLengthClassField;

        private string logDiameterClassField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("LogMeasurement", Order = 0)]
        public LogMeasurementHarvestingQualityControlType[] LogMeasurement
        {
            get
            {
                return this.logMeasurementField;
            }
            set
            {
                this.logMeasurementField = value;
                this.RaisePropertyChanged("LogMeasurement");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public bool CalibrationUseLog
        {
            get
            {
                return this.calibrationUseLogField;
            }
            set
            {
                this.calibrationUseLogField = value;
                this.RaisePropertyChanged("CalibrationUseLog");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CalibrationUseLogSpecified
        {
            get
            {
                return this.calibrationUseLogFieldSpecified;
            }
            set
            {
                this.calibrationUseLogFieldSpecified = value;
                this.RaisePropertyChanged("CalibrationUseLogSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 2)]
        public string LogLengthClass
        {
            get
            {
                return this.logLengthClassField;
            }
            set
            {
                this.logLengthClassField = value;
                this.RaisePropertyChanged("LogLengthClass");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 3)]
        public string LogDiameterClass
        {
            get
            {
                return this.logDiameterClassField;
            }
            set
            {
                this.logDiameterClassField = value;
                this.RaisePropertyChanged("LogDiameterClass");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogHarvestedProductionType : LogType, ILogHarvestedProductionType, V2p1.ILogHarvestedProductionType
    {
        StanForD2010.ILogMeasurementType StanForD2010.ILogHarvestedProductionType.LogMeasurement { get => LogMeasurement; set => LogMeasurement = value as LogMeasurementType; }

        private LogMeasurementType logMeasurementField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public LogMeasurementType LogMeasurement
        {
            get
            {
                return this.logMeasurementField;
            }
            set
            {
                this.logMeasurementField = value;
                this.RaisePropertyChanged("LogMeasurement");
            }
        }
    }
}
