namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class FrequencyShortDownTimesType : ShortDownTimeType {
        
        private string lowerTimeLimitField;
        
        private string upperTimeLimitField;
        
        private string noOfShortDownTimesField;
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private System.DateTime combinedEndTimeField;
        
        private bool combinedEndTimeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string LowerTimeLimit {
            get {
                return this.lowerTimeLimitField;
            }
            set {
                this.lowerTimeLimitField = value;
                RaisePropertyChanged("LowerTimeLimit");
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
                RaisePropertyChanged("UpperTimeLimit");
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
                RaisePropertyChanged("NoOfShortDownTimes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                RaisePropertyChanged("StartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
                RaisePropertyChanged("StartTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime CombinedEndTime {
            get {
                return this.combinedEndTimeField;
            }
            set {
                this.combinedEndTimeField = value;
                RaisePropertyChanged("CombinedEndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CombinedEndTimeSpecified {
            get {
                return this.combinedEndTimeFieldSpecified;
            }
            set {
                this.combinedEndTimeFieldSpecified = value;
                RaisePropertyChanged("CombinedEndTimeSpecified");
            }
        }
    }
}
