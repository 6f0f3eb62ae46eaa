namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineOperationalMonitoringType : MachineWithHeadType, IMachineOperationalMonitoringType, V2p1.IMachineOperationalMonitoringType, StanForD2010.IMachineOperationalMonitoringType, StanForD2010.IHasObjectDefinitionMachineType {
        V2p1.IUserIDType V2p1.IMachineWithHeadType.MachineUserID { get => MachineUserID; set => MachineUserID = value as UserIDType; }

        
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

        OneOf<V2p1.ICombinedMachineWorkTimeType, EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType>[] V2p1.IMachineOperationalMonitoringType.Items { get => Items.AsOneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>(); set => Items = value.To<OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>, object>(x => x.Value); }

        IShortDownTimeType[] V2p1.IMachineOperationalMonitoringType.Items1 { get => Items1.As<IShortDownTimeType>(); set => Items1 = value as ShortDownTimeType[]; }

        V2p1.IOperatorLoginTimeType[] V2p1.IMachineOperationalMonitoringType.OperatorLoginTime { get => OperatorLoginTime; set => OperatorLoginTime = value as OperatorLoginTimeType[]; }
        StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType[] StanForD2010.IMachineOperationalMonitoringType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionOperationalMonitoringType[]; }
        IOperatorShiftDefinitionType[] StanForD2010.IMachineOperationalMonitoringType.OperatorShiftDefinition { get => OperatorShiftDefinition; set => OperatorShiftDefinition = value as OperatorShiftDefinitionType[]; }
        IOperatorWorkTimeType[] StanForD2010.IMachineOperationalMonitoringType.OperatorWorkTime { get => OperatorWorkTime; set => OperatorWorkTime = value as OperatorWorkTimeType[]; }
        IReportIntervalType StanForD2010.IMachineOperationalMonitoringType.ReportInterval { get => ReportInterval; set => ReportInterval = value as ReportIntervalType; }
        IMonitoringSettingsType[] StanForD2010.IMachineOperationalMonitoringType.MonitoringSettings { get => MonitoringSettings; set => MonitoringSettings = value as MonitoringSettingsType[]; }
        IDataTableGroupOperationalMonitoringType[] StanForD2010.IMachineOperationalMonitoringType.UserDefinedData { get => UserDefinedData; set => UserDefinedData = value as DataTableGroupOperationalMonitoringType[]; }

        StanForD2010.IObjectDefinitionMachineType[] StanForD2010.IHasObjectDefinitionMachineType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionMachineType[]; }

        public MachineOperationalMonitoringType() {
        }

        public MachineOperationalMonitoringType(V2p1.IMachineOperationalMonitoringType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) : base(x) {
            if (x.IsDefault()) return;
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, modificationDate);
            Items = Transform.To(x.Items);
            OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.Items1);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(IMachineOperationalMonitoringType x) : base(x as IMachineWithHeadType) { // For migrating

            if(x.IsDefault()) return;
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition);
            Items = Transform.To(x.Items);
            OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.Items1);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V3p3.IMachineOperationalMonitoringType x) : base(x as V3p3.IMachineWithHeadType) {
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition);
            Items = Transform.To(x.Items);
            OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.Items1);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V3p4.IMachineOperationalMonitoringType x) : base(x as V3p4.IMachineWithHeadType) {
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition);
            Items = Transform.To(x.Items);
            OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.Items1);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V4p0.IMachineOperationalMonitoringType x) : base(x, x.TrackCoordinates) {
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition);
            Items = Transform.To(x.IndividualMachineWorkTime);
            OperatorLoginTime = Transform.To(x.OperatorLoginEvent);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, x.IndividualMachineWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            IShortDownTimeType[] shortDownTimes = x.IndividualShortDownTime;
            Items1 = Transform.To(shortDownTimes);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineRunTimeCategoryType : V2p1.IMachineRunTimeCategoryType, IMachineRunTimeCategoryType, System.ComponentModel.INotifyPropertyChanged {
        
        private OtherWorkCategoryType otherWorkCategoryField;
        
        private bool otherWorkCategoryFieldSpecified;
        
        private MachineRunTimeCategoryListType valueField;

        IOtherWorkCategoryType V2p1.IMachineRunTimeCategoryType.otherWorkCategory { get => Transform.To(otherWorkCategory); set => otherWorkCategory = Transform.To(value); }

        IMachineRunTimeCategoryListType IMachineRunTimeCategoryType.Value { get => Transform.To(Value); set => Value = Transform.To(value); }

        public static MachineRunTimeCategoryType GetDefault() => new MachineRunTimeCategoryType();

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OtherWorkCategoryType otherWorkCategory {
            get {
                return this.otherWorkCategoryField;
            }
            set {
                this.otherWorkCategoryField = value;
                this.RaisePropertyChanged("otherWorkCategory");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool otherWorkCategorySpecified {
            get {
                return this.otherWorkCategoryFieldSpecified;
            }
            set {
                this.otherWorkCategoryFieldSpecified = value;
                this.RaisePropertyChanged("otherWorkCategorySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public MachineRunTimeCategoryListType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MaintenanceType : V2p1.IMaintenanceType, IMaintenanceType, System.ComponentModel.INotifyPropertyChanged {
        
        private MaintenanceCodeType maintenanceStandardCodeField;
        
        private ManufacturerCodeType maintenanceManufacturerCodeField;

        IMaintenanceCodeType V2p1.IMaintenanceType.MaintenanceStandardCode { get => MaintenanceStandardCode.To(); set => MaintenanceStandardCode = value.To(); }

        IManufacturerCodeType IMaintenanceType.MaintenanceManufacturerCode { get => MaintenanceManufacturerCode; set => MaintenanceManufacturerCode = value as ManufacturerCodeType; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MaintenanceCodeType MaintenanceStandardCode {
            get {
                return this.maintenanceStandardCodeField;
            }
            set {
                this.maintenanceStandardCodeField = value;
                this.RaisePropertyChanged("MaintenanceStandardCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType MaintenanceManufacturerCode {
            get {
                return this.maintenanceManufacturerCodeField;
            }
            set {
                this.maintenanceManufacturerCodeField = value;
                this.RaisePropertyChanged("MaintenanceManufacturerCode");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ManufacturerCodeType : IManufacturerCodeType, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private string codeDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodeDescription {
            get {
                return this.codeDescriptionField;
            }
            set {
                this.codeDescriptionField = value;
                this.RaisePropertyChanged("CodeDescription");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MonitoringSettingsType : V2p1.IMonitoringSettingsType, IMonitoringSettingsType, IHasMonitoringSettingsKey, V2p1.IHasMonitoringSettingsKey, System.ComponentModel.INotifyPropertyChanged {
        
        private string monitoringFilterTimeDownField;
        
        private string monitoringFilterTimeRunField;
        
        private string monitoringFilterTimeMinimumField;
        
        private string monitoringSettingsKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string MonitoringFilterTimeDown {
            get {
                return this.monitoringFilterTimeDownField;
            }
            set {
                this.monitoringFilterTimeDownField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeDown");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string MonitoringFilterTimeRun {
            get {
                return this.monitoringFilterTimeRunField;
            }
            set {
                this.monitoringFilterTimeRunField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeRun");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string MonitoringFilterTimeMinimum {
            get {
                return this.monitoringFilterTimeMinimumField;
            }
            set {
                this.monitoringFilterTimeMinimumField = value;
                this.RaisePropertyChanged("MonitoringFilterTimeMinimum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorWorkTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualMachineWorkTimeType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MonitoringTimeType : V2p1.IMonitoringTimeType, IMonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, V2p1.IHasOperatorKey, IHasOperatorKey, V2p1.IHasObjectKey, IHasObjectKey, V2p1.IHasSubObjectKey, IHasSubObjectKey, System.ComponentModel.INotifyPropertyChanged {
        
        private string operatorKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private System.DateTime monitoringStartTimeField;
        
        private string monitoringTimeLengthField;
        
        private ExtensionType extensionField;

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        public MonitoringTimeType() { }

        public MonitoringTimeType(V2p1.IMonitoringTimeType x) {
            if (x == null) return;
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V3p3.IMonitoringTimeType x) {
            if (x == null) return;
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V4p0.IMonitoringTimeType x) {
            if (x == null) return;
            OperatorKey = x.OperatorKey.ToStr();
            ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null;
            SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) {
            if (x == null) return;
            OperatorKey = x.OperatorKey.ToStr();
            if (x.Item.IsT0) {
                if (ys.IsNullOrEmpty()) return;
                var Key = x.Item.AsT0;
                foreach (V4p0.IIndividualMachineWorkTimeType y in ys) {
                    if (y.IndividualMachineWorkTimeKey == Key) {
                        ObjectKey = y.ObjectKey.ToStr();
                        SubObjectKey = y.SubObjectKey.ToStr();
                        MonitoringStartTime = y.MonitoringStartTime;
                        MonitoringTimeLength = y.MonitoringTimeLength;
                        Extension = V4p0.MonitoringTimeTypeExtension.Remove(Transform.To(y.Extension), "MonitoringTimeTypeExtension");
                        return;
                    }
                }
            } if (x.Item.IsT1) {
                var y = x.Item.AsT1;
                ObjectKey = y.ObjectKey.ToStr();
                SubObjectKey = y.SubObjectKey.ToStr();
                MonitoringStartTime = y.MonitoringStartTime;
                MonitoringTimeLength = y.MonitoringTimeLength;
                Extension = Transform.To(y.Extension);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
