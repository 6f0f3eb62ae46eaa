namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    using OneOf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IndividualMachineWorkTimeType : MonitoringTimeType, V2p1.IIndividualMachineWorkTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IIndividualMachineWorkTimeType {
        
        private string monitoringSettingsKeyField;
        
        private OtherMachineDataType otherMachineDataField;
        
        private object itemField;

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension
        {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        IOtherMachineDataType IIndividualMachineWorkTimeType.OtherMachineData
        {
            get => this.OtherMachineData;
            set => this.OtherMachineData = value as OtherMachineDataType;
        }

        public IndividualMachineWorkTimeType() { }

        public IndividualMachineWorkTimeType(V2p1.IIndividualMachineWorkTimeType x) : base(x) {
            MonitoringSettingsKey = x.MonitoringSettingsKey;
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        public IndividualMachineWorkTimeType(V3p3.IIndividualMachineWorkTimeType x) : base(x) {
            MonitoringSettingsKey = x.MonitoringSettingsKey;
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        public IndividualMachineWorkTimeType(V4p0.IIndividualMachineWorkTimeType x) : base(x) {
            MonitoringSettingsKey = StanForD2010.Transform.ToStr(x.MonitoringSettingsKey);
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OtherMachineDataType OtherMachineData {
            get {
                return this.otherMachineDataField;
            }
            set {
                this.otherMachineDataField = value;
                this.RaisePropertyChanged("OtherMachineData");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineDownTime", typeof(MachineDownTimeType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineRunTimeCategory", typeof(MachineRunTimeCategoryType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualUnutilizedTimeCategory", typeof(UnutilizedTimeCategoryType), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

#nullable enable
        OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> V2p1.IIndividualMachineWorkTimeType.Item
        {
            get
            {
                object? item = this.Item;
                if (item is MachineDownTimeType downTime)
                    return downTime;

                if (item is MachineRunTimeCategoryType runTime)
                    return runTime;

                if (item is UnutilizedTimeCategoryType unutilized)
                    return Transform.To(unutilized);

                return default(OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType>);
            }
            set => this.Item = value.Value;
        }
#nullable disable
    }
}
