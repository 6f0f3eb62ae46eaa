namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class FrequencyShortDownTimesType : ShortDownTimeType
        {
        
        private string lowerTimeLimitField;
        
        private string upperTimeLimitField;
        
        private string noOfShortDownTimesField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class IndividualShortDownTimeType : ShortDownTimeType {
        
        private System.DateTime monitoringStartTimeField;
        
        private string monitoringTimeLengthField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
