namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LogHarvestedProductionType : LogType, ILogHarvestedProductionType, ILogType, EvdaNix.Schema.StanForD.StanForD2010.ILogType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType {
        
        private LogMeasurementType logMeasurementField;

        EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementType EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType.LogMeasurement {
            get {
                return LogMeasurement;
            }
            set {
                LogMeasurement = value as LogMeasurementType;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LogMeasurementType LogMeasurement {
            get {
                return this.logMeasurementField;
            }
            set {
                this.logMeasurementField = value;
                this.RaisePropertyChanged("LogMeasurement");
            }
        }
    }
}
