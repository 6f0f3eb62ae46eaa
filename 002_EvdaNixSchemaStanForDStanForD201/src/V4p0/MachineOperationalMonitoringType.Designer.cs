namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineOperationalMonitoringType : MachineWithAttachmentType {
        
        private SpeciesGroupDefinitionOperationalMonitoringType[] speciesGroupDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private CodeListDefinitionType[] codeListDefinitionField;
        
        private IndividualMachineWorkTimeType[] individualMachineWorkTimeField;
        
        private OperatorLoginEventType[] operatorLoginEventField;
        
        private OperatorShiftDefinitionType[] operatorShiftDefinitionField;
        
        private OperatorWorkTimeType[] operatorWorkTimeField;
        
        private ReportIntervalType reportIntervalField;
        
        private MonitoringSettingsType[] monitoringSettingsField;
        
        private string machineEngineTimeField;
        
        private string machineDrivenDistanceField;
        
        private string machineFuelConsumptionField;
        
        private IndividualShortDownTimeType[] individualShortDownTimeField;
        
        private DataTableGroupOperationalMonitoringType[] userDefinedDataField;
        
        private MachineOperationalMonitoringTypeIndividualEngineTime[] individualEngineTimeField;
        
        private TrackCoordinatesOperationalMonitoringType[] trackCoordinatesField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionOperationalMonitoringType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=1)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CodeListDefinition", Order=2)]
        public CodeListDefinitionType[] CodeListDefinition {
            get {
                return this.codeListDefinitionField;
            }
            set {
                this.codeListDefinitionField = value;
                this.RaisePropertyChanged("CodeListDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineWorkTime", Order=3)]
        public IndividualMachineWorkTimeType[] IndividualMachineWorkTime {
            get {
                return this.individualMachineWorkTimeField;
            }
            set {
                this.individualMachineWorkTimeField = value;
                this.RaisePropertyChanged("IndividualMachineWorkTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorLoginEvent", Order=4)]
        public OperatorLoginEventType[] OperatorLoginEvent {
            get {
                return this.operatorLoginEventField;
            }
            set {
                this.operatorLoginEventField = value;
                this.RaisePropertyChanged("OperatorLoginEvent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorShiftDefinition", Order=5)]
        public OperatorShiftDefinitionType[] OperatorShiftDefinition {
            get {
                return this.operatorShiftDefinitionField;
            }
            set {
                this.operatorShiftDefinitionField = value;
                this.RaisePropertyChanged("OperatorShiftDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorWorkTime", Order=6)]
        public OperatorWorkTimeType[] OperatorWorkTime {
            get {
                return this.operatorWorkTimeField;
            }
            set {
                this.operatorWorkTimeField = value;
                this.RaisePropertyChanged("OperatorWorkTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ReportIntervalType ReportInterval {
            get {
                return this.reportIntervalField;
            }
            set {
                this.reportIntervalField = value;
                this.RaisePropertyChanged("ReportInterval");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MonitoringSettings", Order=8)]
        public MonitoringSettingsType[] MonitoringSettings {
            get {
                return this.monitoringSettingsField;
            }
            set {
                this.monitoringSettingsField = value;
                this.RaisePropertyChanged("MonitoringSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=9)]
        public string MachineEngineTime {
            get {
                return this.machineEngineTimeField;
            }
            set {
                this.machineEngineTimeField = value;
                this.RaisePropertyChanged("MachineEngineTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
        public string MachineDrivenDistance {
            get {
                return this.machineDrivenDistanceField;
            }
            set {
                this.machineDrivenDistanceField = value;
                this.RaisePropertyChanged("MachineDrivenDistance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=11)]
        public string MachineFuelConsumption {
            get {
                return this.machineFuelConsumptionField;
            }
            set {
                this.machineFuelConsumptionField = value;
                this.RaisePropertyChanged("MachineFuelConsumption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IndividualShortDownTime", Order=12)]
        public IndividualShortDownTimeType[] IndividualShortDownTime {
            get {
                return this.individualShortDownTimeField;
            }
            set {
                this.individualShortDownTimeField = value;
                this.RaisePropertyChanged("IndividualShortDownTime");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupOperationalMonitoringType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IndividualEngineTime", Order=14)]
        public MachineOperationalMonitoringTypeIndividualEngineTime[] IndividualEngineTime {
            get {
                return this.individualEngineTimeField;
            }
            set {
                this.individualEngineTimeField = value;
                this.RaisePropertyChanged("IndividualEngineTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TrackCoordinates", Order=15)]
        public TrackCoordinatesOperationalMonitoringType[] TrackCoordinates {
            get {
                return this.trackCoordinatesField;
            }
            set {
                this.trackCoordinatesField = value;
                this.RaisePropertyChanged("TrackCoordinates");
            }
        }
    }
}
