namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    /// <summary>Individual machine work time during the monitoring time.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class IndividualMachineWorkTimeType : MonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualMachineWorkTimeType, IIndividualMachineWorkTimeType
    {
    
        private string monitoringSettingsKeyField;
    
        private OtherMachineDataType otherMachineDataField;
    
        private object itemField;

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        IOtherMachineDataType IIndividualMachineWorkTimeType.OtherMachineData { get => OtherMachineData; set => OtherMachineData = value as OtherMachineDataType; }
        OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualMachineWorkTimeType.Item { get => Item switch { MachineDownTimeType x => x, MachineRunTimeCategoryType x => x, UnutilizedTimeCategoryType x => Transform.To(x), _ => default, }; set => Item = value.Value; }
        
        public IndividualMachineWorkTimeType() { }

        public IndividualMachineWorkTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualMachineWorkTimeType x) : base(x)
        {
            MonitoringSettingsKey = x.MonitoringSettingsKey;
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }
        
        public IndividualMachineWorkTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p3.IIndividualMachineWorkTimeType x) : base(x)
        {
            MonitoringSettingsKey = x.MonitoringSettingsKey;
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        public IndividualMachineWorkTimeType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualMachineWorkTimeType x) : base(x)
        {
            MonitoringSettingsKey = StanForD2010.Transform.ToStr(x.MonitoringSettingsKey);
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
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
