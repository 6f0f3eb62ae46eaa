namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class IndividualMachineWorkTimeType : MonitoringTimeType, V4p0.IIndividualMachineWorkTimeType, V4p0.IMonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMonitoringTimeType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMonitoringTimeBase, V4p0.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, V4p0.IHasObjectKeyOptional, V4p0.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, V4p0.IHasSubObjectKeyOptional, V4p0.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType {
        
        private ulong individualMachineWorkTimeKeyField;
        
        private ulong monitoringSettingsKeyField;
        
        private OtherMachineDataType otherMachineDataField;
        
        private object itemField;
        
        IOtherMachineDataType EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType.OtherMachineData {
            get => this.OtherMachineData;
            set => this.OtherMachineData = value as OtherMachineDataType;
        }
        
        OneOf<V4p0.IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, V4p0.IIndividualUnutilizedTimeCategoryType> V4p0.IIndividualMachineWorkTimeType.Item {
            get {
                var value = this.Item;
                return value switch {
                    MachineDownTimeType a => a, MachineRunTimeCategoryType b => b, IndividualUnutilizedTimeCategoryType c => c, _ => default(OneOf<V4p0.IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, V4p0.IIndividualUnutilizedTimeCategoryType>)
                };
            }
            set => this.Item = value.Value;
        }
        
        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }
        
        public IndividualMachineWorkTimeType() {
        }

        public IndividualMachineWorkTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualMachineWorkTimeType x, ulong key) : base(x) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.OtherMachineData = x.OtherMachineData.To();
            this.Item = x.Item.To();
        }

        public IndividualMachineWorkTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p3.IIndividualMachineWorkTimeType x, ulong key) : base(x) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.OtherMachineData = x.OtherMachineData.To();
            this.Item = x.Item.To();
        }

        public IndividualMachineWorkTimeType(V4p0.IIndividualMachineWorkTimeType x) : base(x) {
            this.IndividualMachineWorkTimeKey = x.IndividualMachineWorkTimeKey;
            this.MonitoringSettingsKey = x.MonitoringSettingsKey;
            this.OtherMachineData = x.OtherMachineData.To();
            this.Item = x.Item.Match<object>(y => y.To(), y => y.To(), y => y.To());
        }
        
        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key) : base(x, (string)null) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.OtherMachineData = x.OtherMachineData.To();
            this.Item = MachineRunTimeCategoryType.GetDefault();
        }

        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key, ICombinedMachineRunTimeType item) : base(x, item.TimeLength) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.Item = item.To();
        }

        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key, ICombinedMachineDownTimeType item) : base(x, item.StartTime, item.TimeLength) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.Item = item.To();
        }
        
        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key, ICombinedUnutilizedTimeType item) : base(x, item.TimeLength) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.Item = item.To();
        }

        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key, Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType item) : base(x, item.StartTime, item.TimeLength) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.Item = item.To();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong IndividualMachineWorkTimeKey {
            get {
                return this.individualMachineWorkTimeKeyField;
            }
            set {
                this.individualMachineWorkTimeKeyField = value;
                this.RaisePropertyChanged("IndividualMachineWorkTimeKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OtherMachineDataType OtherMachineData {
            get {
                return this.otherMachineDataField;
            }
            set {
                this.otherMachineDataField = value;
                this.RaisePropertyChanged("OtherMachineData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineDownTime", typeof(MachineDownTimeType), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineRunTimeCategory", typeof(MachineRunTimeCategoryType), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualUnutilizedTimeCategoryCode", typeof(IndividualUnutilizedTimeCategoryType), Order=3)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }
}
