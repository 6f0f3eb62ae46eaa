using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class IndividualShortDownTimeType : ShortDownTimeType, V3p2.IIndividualShortDownTimeType, IIndividualShortDownTimeType
    {
        public IndividualShortDownTimeType() { }

        public IndividualShortDownTimeType(V2p1.IIndividualShortDownTimeType x): base(x)
        {
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
        }

        public IndividualShortDownTimeType(V3p2.IIndividualShortDownTimeType x) : base(x)
        {
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        public IndividualShortDownTimeType(V4p0.IIndividualShortDownTimeType x) : base(x)
        {
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        private System.DateTime monitoringStartTimeField;
        private string monitoringTimeLengthField;

        [XmlElement(Order = 0)]
        public System.DateTime MonitoringStartTime
        {
            get
            {
                return this.monitoringStartTimeField;
            }
            set
            {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }

        [XmlElement(DataType = "positiveInteger", Order = 1)]
        public string MonitoringTimeLength
        {
            get
            {
                return this.monitoringTimeLengthField;
            }
            set
            {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
    }
}
