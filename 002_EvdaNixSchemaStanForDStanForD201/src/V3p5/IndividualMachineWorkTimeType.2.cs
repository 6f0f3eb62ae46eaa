namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class IndividualMachineWorkTimeType : MonitoringTimeType {
        
        private string monitoringSettingsKeyField;
        
        private OtherMachineDataType otherMachineDataField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                RaisePropertyChanged("MonitoringSettingsKey");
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
                RaisePropertyChanged("OtherMachineData");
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
                RaisePropertyChanged("Item");
            }
        }
    }
}
