using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class FrequencyShortDownTimesType : ShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IFrequencyShortDownTimesType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IShortDownTimeType, IShortDownTimeType, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, IFrequencyShortDownTimesType
    {

        public FrequencyShortDownTimesType() { }

        public FrequencyShortDownTimesType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IFrequencyShortDownTimesType x) : base(x) {
            LowerTimeLimit = x.LowerTimeLimit;
            UpperTimeLimit = x.UpperTimeLimit;
            NoOfShortDownTimes = x.NoOfShortDownTimes;
        }

        public FrequencyShortDownTimesType(EvdaNix.Schema.StanForD.StanForD2010.V3p1.IFrequencyShortDownTimesType x) : base(x) {
            LowerTimeLimit = x.LowerTimeLimit;
            UpperTimeLimit = x.UpperTimeLimit;
            NoOfShortDownTimes = x.NoOfShortDownTimes;
        }

        public FrequencyShortDownTimesType(
            V4p0.IIndividualShortDownTimeType x,
            V4p0.FrequencyShortDownTimesExtension y) : base(x) {
            LowerTimeLimit = y.LowerTimeLimit;
            UpperTimeLimit = y.UpperTimeLimit;
            NoOfShortDownTimes = y.NoOfShortDownTimes;
        }

        private string lowerTimeLimitField;

        private string upperTimeLimitField;

        private string noOfShortDownTimesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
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
    }
}
