namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MachineOperationalMonitoringType : MachineWithAttachmentType, V4p0.IMachineOperationalMonitoringType, IMachineOperationalMonitoringType, IHasObjectDefinitionMachineType, V3p5.IMachineOperationalMonitoringBase {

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

        public MachineOperationalMonitoringType()
            : base()
        {
        }

         public MachineOperationalMonitoringType(V2p1.IMachineOperationalMonitoringType x, IModificationDateType modificationDate)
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
            ICoordinatesType[] b = x.Tracking;
            TrackCoordinates = Transform.ToTrackCoordinates<TrackCoordinatesOperationalMonitoringType>(b);
        }

        public MachineOperationalMonitoringType(V4p0.IMachineOperationalMonitoringType x)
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

        ICodeListDefinitionType[] V4p0.IMachineOperationalMonitoringType.CodeListDefinition
        {
            get => CodeListDefinition;
            set => CodeListDefinition = value as CodeListDefinitionType[];
        }

        IIndividualMachineWorkTimeType[] V4p0.IMachineOperationalMonitoringType.IndividualMachineWorkTime
        {
            get => IndividualMachineWorkTime;
            set => IndividualMachineWorkTime = value as IndividualMachineWorkTimeType[];
        }

        IOperatorLoginEventType[] V4p0.IMachineOperationalMonitoringType.OperatorLoginEvent
        {
            get => OperatorLoginEvent;
            set => OperatorLoginEvent = value as OperatorLoginEventType[];
        }
        IIndividualShortDownTimeType[] V4p0.IMachineOperationalMonitoringType.IndividualShortDownTime
        {
            get => IndividualShortDownTime;
            set => IndividualShortDownTime = value as IndividualShortDownTimeType[];
        }

        ITrackCoordinatesOperationalMonitoringType[] V4p0.IMachineOperationalMonitoringType.TrackCoordinates
        {
            get => TrackCoordinates;
            set => TrackCoordinates = value as TrackCoordinatesOperationalMonitoringType[];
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

        IMachineOperationalMonitoringTypeIndividualEngineTime[] V3p5.IMachineOperationalMonitoringBase.IndividualEngineTime
        {
            get => IndividualEngineTime;
            set => IndividualEngineTime = value as MachineOperationalMonitoringTypeIndividualEngineTime[];
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MachineOperationalMonitoringTypeIndividualEngineTime : IMachineOperationalMonitoringTypeIndividualEngineTime, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        private System.DateTime engineStartTimeField;

        private string engineTimeLengthField;

        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
}
