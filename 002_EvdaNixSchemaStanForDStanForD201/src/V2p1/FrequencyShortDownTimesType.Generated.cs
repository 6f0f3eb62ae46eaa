namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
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
}
