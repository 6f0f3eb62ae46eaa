using Machine3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CombinedMachineDownTimeType))]
    public class MachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType, IMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private SparePartsType[] sparePartsField;

        OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> IMachineDownTimeType.Item
        { 
            get {
                switch(Item)
                {
                    case DisturbanceType disturbance: return disturbance;
                    case MaintenanceType maintenance: return maintenance;
                    case OtherMachineDownTimeType other: return other;
                    case RepairType repair: return repair;
                    default: return default;
                }
            }
            set => Item = value.Value; 
        }

        ISparePartsType[] IMachineDownTimeType.SpareParts
        { 
            get => SpareParts; 
            set => SpareParts = value as SparePartsType[]; 
        }

        public MachineDownTimeType() { }

        public MachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType x)
        {
            Item = Transform.To(x.Item);
            SpareParts = Transform.To(x.SpareParts);
        }

        public MachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType x)
        {
            Item = Transform.To(x.Item);
            SpareParts = Transform.To(x.SpareParts);
        }

        public MachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualMachineWorkTimeType x)
        {
            if (x.Item.IsT0 && x.Item.AsT0 != null)
            {
                Item = Transform.To(x.Item.AsT0.Item);
                SpareParts = Transform.To(x.Item.AsT0.SpareParts);
            }
        }

        public static MachineDownTimeType GetDefault() => new()
        {
            Item = new OtherMachineDownTimeType { OtherMachineDownTimeStandardCode = OtherMachineDownTimeCodeCategoryType.Other }
        };

        [System.Xml.Serialization.XmlElementAttribute("Disturbance", typeof(DisturbanceType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Maintenance", typeof(MaintenanceType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OtherMachineDownTimeCategory", typeof(OtherMachineDownTimeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Repair", typeof(RepairType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpareParts", Order=1)]
        public SparePartsType[] SpareParts {
            get {
                return this.sparePartsField;
            }
            set {
                this.sparePartsField = value;
                this.RaisePropertyChanged("SpareParts");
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
    public class MachineOperationalMonitoringType : MachineWithHeadType, Machine3p0.IMachineOperationalMonitoringType, Machine3p0.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, Machine3p0.IMachineBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineWithHeadType, IMachineWithHeadType, IMachineOperationalMonitoringType, IHasObjectDefinitionMachineType {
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

        OneOf<V2p1.ICombinedMachineWorkTimeType, StanForD2010.IIndividualMachineWorkTimeType>[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType.Items
        {
            get => Items.AsOneOf<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>();  
            set => Items = StanForD2010.Transform.To(value, x => x.Value);
        }

        EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType.Items1
        {
            get {
                var x = Items1;
                return x.As<EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType>();
            }
            set => Items1 = value as ShortDownTimeType[];
        }

        V2p1.IOperatorLoginTimeType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType.OperatorLoginTime
        { 
            get => OperatorLoginTime; 
            set => OperatorLoginTime = value as OperatorLoginTimeType[]; 
        }

        ISpeciesGroupDefinitionOperationalMonitoringType[] IMachineOperationalMonitoringType.SpeciesGroupDefinition
        { 
            get => SpeciesGroupDefinition; 
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionOperationalMonitoringType[]; 
        }

        IOperatorShiftDefinitionType[] IMachineOperationalMonitoringType.OperatorShiftDefinition
        { 
            get => OperatorShiftDefinition; 
            set => OperatorShiftDefinition = value as OperatorShiftDefinitionType[]; 
        }

        IOperatorWorkTimeType[] IMachineOperationalMonitoringType.OperatorWorkTime
        { 
            get => OperatorWorkTime; 
            set => OperatorWorkTime = value as OperatorWorkTimeType[]; 
        }

        IReportIntervalType IMachineOperationalMonitoringType.ReportInterval
        { 
            get => ReportInterval; 
            set => ReportInterval = value as ReportIntervalType; 
        }

        IMonitoringSettingsType[] IMachineOperationalMonitoringType.MonitoringSettings
        { 
            get => MonitoringSettings; 
            set => MonitoringSettings = value as MonitoringSettingsType[]; 
        }

        IDataTableGroupOperationalMonitoringType[] IMachineOperationalMonitoringType.UserDefinedData
        { 
            get => UserDefinedData; 
            set => UserDefinedData = value as DataTableGroupOperationalMonitoringType[]; 
        }

        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition
        { 
            get => ObjectDefinition; 
            set => ObjectDefinition = value as ObjectDefinitionMachineType[]; 
        }

        public MachineOperationalMonitoringType() { }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType x, IModificationDateType modificationDate)
            : base((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineWithHeadType)x)
        {
            if (x.IsDefault()) return;

            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, modificationDate);
            Items = Transform.To(x.Items);
            OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, default(IIndividualMachineWorkTimeType[]));
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);

            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.Items1);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }
        
        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineOperationalMonitoringType x)
            : base(x as EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineWithHeadType)
        {
            if (x.IsDefault()) return;

            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, default(IModificationDateType));
            Items = Transform.To(x.Items);
            OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, default(IIndividualMachineWorkTimeType[]));
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.Items1);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineOperationalMonitoringType x)
            : base(x as EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineWithHeadType)
        {
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, default(IModificationDateType));
            Items = Transform.To(x.Items);
            OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, default(IIndividualMachineWorkTimeType[]));
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);

            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.Items1);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineOperationalMonitoringType x)
            : base(x as EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineWithHeadType)
        {
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, default(IModificationDateType));
            Items = Transform.To(x.Items);
            OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, default(IIndividualMachineWorkTimeType[]));
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);

            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.Items1);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineOperationalMonitoringType x)
            : base(x, x.TrackCoordinates)
        {

            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, default(IModificationDateType));
            Items = Transform.To(x.IndividualMachineWorkTime);
            OperatorLoginTime = Transform.To(x.OperatorLoginEvent);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, x.IndividualMachineWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);

            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType[] xx = x.IndividualShortDownTime;
            Items1 = Transform.To(xx);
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
    public class MachineRunTimeCategoryType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType, IMachineRunTimeCategoryType, System.ComponentModel.INotifyPropertyChanged {
        
        private OtherWorkCategoryType otherWorkCategoryField;
        
        private bool otherWorkCategoryFieldSpecified;
        
        private MachineRunTimeCategoryListType valueField;

        IOtherWorkCategoryType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType.otherWorkCategory
        { get => Transform.To(otherWorkCategory); set => otherWorkCategory = Transform.To(value); }

        IMachineRunTimeCategoryListType IMachineRunTimeCategoryType.Value
        { get => Transform.To(Value); set => Value = Transform.To(value); }

        public static MachineRunTimeCategoryType GetDefault() => new();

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
    public class MaintenanceType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMaintenanceType, IMaintenanceType, System.ComponentModel.INotifyPropertyChanged {
        
        private MaintenanceCodeType maintenanceStandardCodeField;
        
        private ManufacturerCodeType maintenanceManufacturerCodeField;

        IMaintenanceCodeType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMaintenanceType.MaintenanceStandardCode
        { get => Transform.To(MaintenanceStandardCode); set => MaintenanceStandardCode = Transform.To(value); }

        IManufacturerCodeType IMaintenanceType.MaintenanceManufacturerCode
        { get => MaintenanceManufacturerCode; set => MaintenanceManufacturerCode = value as ManufacturerCodeType; }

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
    public class MonitoringSettingsType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMonitoringSettingsType, IMonitoringSettingsType, IHasMonitoringSettingsKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMonitoringSettingsKey, System.ComponentModel.INotifyPropertyChanged {
        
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
}
