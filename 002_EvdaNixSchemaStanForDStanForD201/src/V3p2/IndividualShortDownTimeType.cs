namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    /// <summary>Individual short down time during the monitoring time.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class IndividualShortDownTimeType : ShortDownTimeType, IIndividualShortDownTimeType
    {
    
        private System.DateTime monitoringStartTimeField;
    
        private string monitoringTimeLengthField;

        public IndividualShortDownTimeType() {}
        public IndividualShortDownTimeType(V2p1.IIndividualShortDownTimeType x) : base(x)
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

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
    }
}
