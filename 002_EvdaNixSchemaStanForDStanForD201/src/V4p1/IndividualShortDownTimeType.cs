namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class IndividualShortDownTimeType : ShortDownTimeType, V4p0.IIndividualShortDownTimeType, V4p0.IShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, IHasExtension, V4p0.IHasOperatorKey, V4p0.IHasObjectKeyOptional, V4p0.IHasObjectKey, V4p0.IHasSubObjectKeyOptional, V4p0.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IIndividualShortDownTimeType {
        
        private System.DateTime monitoringStartTimeField;
        
        private string monitoringTimeLengthField;
        
        private static ulong GetKeyOfIntersect(Schema.StanForD.StanForD2010.IIndividualShortDownTimeType x, IndividualMachineWorkTimeType[] ys) {
            int.TryParse(x.MonitoringTimeLength, out var timeLength);
            var endTime = x.MonitoringStartTime + System.TimeSpan.FromSeconds(timeLength);
            foreach (var y in ys) {
                if (y.MonitoringStartTime <= x.MonitoringStartTime) {
                    int.TryParse(y.MonitoringTimeLength, out var timeLength2);
                    var endTime2 = y.MonitoringStartTime + System.TimeSpan.FromSeconds(timeLength2);
                    if (endTime <= endTime2) {
                        return y.IndividualMachineWorkTimeKey;
                    }
                }
            }
            return 0;
        }
        
        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }
        
        public IndividualShortDownTimeType() {
        }

        public IndividualShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualShortDownTimeType x, IndividualMachineWorkTimeType[] ys) : base(x, GetKeyOfIntersect(x, ys)) {
            this.MonitoringStartTime = x.MonitoringStartTime;
            this.MonitoringTimeLength = x.MonitoringTimeLength;
        }

        public IndividualShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p2.IIndividualShortDownTimeType x, IndividualMachineWorkTimeType[] ys) : base(x, GetKeyOfIntersect(x, ys)) {
            this.MonitoringStartTime = x.MonitoringStartTime;
            this.MonitoringTimeLength = x.MonitoringTimeLength;
        }
        
        public IndividualShortDownTimeType(V4p0.IIndividualShortDownTimeType x) : base(x) {
            this.MonitoringStartTime = x.MonitoringStartTime;
            this.MonitoringTimeLength = x.MonitoringTimeLength;
        }

        public IndividualShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IFrequencyShortDownTimesType x, ulong key) : base(x, key) {
            var v2 = new V4p0.FrequencyShortDownTimesExtension() {
                LowerTimeLimit = x.LowerTimeLimit,
                UpperTimeLimit = x.UpperTimeLimit,
                NoOfShortDownTimes = x.NoOfShortDownTimes
            }.Serialize();
            if (this.Extension == null) {
                this.Extension = new ExtensionType() {
                    Any = new[] { v2 }
                };
            }
            else this.Extension.Any = this.Extension.Any.Add(v2);
        }

        public IndividualShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p1.IFrequencyShortDownTimesType x, ulong key) : base(x, key) {
            this.MonitoringStartTime = x.StartTime;
            this.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(x.StartTime, x.CombinedEndTime);
            this.Extension = new ExtensionType() {
                Any = new[]
                {
                    new V4p0.FrequencyShortDownTimesExtension() {
                        LowerTimeLimit = x.LowerTimeLimit,
                        UpperTimeLimit = x.UpperTimeLimit,
                        NoOfShortDownTimes = x.NoOfShortDownTimes
                    }.Serialize()
                }
            };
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
