namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineOperationalMonitoringType : MachineType, IMachineOperationalMonitoringType
    {
        
        private SpeciesGroupDefinitionMachineType[] speciesGroupDefinitionField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionMachineType[] SpeciesGroupDefinition
        {
            get
            {
                return this.speciesGroupDefinitionField;
            }
            set
            {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=1)]
        public ObjectDefinitionMachineType[] ObjectDefinition
        {
            get
            {
                return this.objectDefinitionField;
            }
            set
            {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CombinedMachineWorkTime", typeof(CombinedMachineWorkTimeType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineWorkTime", typeof(IndividualMachineWorkTimeType), Order=2)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorLoginTime", Order=3)]
        public OperatorLoginTimeType[] OperatorLoginTime
        {
            get
            {
                return this.operatorLoginTimeField;
            }
            set
            {
                this.operatorLoginTimeField = value;
                this.RaisePropertyChanged("OperatorLoginTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorShiftDefinition", Order=4)]
        public OperatorShiftDefinitionType[] OperatorShiftDefinition
        {
            get
            {
                return this.operatorShiftDefinitionField;
            }
            set
            {
                this.operatorShiftDefinitionField = value;
                this.RaisePropertyChanged("OperatorShiftDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorWorkTime", Order=5)]
        public OperatorWorkTimeType[] OperatorWorkTime
        {
            get
            {
                return this.operatorWorkTimeField;
            }
            set
            {
                this.operatorWorkTimeField = value;
                this.RaisePropertyChanged("OperatorWorkTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ReportIntervalType ReportInterval
        {
            get
            {
                return this.reportIntervalField;
            }
            set
            {
                this.reportIntervalField = value;
                this.RaisePropertyChanged("ReportInterval");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MonitoringSettings", Order=7)]
        public MonitoringSettingsType[] MonitoringSettings
        {
            get
            {
                return this.monitoringSettingsField;
            }
            set
            {
                this.monitoringSettingsField = value;
                this.RaisePropertyChanged("MonitoringSettings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=8)]
        public string MachineEngineTime
        {
            get
            {
                return this.machineEngineTimeField;
            }
            set
            {
                this.machineEngineTimeField = value;
                this.RaisePropertyChanged("MachineEngineTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=9)]
        public string MachineDrivenDistance
        {
            get
            {
                return this.machineDrivenDistanceField;
            }
            set
            {
                this.machineDrivenDistanceField = value;
                this.RaisePropertyChanged("MachineDrivenDistance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
        public string MachineFuelConsumption
        {
            get
            {
                return this.machineFuelConsumptionField;
            }
            set
            {
                this.machineFuelConsumptionField = value;
                this.RaisePropertyChanged("MachineFuelConsumption");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FrequencyShortDownTimes", typeof(FrequencyShortDownTimesType), Order=11)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualShortDownTime", typeof(IndividualShortDownTimeType), Order=11)]
        public ShortDownTimeType[] Items1
        {
            get
            {
                return this.items1Field;
            }
            set
            {
                this.items1Field = value;
                this.RaisePropertyChanged("Items1");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupOperationalMonitoringType[] UserDefinedData
        {
            get
            {
                return this.userDefinedDataField;
            }
            set
            {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }

        OneOf<ICombinedMachineWorkTimeType, StanForD2010.IIndividualMachineWorkTimeType>[] IMachineOperationalMonitoringType.Items
        {
            get => Items.AsOneOf<ICombinedMachineWorkTimeType, StanForD2010.IIndividualMachineWorkTimeType>();
            set => Items = value.To<OneOf<ICombinedMachineWorkTimeType, StanForD2010.IIndividualMachineWorkTimeType>, object>(x => x.Value);
        }

        StanForD2010.IShortDownTimeType[] IMachineOperationalMonitoringType.Items1
        {
            get => ((object[])Items1).As<StanForD2010.IShortDownTimeType>();
            set => Items1 = value as ShortDownTimeType[];
        }

        IOperatorLoginTimeType[] IMachineOperationalMonitoringType.OperatorLoginTime
        {
            get => OperatorLoginTime;
            set => OperatorLoginTime = value as OperatorLoginTimeType[];
        }

        ISpeciesGroupDefinitionOperationalMonitoringType[] StanForD2010.IMachineOperationalMonitoringType.SpeciesGroupDefinition
        {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionMachineType[];
        }

        StanForD2010.IOperatorShiftDefinitionType[] StanForD2010.IMachineOperationalMonitoringType.OperatorShiftDefinition
        {
            get => OperatorShiftDefinition;
            set => OperatorShiftDefinition = value as OperatorShiftDefinitionType[];
        }

        StanForD2010.IOperatorWorkTimeType[] StanForD2010.IMachineOperationalMonitoringType.OperatorWorkTime
        {
            get => OperatorWorkTime;
            set => OperatorWorkTime = value as OperatorWorkTimeType[];
        }

        IReportIntervalType StanForD2010.IMachineOperationalMonitoringType.ReportInterval
        {
            get => ReportInterval;
            set => ReportInterval = value as ReportIntervalType;
        }

        StanForD2010.IMonitoringSettingsType[] StanForD2010.IMachineOperationalMonitoringType.MonitoringSettings
        {
            get => MonitoringSettings;
            set => MonitoringSettings = value as MonitoringSettingsType[];
        }

        StanForD2010.IDataTableGroupOperationalMonitoringType[] StanForD2010.IMachineOperationalMonitoringType.UserDefinedData
        {
            get => UserDefinedData;
            set => UserDefinedData = value as DataTableGroupOperationalMonitoringType[];
        }

        StanForD2010.IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition
        {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionMachineType[];
        }

        public MachineOperationalMonitoringType()
        {
        }

        public MachineOperationalMonitoringType(IMachineOperationalMonitoringType x) : base(x)
        {
            if (x.IsDefault())
                return;
            this.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
            this.ObjectDefinition = x.ObjectDefinition.To();
            this.Items = x.Items.To();
            this.OperatorLoginTime = x.OperatorLoginTime.To();
            this.OperatorShiftDefinition = x.OperatorShiftDefinition.To();
            this.OperatorWorkTime = x.OperatorWorkTime.To();
            this.ReportInterval = x.ReportInterval.To();
            this.MonitoringSettings = x.MonitoringSettings.To();
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = x.Items1.To();
            this.UserDefinedData = x.UserDefinedData.To();
        }

        public MachineOperationalMonitoringType(V3p0.IMachineOperationalMonitoringType x) : base(x as V3p0.IMachineWithHeadType)
        {
            if (x.IsDefault())
                return;
            this.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
            this.ObjectDefinition = x.ObjectDefinition.To();
            this.Items = x.Items.To();
            this.OperatorLoginTime = x.OperatorLoginTime.To();
            this.OperatorShiftDefinition = x.OperatorShiftDefinition.To();
            this.OperatorWorkTime = x.OperatorWorkTime.To();
            this.ReportInterval = x.ReportInterval.To();
            this.MonitoringSettings = x.MonitoringSettings.To();
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = x.Items1.To();
            this.UserDefinedData = x.UserDefinedData.To();
        }

        public MachineOperationalMonitoringType(V3p3.IMachineOperationalMonitoringType x) : base(x as V3p3.IMachineWithHeadType)
        {
            this.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
            this.ObjectDefinition = x.ObjectDefinition.To();
            this.Items = x.Items.To();
            this.OperatorLoginTime = x.OperatorLoginTime.To();
            this.OperatorShiftDefinition = x.OperatorShiftDefinition.To();
            this.OperatorWorkTime = x.OperatorWorkTime.To();
            this.ReportInterval = x.ReportInterval.To();
            this.MonitoringSettings = x.MonitoringSettings.To();
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = x.Items1.To();
            this.UserDefinedData = x.UserDefinedData.To();
        }

        public MachineOperationalMonitoringType(V3p4.IMachineOperationalMonitoringType x) : base(x as V3p4.IMachineWithHeadType)
        {
            this.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
            this.ObjectDefinition = x.ObjectDefinition.To();
            this.Items = x.Items.To();
            this.OperatorLoginTime = x.OperatorLoginTime.To();
            this.OperatorShiftDefinition = x.OperatorShiftDefinition.To();
            this.OperatorWorkTime = x.OperatorWorkTime.To();
            this.ReportInterval = x.ReportInterval.To();
            this.MonitoringSettings = x.MonitoringSettings.To();
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            this.Items1 = x.Items1.To();
            this.UserDefinedData = x.UserDefinedData.To();
        }

        public MachineOperationalMonitoringType(V4p0.IMachineOperationalMonitoringType x) : base(x, x.TrackCoordinates)
        {
            this.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
            this.ObjectDefinition = x.ObjectDefinition.To();
            this.Items = x.IndividualMachineWorkTime.To();
            this.OperatorLoginTime = x.OperatorLoginEvent.To();
            this.OperatorShiftDefinition = x.OperatorShiftDefinition.To();
            this.OperatorWorkTime = x.OperatorWorkTime.To(x.IndividualMachineWorkTime);
            this.ReportInterval = x.ReportInterval.To();
            this.MonitoringSettings = x.MonitoringSettings.To();
            this.MachineEngineTime = x.MachineEngineTime;
            this.MachineDrivenDistance = x.MachineDrivenDistance;
            this.MachineFuelConsumption = x.MachineFuelConsumption;
            var z = x.IndividualShortDownTime;
            this.Items1 = z.To();
            this.UserDefinedData = x.UserDefinedData.To();
        }
    }
}
