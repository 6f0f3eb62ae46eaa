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
