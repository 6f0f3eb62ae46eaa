using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class IndividualShortDownTimeType : ShortDownTimeType, IIndividualShortDownTimeType {
        
        private System.DateTime monitoringStartTimeField;
        
        private string monitoringTimeLengthField;

        public IndividualShortDownTimeType() { }

        public IndividualShortDownTimeType(IIndividualShortDownTimeType x) : base(x) {
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
        }

        public IndividualShortDownTimeType(V3p2.IIndividualShortDownTimeType x) : base(x) {
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
        }

        public IndividualShortDownTimeType(V4p0.IIndividualShortDownTimeType x) : base(x) {
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime MonitoringStartTime {
            get {
                return monitoringStartTimeField;
            }
            set {
                monitoringStartTimeField = value;
                RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string MonitoringTimeLength {
            get {
                return monitoringTimeLengthField;
            }
            set {
                monitoringTimeLengthField = value;
                RaisePropertyChanged("MonitoringTimeLength");
            }
        }
    }
}
