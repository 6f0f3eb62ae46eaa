namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class FrequencyShortDownTimesType : ShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IFrequencyShortDownTimesType, IFrequencyShortDownTimesType
    {

        private string lowerTimeLimitField;

        private string upperTimeLimitField;

        private string noOfShortDownTimesField;

        private System.DateTime startTimeField;

        private bool startTimeFieldSpecified;

        private System.DateTime combinedEndTimeField;

        private bool combinedEndTimeFieldSpecified;

		public FrequencyShortDownTimesType() {}
        public FrequencyShortDownTimesType(V2p1.IFrequencyShortDownTimesType x) : base(x)
        {
            LowerTimeLimit = x.LowerTimeLimit;
            UpperTimeLimit = x.UpperTimeLimit;
            NoOfShortDownTimes = x.NoOfShortDownTimes;
        }
        public FrequencyShortDownTimesType(IFrequencyShortDownTimesType x) : base(x)
        {
            LowerTimeLimit = x.LowerTimeLimit;
            UpperTimeLimit = x.UpperTimeLimit;
            NoOfShortDownTimes = x.NoOfShortDownTimes;
            StartTime = x.StartTime;
            StartTimeSpecified = x.StartTimeSpecified;
            CombinedEndTime = x.CombinedEndTime;
            CombinedEndTimeSpecified = x.CombinedEndTimeSpecified;
        }
        public FrequencyShortDownTimesType(V4p0.IIndividualShortDownTimeType x, V4p0.FrequencyShortDownTimesExtension y) : base(x)
        {
            LowerTimeLimit = y.LowerTimeLimit;
            UpperTimeLimit = y.UpperTimeLimit;
            NoOfShortDownTimes = y.NoOfShortDownTimes;
            StartTime = x.MonitoringStartTime;
            StartTimeSpecified = true; // MonitoringStartTime is mandatory
            CombinedEndTime = StanForD2010.Transform.AddSeconds(x.MonitoringStartTime, x.MonitoringTimeLength);
            CombinedEndTimeSpecified = StartTime != CombinedEndTime;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string LowerTimeLimit {
            get {
                return this.lowerTimeLimitField;
            }
            set {
                this.lowerTimeLimitField = value;
                this.RaisePropertyChanged("LowerTimeLimit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string UpperTimeLimit {
            get {
                return this.upperTimeLimitField;
            }
            set {
                this.upperTimeLimitField = value;
                this.RaisePropertyChanged("UpperTimeLimit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string NoOfShortDownTimes {
            get {
                return this.noOfShortDownTimesField;
            }
            set {
                this.noOfShortDownTimesField = value;
                this.RaisePropertyChanged("NoOfShortDownTimes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CombinedEndTime {
            get {
                return this.combinedEndTimeField;
            }
            set {
                this.combinedEndTimeField = value;
                this.RaisePropertyChanged("CombinedEndTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CombinedEndTimeSpecified {
            get {
                return this.combinedEndTimeFieldSpecified;
            }
            set {
                this.combinedEndTimeFieldSpecified = value;
                this.RaisePropertyChanged("CombinedEndTimeSpecified");
            }
        }
    }
}
