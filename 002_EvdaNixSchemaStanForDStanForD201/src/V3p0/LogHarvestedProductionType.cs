using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LogHarvestedProductionType : LogType, V2p1.ILogHarvestedProductionType, ILogHarvestedProductionType, ILogType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension {
        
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
