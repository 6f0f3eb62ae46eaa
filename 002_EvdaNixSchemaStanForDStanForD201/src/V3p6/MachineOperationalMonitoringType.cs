using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineOperationalMonitoringType : MachineWithHeadType, IMachineOperationalMonitoringType, V2p1.IMachineOperationalMonitoringType, V3p5.IMachineOperationalMonitoringBase, IHasObjectDefinitionMachineType
    {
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

        ISpeciesGroupDefinitionOperationalMonitoringType[] IMachineOperationalMonitoringType.SpeciesGroupDefinition
        {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionOperationalMonitoringType[];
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

        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition
        {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionMachineType[];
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

        OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] V2p1.IMachineOperationalMonitoringType.Items
        {
            get => StanForD2010.Transform.AsOneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>(Items);
            set => Items = StanForD2010.Transform.To<OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>, object>(value, x => x.Value);
        }

        IShortDownTimeType[] V2p1.IMachineOperationalMonitoringType.Items1
        {
            get => StanForD2010.Transform.As<IShortDownTimeType>(Items1);
            set => Items1 = value as ShortDownTimeType[];
        }

        V2p1.IOperatorLoginTimeType[] V2p1.IMachineOperationalMonitoringType.OperatorLoginTime
        {
            get => OperatorLoginTime;
            set => OperatorLoginTime = value as OperatorLoginTimeType[];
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

        IMachineOperationalMonitoringTypeIndividualEngineTime[] V3p5.IMachineOperationalMonitoringBase.IndividualEngineTime
        {
            get => IndividualEngineTime;
            set => IndividualEngineTime = value as MachineOperationalMonitoringTypeIndividualEngineTime[];
        }

        public MachineOperationalMonitoringType() {}

        public MachineOperationalMonitoringType(V2p1.IMachineOperationalMonitoringType x, IModificationDateType modificationDate)
            : base((V2p1.IMachineWithHeadType)x)
        {
            if (StanForD2010.Transform.IsDefault(x)) return;
            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, modificationDate);
            this.Items = Transform.To(x.Items);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, (IIndividualMachineWorkTimeType[])null);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = Transform.To(x.Items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V3p0.IMachineOperationalMonitoringType x)
            : base(x as V3p0.IMachineWithHeadType)
        {
            if (StanForD2010.Transform.IsDefault(x)) return;
            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, (IModificationDateType)null);
            this.Items = Transform.To(x.Items);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, (IIndividualMachineWorkTimeType[])null);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = Transform.To(x.Items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V3p3.IMachineOperationalMonitoringType x)
            : base(x as V3p3.IMachineWithHeadType)
        {
            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, (IModificationDateType)null);
            this.Items = Transform.To(x.Items);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, (IIndividualMachineWorkTimeType[])null);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = Transform.To(x.Items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V3p4.IMachineOperationalMonitoringType x)
            : base(x as V3p4.IMachineWithHeadType)
        {
            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, (IModificationDateType)null);
            this.Items = Transform.To(x.Items);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginTime);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, (IIndividualMachineWorkTimeType[])null);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = Transform.To(x.Items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V4p0.IMachineOperationalMonitoringType x)
            : base((V4p0.IMachineWithAttachmentType)x, x.TrackCoordinates)
        {
            this.SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            this.ObjectDefinition = Transform.To(x.ObjectDefinition, (IModificationDateType)null);
            this.Items = Transform.To(x.IndividualMachineWorkTime);
            this.OperatorLoginTime = Transform.To(x.OperatorLoginEvent);
            this.OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            this.OperatorWorkTime = Transform.To(x.OperatorWorkTime, x.IndividualMachineWorkTime);
            this.ReportInterval = Transform.To(x.ReportInterval);
            this.MonitoringSettings = Transform.To(x.MonitoringSettings);
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            IShortDownTimeType[] items1 = x.IndividualShortDownTime;
            this.Items1 = Transform.To(items1);
            this.UserDefinedData = Transform.To(x.UserDefinedData);
        }
    }
}
