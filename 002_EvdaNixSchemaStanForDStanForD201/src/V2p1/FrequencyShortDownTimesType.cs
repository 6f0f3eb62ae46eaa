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
    public partial class FrequencyShortDownTimesType : ShortDownTimeType, IFrequencyShortDownTimesType {
        
        private string lowerTimeLimitField;
        
        private string upperTimeLimitField;
        
        private string noOfShortDownTimesField;

        public FrequencyShortDownTimesType() { }

        public FrequencyShortDownTimesType(IFrequencyShortDownTimesType x) : base(x) {
            LowerTimeLimit = x.LowerTimeLimit;
            UpperTimeLimit = x.UpperTimeLimit;
            NoOfShortDownTimes = x.NoOfShortDownTimes;
        }

        public FrequencyShortDownTimesType(V3p1.IFrequencyShortDownTimesType x) : base(x) {
            LowerTimeLimit = x.LowerTimeLimit;
            UpperTimeLimit = x.UpperTimeLimit;
            NoOfShortDownTimes = x.NoOfShortDownTimes;
        }

        public FrequencyShortDownTimesType(V4p0.IIndividualShortDownTimeType x, V4p0.FrequencyShortDownTimesExtension y) : base(x) {
            LowerTimeLimit = y.LowerTimeLimit;
            UpperTimeLimit = y.UpperTimeLimit;
            NoOfShortDownTimes = y.NoOfShortDownTimes;
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string LowerTimeLimit {
            get {
                return lowerTimeLimitField;
            }
            set {
                lowerTimeLimitField = value;
                RaisePropertyChanged("LowerTimeLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string UpperTimeLimit {
            get {
                return upperTimeLimitField;
            }
            set {
                upperTimeLimitField = value;
                RaisePropertyChanged("UpperTimeLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string NoOfShortDownTimes {
            get {
                return noOfShortDownTimesField;
            }
            set {
                noOfShortDownTimesField = value;
                RaisePropertyChanged("NoOfShortDownTimes");
            }
        }
    }
}
