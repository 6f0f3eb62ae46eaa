namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemHarvestingQualityControlType : StemType {
        
        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;
        
        private ControlStemInfoType controlStemInfoField;
        
        private SingleTreeProcessedStemHarvestingQualityControlType itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ControlMeasurementDefinition", Order=0)]
        public ControlMeasurementDefinitionType[] ControlMeasurementDefinition {
            get {
                return this.controlMeasurementDefinitionField;
            }
            set {
                this.controlMeasurementDefinitionField = value;
                this.RaisePropertyChanged("ControlMeasurementDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ControlStemInfoType ControlStemInfo {
            get {
                return this.controlStemInfoField;
            }
            set {
                this.controlStemInfoField = value;
                this.RaisePropertyChanged("ControlStemInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", Order=2)]
        public SingleTreeProcessedStemHarvestingQualityControlType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogHarvestingQualityControlType : LogType {
        
        private LogMeasurementHarvestingQualityControlType[] logMeasurementField;
        
        private bool calibrationUseLogField;
        
        private bool calibrationUseLogFieldSpecified;
        
        private string logLengthClassField;
        
        private string logDiameterClassField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
