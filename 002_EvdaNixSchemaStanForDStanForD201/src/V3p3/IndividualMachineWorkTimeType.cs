namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
    using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class IndividualMachineWorkTimeType : MonitoringTimeType, IIndividualMachineWorkTimeType
    {
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        private string monitoringSettingsKeyField;
        
        private OtherMachineDataType otherMachineDataField;
        
        private object itemField;

        IOtherMachineDataType EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType.OtherMachineData { get => OtherMachineData; set => OtherMachineData = value as OtherMachineDataType; }

        OneOf<StanForD2010.IMachineDownTimeType, StanForD2010.IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> V2p1.IIndividualMachineWorkTimeType.Item {
            get {
                switch (Item) {
                case MachineDownTimeType x:         return x;
                case MachineRunTimeCategoryType x:  return x;
                case UnutilizedTimeCategoryType x:  return Transform.To(x);
                default:                            return default;
                }
            }
            set => Item = value.Value;
        }

        public IndividualMachineWorkTimeType() {
        }
        public IndividualMachineWorkTimeType(V2p1.IIndividualMachineWorkTimeType x)
            : base(x) {
            this.MonitoringSettingsKey = x.MonitoringSettingsKey;
            this.OtherMachineData = Transform.To(x.OtherMachineData);
            this.Item = Transform.To(x.Item);
        }
        public IndividualMachineWorkTimeType(IIndividualMachineWorkTimeType x)
            : base(x) {
            this.MonitoringSettingsKey = x.MonitoringSettingsKey;
            this.OtherMachineData = Transform.To(x.OtherMachineData);
            this.Item = Transform.To(x.Item);
        }
        public IndividualMachineWorkTimeType(V4p0.IIndividualMachineWorkTimeType x)
            : base(x) {
            this.MonitoringSettingsKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.MonitoringSettingsKey);
            this.OtherMachineData = Transform.To(x.OtherMachineData);
            this.Item = Transform.To(x.Item);
        }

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
    }
}
