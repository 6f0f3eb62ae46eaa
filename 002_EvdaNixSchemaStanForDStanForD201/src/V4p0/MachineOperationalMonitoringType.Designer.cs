namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineOperationalMonitoringType : MachineWithAttachmentType, IMachineOperationalMonitoringType {
        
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

        ICodeListDefinitionType[] IMachineOperationalMonitoringType.CodeListDefinition { get => CodeListDefinition; set => CodeListDefinition = value as CodeListDefinitionType[]; }
        StanForD2010.IIndividualMachineWorkTimeType[] IMachineOperationalMonitoringType.IndividualMachineWorkTime { get => IndividualMachineWorkTime; set => IndividualMachineWorkTime = value as IndividualMachineWorkTimeType[]; }
        IOperatorLoginEventType[] IMachineOperationalMonitoringType.OperatorLoginEvent { get => OperatorLoginEvent; set => OperatorLoginEvent = value as OperatorLoginEventType[]; }
        StanForD2010.IIndividualShortDownTimeType[] IMachineOperationalMonitoringType.IndividualShortDownTime { get => IndividualShortDownTime; set => IndividualShortDownTime = value as IndividualShortDownTimeType[]; }
        StanForD2010.ITrackCoordinatesOperationalMonitoringType[] IMachineOperationalMonitoringType.TrackCoordinates { get => TrackCoordinates; set => TrackCoordinates = value as TrackCoordinatesOperationalMonitoringType[]; }
        StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType[] StanForD2010.IMachineOperationalMonitoringType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionOperationalMonitoringType[]; }
        StanForD2010.IOperatorShiftDefinitionType[] StanForD2010.IMachineOperationalMonitoringType.OperatorShiftDefinition { get => OperatorShiftDefinition; set => OperatorShiftDefinition = value as OperatorShiftDefinitionType[]; }
        StanForD2010.IOperatorWorkTimeType[] StanForD2010.IMachineOperationalMonitoringType.OperatorWorkTime { get => OperatorWorkTime; set => OperatorWorkTime = value as OperatorWorkTimeType[]; }
        IReportIntervalType StanForD2010.IMachineOperationalMonitoringType.ReportInterval { get => ReportInterval; set => ReportInterval = value as ReportIntervalType; }
        StanForD2010.IMonitoringSettingsType[] StanForD2010.IMachineOperationalMonitoringType.MonitoringSettings { get => MonitoringSettings; set => MonitoringSettings = value as MonitoringSettingsType[]; }
        StanForD2010.IDataTableGroupOperationalMonitoringType[] StanForD2010.IMachineOperationalMonitoringType.UserDefinedData { get => UserDefinedData; set => UserDefinedData = value as DataTableGroupOperationalMonitoringType[]; }
        StanForD2010.IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionMachineType[]; }
        IMachineOperationalMonitoringTypeIndividualEngineTime[] V3p5.IMachineOperationalMonitoringBase.IndividualEngineTime { get => IndividualEngineTime; set => IndividualEngineTime = value as MachineOperationalMonitoringTypeIndividualEngineTime[]; }

        public MachineOperationalMonitoringType()
            : base()
        {
        }

        public MachineOperationalMonitoringType(V2p1.IMachineOperationalMonitoringType x, StanForD2010.IModificationDateType modificationDate)
            : base(x)
        {
            if (StanForD2010.Transform.IsDefault(x))
                return;
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, modificationDate);
            CodeListDefinition = CodeListDefinitionType.GetDefault();
            IndividualMachineWorkTime = Transform.To(x.Items);
            OperatorLoginEvent = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, IndividualMachineWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            IndividualShortDownTime = Transform.To(x.Items1, IndividualMachineWorkTime);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V3p0.IMachineOperationalMonitoringType x)
            : base(x as V3p0.IMachineWithHeadType)
        {
            if (StanForD2010.Transform.IsDefault(x))
                return;
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, null);
            CodeListDefinition = CodeListDefinitionType.GetDefault();
            IndividualMachineWorkTime = Transform.To(x.Items);
            OperatorLoginEvent = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, IndividualMachineWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            IndividualShortDownTime = Transform.To(x.Items1, IndividualMachineWorkTime);
            UserDefinedData = Transform.To(x.UserDefinedData);
        }

        public MachineOperationalMonitoringType(V3p3.IMachineOperationalMonitoringType x)
            : base(x as V3p3.IMachineWithHeadType)
        {
            if (StanForD2010.Transform.IsDefault(x))
                return;
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, null);
            CodeListDefinition = CodeListDefinitionType.GetDefault();
            IndividualMachineWorkTime = Transform.To(x.Items);
            OperatorLoginEvent = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, IndividualMachineWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            IndividualShortDownTime = Transform.To(x.Items1, IndividualMachineWorkTime);
            UserDefinedData = Transform.To(x.UserDefinedData);
            TrackCoordinates = Transform.ToTrackCoordinates<TrackCoordinatesOperationalMonitoringType>(x.Tracking);
        }

        public MachineOperationalMonitoringType(V3p4.IMachineOperationalMonitoringType x) : base(x as V3p4.IMachineWithHeadType)
        {
            if (StanForD2010.Transform.IsDefault(x))
                return;
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, null);
            CodeListDefinition = CodeListDefinitionType.GetDefault();
            IndividualMachineWorkTime = Transform.To(x.Items);
            OperatorLoginEvent = Transform.To(x.OperatorLoginTime);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, IndividualMachineWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            IndividualShortDownTime = Transform.To(x.Items1, IndividualMachineWorkTime);
            UserDefinedData = Transform.To(x.UserDefinedData);
            StanForD2010.ICoordinatesType[] b = x.Tracking;
            TrackCoordinates = Transform.ToTrackCoordinates<TrackCoordinatesOperationalMonitoringType>(b);
        }

        public MachineOperationalMonitoringType(IMachineOperationalMonitoringType x)
            : base(x)
        {
            if (StanForD2010.Transform.IsDefault(x))
                return;
            SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition);
            ObjectDefinition = Transform.To(x.ObjectDefinition, null);
            CodeListDefinition = Transform.To(x.CodeListDefinition);
            IndividualMachineWorkTime = Transform.To(x.IndividualMachineWorkTime);
            OperatorLoginEvent = Transform.To(x.OperatorLoginEvent);
            OperatorShiftDefinition = Transform.To(x.OperatorShiftDefinition);
            OperatorWorkTime = Transform.To(x.OperatorWorkTime, IndividualMachineWorkTime);
            ReportInterval = Transform.To(x.ReportInterval);
            MonitoringSettings = Transform.To(x.MonitoringSettings);
            MachineEngineTime = x.MachineEngineTime;
            MachineDrivenDistance = x.MachineDrivenDistance;
            MachineFuelConsumption = x.MachineFuelConsumption;
            var b = x.IndividualShortDownTime;
            IndividualShortDownTime = Transform.To(b, IndividualMachineWorkTime);
            UserDefinedData = Transform.To(x.UserDefinedData);
            IndividualEngineTime = Transform.To(x.IndividualEngineTime);
            TrackCoordinates = Transform.To(x.TrackCoordinates);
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
