using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LogHarvestedProductionType : LogType, ILogHarvestedProductionType, V2p1.ILogHarvestedProductionType {
        private LogMeasurementType logMeasurementField;

        ILogMeasurementType ILogHarvestedProductionType.LogMeasurement { get => LogMeasurement; set => LogMeasurement = value as LogMeasurementType; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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
