using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class LogHarvestedProductionType : LogType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogHarvestedProductionType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogType,
        ILogType,
        IHasExtension,
        ILogHarvestedProductionType {
        private LogMeasurementType logMeasurementField;

        ILogMeasurementType ILogHarvestedProductionType.LogMeasurement {
            get => LogMeasurement;
            set => LogMeasurement = (object)value as LogMeasurementType;
        }

        [XmlElementAttribute(Order=0)]
        public LogMeasurementType LogMeasurement {
            get {
                return this.logMeasurementField;
            }
            set {
                this.logMeasurementField = value;
                RaisePropertyChanged("LogMeasurement");
            }
        }
    }
}
