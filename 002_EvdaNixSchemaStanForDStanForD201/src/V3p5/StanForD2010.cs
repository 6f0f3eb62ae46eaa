namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoaderLinkageRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILoaderLinkageRepairReasonType, ILoaderLinkageRepairReasonType, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILoaderLinkageRepairReasonType.Item {
            get {
                if(Item is LoaderLinkageElectricalRepairReasonCodeType x1) return Transform.To(x1);
                if(Item is LoaderLinkageHydraulicsRepairReasonCodeType y2) return Transform.To(y2);
                if(Item is LoaderLinkageMechanicalRepairReasonCodeType z3) return Transform.To(z3);

                return default;
            }
            set => this.Item = Transform.To(value);
        }

        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(LoaderLinkageElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(LoaderLinkageHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(LoaderLinkageMechanicalRepairReasonCodeType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CombinedMachineDownTimeType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType, IMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        private SparePartsType[] sparePartsField;

        private CoordinatesType coordinatesField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> IMachineDownTimeType.Item {
            get {
                var item = this.Item;
                switch(item) {
                    case DisturbanceType value: return value;
                    case MaintenanceType value: return value;
                    case OtherMachineDownTimeType value: return value;
                    case RepairType value: return value;
                }

                return new OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType>();
            }
            set => this.Item = value.Value;
        }

        ISparePartsType[] IMachineDownTimeType.SpareParts { 
            get => this.SpareParts;
            set => this.SpareParts = value as SparePartsType[];
        }

        StanForD2010.ICoordinatesType EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType.Coordinates {
            get => this.Coordinates;
            set => this.Coordinates = value as CoordinatesType;
        }

        public MachineDownTimeType() {}

        public MachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType x) {
            this.Item = Transform.To(x.Item);
            this.SpareParts = Transform.To(x.SpareParts);
        }

        public MachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType x) {
            this.Item = Transform.To(x.Item);
            this.SpareParts = Transform.To(x.SpareParts);
            this.Coordinates = Transform.To(x.Coordinates);
        }

        public MachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualMachineWorkTimeType x) {
            if(x.Item.IsT0 && x.Item.AsT0 is not null) {
                this.Item = Transform.To(x.Item.AsT0.Item);
                this.SpareParts = Transform.To(x.Item.AsT0.SpareParts);
            }
        }

        public static MachineDownTimeType GetDefault() =>
            new MachineDownTimeType {
                Item = new OtherMachineDownTimeType {
                    OtherMachineDownTimeStandardCode = OtherMachineDownTimeCodeCategoryType.Other
                }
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CoordinatesType Coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
                this.RaisePropertyChanged("Coordinates");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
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
    public class MachineOperationalMonitoringType : MachineWithHeadType, IMachineOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, IMachineType, IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineBase, EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineWithHeadType, IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType, IHasObjectDefinitionMachineType, IMachineOperationalMonitoringBase {
        V2p1.IUserIDType V2p1.IMachineWithHeadType.MachineUserID {
            get => MachineUserID;
            set => MachineUserID = value as UserIDType;
        }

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

        OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType.Items {
            get => EvdaNix.Schema.StanForD.StanForD2010.Transform.AsOneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>(this.Items);
            set => this.Items = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(value, x => x.Value);
        }

        IShortDownTimeType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType.Items1 {
            get {
                object[] items1 = this.Items1;
                return EvdaNix.Schema.StanForD.StanForD2010.Transform.As<IShortDownTimeType>(items1);
            }
            set => this.Items1 = value as ShortDownTimeType[];
        }

        V2p1.IOperatorLoginTimeType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType.OperatorLoginTime {
            get => this.OperatorLoginTime;
            set => this.OperatorLoginTime = value as OperatorLoginTimeType[];
        }

        ISpeciesGroupDefinitionOperationalMonitoringType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType.SpeciesGroupDefinition {
            get => this.SpeciesGroupDefinition;
            set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionOperationalMonitoringType[];
        }

        IOperatorShiftDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType.OperatorShiftDefinition {
            get => this.OperatorShiftDefinition;
            set => this.OperatorShiftDefinition = value as OperatorShiftDefinitionType[];
        }

        IOperatorWorkTimeType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType.OperatorWorkTime {
            get => this.OperatorWorkTime;
            set => this.OperatorWorkTime = value as OperatorWorkTimeType[];
        }

        IReportIntervalType EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType.ReportInterval {
            get => this.ReportInterval;
            set => this.ReportInterval = value as ReportIntervalType;
        }

        IMonitoringSettingsType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType.MonitoringSettings {
            get => this.MonitoringSettings;
            set => this.MonitoringSettings = value as MonitoringSettingsType[];
        }

        IDataTableGroupOperationalMonitoringType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType.UserDefinedData {
            get => this.UserDefinedData;
            set => this.UserDefinedData = value as DataTableGroupOperationalMonitoringType[];
        }

        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition {
            get => this.ObjectDefinition;
            set => this.ObjectDefinition = value as ObjectDefinitionMachineType[];
        }

        IMachineOperationalMonitoringTypeIndividualEngineTime[] IMachineOperationalMonitoringBase.IndividualEngineTime {
            get => this.IndividualEngineTime;
            set => this.IndividualEngineTime = value as MachineOperationalMonitoringTypeIndividualEngineTime[];
        }

        public MachineOperationalMonitoringType() {
        }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineOperationalMonitoringType x, IModificationDateType modificationDate)
            : base(x)
        {
            if(EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) return;

            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, modificationDate);
            this.Items = Transform.To(x.Items);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, null);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = Transform.To(x.Items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineOperationalMonitoringType x)
            : base(x as EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineWithHeadType) {
            if(EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) return;

            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, null);
            this.Items = Transform.To(x.Items);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, null);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = Transform.To(x.Items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineOperationalMonitoringType x)
            : base(x as EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineWithHeadType) {
            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, null);
            this.Items = Transform.To(x.Items);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, null);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = Transform.To(x.Items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineOperationalMonitoringType x)
            : base(x as EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineWithHeadType) {
            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, null);
            this.Items = Transform.To(x.Items);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, null);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = Transform.To(x.Items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineOperationalMonitoringType x)
            : base(x, x.TrackCoordinates) {
            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, null);
            this.Items = Transform.To(x.IndividualMachineWorkTime);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginEvent);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(
                x.OperatorWorkTime,
                x.IndividualMachineWorkTime);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            IShortDownTimeType[] individualShortDownTime = x.IndividualShortDownTime;
            this.Items1 = Transform.To(individualShortDownTime);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public class MachineOperationalMonitoringTypeIndividualEngineTime : IMachineOperationalMonitoringTypeIndividualEngineTime, IHasExtension, System.ComponentModel.INotifyPropertyChanged {

        private System.DateTime engineStartTimeField;

        private string engineTimeLengthField;

        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension {
            get => (IExtensionType)this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime EngineStartTime {
            get {
                return this.engineStartTimeField;
            }
            set {
                this.engineStartTimeField = value;
                this.RaisePropertyChanged("EngineStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string EngineTimeLength {
            get {
                return this.engineTimeLengthField;
            }
            set {
                this.engineTimeLengthField = value;
                this.RaisePropertyChanged("EngineTimeLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineRunTimeCategoryType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType, IMachineRunTimeCategoryType, System.ComponentModel.INotifyPropertyChanged {

        private OtherWorkCategoryType otherWorkCategoryField;

        private bool otherWorkCategoryFieldSpecified;

        private MachineRunTimeCategoryListType valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        IOtherWorkCategoryType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType.otherWorkCategory {
            get => Transform.To(otherWorkCategory);
            set { otherWorkCategory = Transform.To(value); }
        }

        IMachineRunTimeCategoryListType IMachineRunTimeCategoryType.Value { 
            get => Transform.To(this.Value);
            set => this.Value = Transform.To(value);
        }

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
