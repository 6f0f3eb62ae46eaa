namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    [System.Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineForwardedProductionType : MachineType {
        
        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private LocationDefinitionMachineType[] locationDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private LoadType[] loadField;
        
        private ForwardingStatusType[] forwardingStatusField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DataTableGroupForwardedProductionType[] userDefinedDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionForwardedProductionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineForwardedProductionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order=3)]
        public LocationDefinitionMachineType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                this.RaisePropertyChanged("LocationDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=4)]
        public DeliveryDefinitionWithDetailsType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Load", Order=5)]
        public LoadType[] Load {
            get {
                return this.loadField;
            }
            set {
                this.loadField = value;
                this.RaisePropertyChanged("Load");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ForwardingStatus", Order=6)]
        public ForwardingStatusType[] ForwardingStatus {
            get {
                return this.forwardingStatusField;
            }
            set {
                this.forwardingStatusField = value;
                this.RaisePropertyChanged("ForwardingStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=7)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupForwardedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
    }
    
    [System.Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LocationDefinitionMachineType : CommonLocationDefinitionType {
        
        private string locationKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
    }
    
    [System.Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LocationDefinitionType : CommonLocationDefinitionType {
        
        private ModificationDateType modificationDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
    }
    
    [System.Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineOperationalMonitoringType : MachineWithHeadType {
        
        private SpeciesGroupDefinitionOperationalMonitoringType[] speciesGroupDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private object[] itemsField;
        
        private OperatorLoginTimeType[] operatorLoginTimeField;
        
        private OperatorShiftDefinitionType[] operatorShiftDefinitionField;
        
        private OperatorWorkTimeType[] operatorWorkTimeField;
        
        private ReportIntervalType reportIntervalField;
        
        private MonitoringSettingsType[] monitoringSettingsField;
        
        private string machineEngineTimeField;
        
        private string machineDrivenDistanceField;
        
        private string machineFuelConsumptionField;
        
        private ShortDownTimeType[] items1Field;
        
        private DataTableGroupOperationalMonitoringType[] userDefinedDataField;
        
        private MachineOperationalMonitoringTypeIndividualEngineTime[] individualEngineTimeField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("CombinedMachineWorkTime", typeof(CombinedMachineWorkTimeType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineWorkTime", typeof(IndividualMachineWorkTimeType), Order=2)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorLoginTime", Order=3)]
        public OperatorLoginTimeType[] OperatorLoginTime {
            get {
                return this.operatorLoginTimeField;
            }
            set {
                this.operatorLoginTimeField = value;
                this.RaisePropertyChanged("OperatorLoginTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorShiftDefinition", Order=4)]
        public OperatorShiftDefinitionType[] OperatorShiftDefinition {
            get {
                return this.operatorShiftDefinitionField;
            }
            set {
                this.operatorShiftDefinitionField = value;
                this.RaisePropertyChanged("OperatorShiftDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorWorkTime", Order=5)]
        public OperatorWorkTimeType[] OperatorWorkTime {
            get {
                return this.operatorWorkTimeField;
            }
            set {
                this.operatorWorkTimeField = value;
                this.RaisePropertyChanged("OperatorWorkTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ReportIntervalType ReportInterval {
            get {
                return this.reportIntervalField;
            }
            set {
                this.reportIntervalField = value;
                this.RaisePropertyChanged("ReportInterval");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MonitoringSettings", Order=7)]
        public MonitoringSettingsType[] MonitoringSettings {
            get {
                return this.monitoringSettingsField;
            }
            set {
                this.monitoringSettingsField = value;
                this.RaisePropertyChanged("MonitoringSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=8)]
        public string MachineEngineTime {
            get {
                return this.machineEngineTimeField;
            }
            set {
                this.machineEngineTimeField = value;
                this.RaisePropertyChanged("MachineEngineTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=9)]
        public string MachineDrivenDistance {
            get {
                return this.machineDrivenDistanceField;
            }
            set {
                this.machineDrivenDistanceField = value;
                this.RaisePropertyChanged("MachineDrivenDistance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
        public string MachineFuelConsumption {
            get {
                return this.machineFuelConsumptionField;
            }
            set {
                this.machineFuelConsumptionField = value;
                this.RaisePropertyChanged("MachineFuelConsumption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FrequencyShortDownTimes", typeof(FrequencyShortDownTimesType), Order=11)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualShortDownTime", typeof(IndividualShortDownTimeType), Order=11)]
        public ShortDownTimeType[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
                this.RaisePropertyChanged("Items1");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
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

        [System.Xml.Serialization.XmlElementAttribute("IndividualEngineTime", Order=13)]
        public MachineOperationalMonitoringTypeIndividualEngineTime[] IndividualEngineTime {
            get {
                return this.individualEngineTimeField;
            }
            set {
                this.individualEngineTimeField = value;
                this.RaisePropertyChanged("IndividualEngineTime");
            }
        }
    }
}
