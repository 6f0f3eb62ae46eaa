using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class FrequencyShortDownTimesType : ShortDownTimeType,
        V3p1.IFrequencyShortDownTimesType, IFrequencyShortDownTimesType
    {
        private string lowerTimeLimitField;

        private string upperTimeLimitField;

        private string noOfShortDownTimesField;

        private System.DateTime startTimeField;

        private bool startTimeFieldSpecified;

        private System.DateTime combinedEndTimeField;

        private bool combinedEndTimeFieldSpecified;

        public FrequencyShortDownTimesType()
        {
        }

        public FrequencyShortDownTimesType(V2p1.IFrequencyShortDownTimesType x) : base(x)
        {
            LowerTimeLimit = x.LowerTimeLimit;
            UpperTimeLimit = x.UpperTimeLimit;
            NoOfShortDownTimes = x.NoOfShortDownTimes;
        }

        public FrequencyShortDownTimesType(V3p1.IFrequencyShortDownTimesType x) : base(x)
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
            StartTimeSpecified = true;
            CombinedEndTime = EvdaNix.Schema.StanForD.StanForD2010.Transform.AddSeconds(x.MonitoringStartTime, x.MonitoringTimeLength);
            CombinedEndTimeSpecified = StartTime != CombinedEndTime;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, DataType = "nonNegativeInteger")]
        public string LowerTimeLimit
        {
            get
            {
                return this.lowerTimeLimitField;
            }
            set
            {
                this.lowerTimeLimitField = value;
                this.RaisePropertyChanged("LowerTimeLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1, DataType = "nonNegativeInteger")]
        public string UpperTimeLimit
        {
            get
            {
                return this.upperTimeLimitField;
            }
            set
            {
                this.upperTimeLimitField = value;
                this.RaisePropertyChanged("UpperTimeLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2, DataType = "nonNegativeInteger")]
        public string NoOfShortDownTimes
        {
            get
            {
                return this.noOfShortDownTimesField;
            }
            set
            {
                this.noOfShortDownTimesField = value;
                this.RaisePropertyChanged("NoOfShortDownTimes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified
        {
            get
            {
                return this.startTimeFieldSpecified;
            }
            set
            {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public System.DateTime CombinedEndTime
        {
            get
            {
                return this.combinedEndTimeField;
            }
            set
            {
                this.combinedEndTimeField = value;
                this.RaisePropertyChanged("CombinedEndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CombinedEndTimeSpecified
        {
            get
            {
                return this.combinedEndTimeFieldSpecified;
            }
            set
            {
                this.combinedEndTimeFieldSpecified = value;
                this.RaisePropertyChanged("CombinedEndTimeSpecified");
            }
        }
    }
}
