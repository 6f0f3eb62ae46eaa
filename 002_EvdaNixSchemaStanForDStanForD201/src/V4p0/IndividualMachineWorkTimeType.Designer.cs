namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class IndividualMachineWorkTimeType : MonitoringTimeType {
        
        private ulong individualMachineWorkTimeKeyField;
        
        private ulong monitoringSettingsKeyField;
        
        private OtherMachineDataType otherMachineDataField;
        
        private object itemField;

        [System.Xml.Serialization.XmlElement(Order=0)]
        public ulong IndividualMachineWorkTimeKey {
            get {
                return this.individualMachineWorkTimeKeyField;
            }
            set {
                this.individualMachineWorkTimeKeyField = value;
                this.RaisePropertyChanged("IndividualMachineWorkTimeKey");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=1)]
        public ulong MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=2)]
        public OtherMachineDataType OtherMachineData {
            get {
                return this.otherMachineDataField;
            }
            set {
                this.otherMachineDataField = value;
                this.RaisePropertyChanged("OtherMachineData");
            }
        }
        
        [System.Xml.Serialization.XmlElement("IndividualMachineDownTime", typeof(MachineDownTimeType), Order=3)]
        [System.Xml.Serialization.XmlElement("IndividualMachineRunTimeCategory", typeof(MachineRunTimeCategoryType), Order=3)]
        [System.Xml.Serialization.XmlElement("IndividualUnutilizedTimeCategoryCode", typeof(IndividualUnutilizedTimeCategoryType), Order=3)]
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
