using System;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineOperationalMonitoringType : MachineWithHeadType, IMachineOperationalMonitoringType, IHasMachineUserID, IHasObjectDefinitionMachineType
    {
        V2p1.IUserIDType V2p1.IMachineWithHeadType.MachineUserID { get => MachineUserID; set => MachineUserID = value as UserIDType; }

        private SpeciesGroupDefinitionOperationalMonitoringType[] speciesGroupDefinitionField;

        private ObjectDefinitionMachineType[] objectDefinitionField;

        private object[] itemsField;

        private OperatorLoginTimeType[] operatorLoginTimeField;

        OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] V2p1.IMachineOperationalMonitoringType.Items
        {
            get => Items.AsOneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>();
            set => Items = StanForD2010.Transform.To(value, x => x.Value);
        }
        IShortDownTimeType[] V2p1.IMachineOperationalMonitoringType.Items1
        {
            get {
                var array = Items1;
                return array.As<V2p1.IShortDownTimeType>();
            }
            set => Items1 = value as ShortDownTimeType[];
        }

        /// <remarks/>
        V2p1.IOperatorLoginTimeType[] V2p1.IMachineOperationalMonitoringType.OperatorLoginTime
        {
            get => OperatorLoginTime;
            set => OperatorLoginTime = value as OperatorLoginTimeType[];
        }

        StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType[] StanForD2010.IMachineOperationalMonitoringType.SpeciesGroupDefinition
        {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionOperationalMonitoringType[];
        }

        /// <remarks/>
        private OperatorShiftDefinitionType[] operatorShiftDefinitionField;

        /// <remarks/>
        StanForD2010.IOperatorShiftDefinitionType[] StanForD2010.IMachineOperationalMonitoringType.OperatorShiftDefinition
        {
            get => OperatorShiftDefinition;
            set => OperatorShiftDefinition = value as OperatorShiftDefinitionType[];
        }

        /// <remarks/>
        private OperatorWorkTimeType[] operatorWorkTimeField;

        /// <remarks/>
        StanForD2010.IOperatorWorkTimeType[] StanForD2010.IMachineOperationalMonitoringType.OperatorWorkTime
        {
            get => OperatorWorkTime;
            set => OperatorWorkTime = value as OperatorWorkTimeType[];
        }

        /// <remarks/>
        private ReportIntervalType reportIntervalField;

        /// <remarks/>
        StanForD2010.IReportIntervalType StanForD2010.IMachineOperationalMonitoringType.ReportInterval
        {
            get => ReportInterval;
            set => ReportInterval = value as ReportIntervalType;
        }

        /// <remarks/>
        private MonitoringSettingsType[] monitoringSettingsField;

        /// <remarks/>
        StanForD2010.IMonitoringSettingsType[] StanForD2010.IMachineOperationalMonitoringType.MonitoringSettings
        {
            get => MonitoringSettings;
            set => MonitoringSettings = value as MonitoringSettingsType[];
        }

        /// <remarks/>
        private string machineEngineTimeField;

        /// <remarks/>
        private string machineDrivenDistanceField;

        /// <remarks/>
        private string machineFuelConsumptionField;

        /// <remarks/>
        private ShortDownTimeType[] items1Field;
        
        /// <remarks/>
        private DataTableGroupOperationalMonitoringType[] userDefinedDataField;

        StanForD2010.IDataTableGroupOperationalMonitoringType[] StanForD2010.IMachineOperationalMonitoringType.UserDefinedData
        {
            get => UserDefinedData;
            set => UserDefinedData = value as DataTableGroupOperationalMonitoringType[];
        }

        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition
        {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionMachineType[];
        }

        public MachineOperationalMonitoringType()
        {
        }

        public MachineOperationalMonitoringType(V2p1.IMachineOperationalMonitoringType x, IModificationDateType modificationDate) : base((V2p1.IMachineWithHeadType)x)
        {
            if (x.IsDefault())
                return;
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

        public MachineOperationalMonitoringType(V3p0.IMachineOperationalMonitoringType x) : base(x as V3p0.IMachineWithHeadType)
        {
            if (x.IsDefault())
                return;
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, null as IModificationDateType);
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

        public MachineOperationalMonitoringType(V3p3.IMachineOperationalMonitoringType x) : base(x as V3p3.IMachineWithHeadType)
        {
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, null as IModificationDateType);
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

        public MachineOperationalMonitoringType(IMachineOperationalMonitoringType x) : base(x as IMachineWithHeadType)
        {
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, null as IModificationDateType);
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
        
        public MachineOperationalMonitoringType(V4p0.IMachineOperationalMonitoringType x) : base(x, x.TrackCoordinates)
        {
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, null as IModificationDateType);
            Items = Transform.To(x.IndividualMachineWorkTime);
            OperatorLoginTime = Transform.To(x.OperatorLoginEvent);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, x.IndividualMachineWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            Items1 = Transform.To(x.IndividualShortDownTime);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order = 0)]
        public SpeciesGroupDefinitionOperationalMonitoringType[] SpeciesGroupDefinition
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order = 1)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CombinedMachineWorkTime", typeof(CombinedMachineWorkTimeType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineWorkTime", typeof(IndividualMachineWorkTimeType), Order = 2)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatorLoginTime", Order = 3)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatorShiftDefinition", Order = 4)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatorWorkTime", Order = 5)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MonitoringSettings", Order = 7)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 8)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 9)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 10)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrequencyShortDownTimes", typeof(FrequencyShortDownTimesType), Order = 11)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualShortDownTime", typeof(IndividualShortDownTimeType), Order = 11)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable = false)]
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
    }
}
