namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DisturbanceType : IDisturbanceType, EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType, System.ComponentModel.INotifyPropertyChanged {
        
        private DisturbanceTypeDisturbanceStandardCode disturbanceStandardCodeField;
        
        private ManufacturerCodeType disturbanceManufacturerCodeField;
        
        IDisturbanceTypeDisturbanceStandardCode IDisturbanceType.DisturbanceStandardCode {
            get => this.DisturbanceStandardCode;
            set => this.DisturbanceStandardCode = value as DisturbanceTypeDisturbanceStandardCode;
        }
        
        IManufacturerCodeType EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType.DisturbanceManufacturerCode {
            get => this.DisturbanceManufacturerCode;
            set => this.DisturbanceManufacturerCode = value as ManufacturerCodeType;
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DisturbanceTypeDisturbanceStandardCode DisturbanceStandardCode {
            get {
                return this.disturbanceStandardCodeField;
            }
            set {
                this.disturbanceStandardCodeField = value;
                this.RaisePropertyChanged("DisturbanceStandardCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType DisturbanceManufacturerCode {
            get {
                return this.disturbanceManufacturerCodeField;
            }
            set {
                this.disturbanceManufacturerCodeField = value;
                this.RaisePropertyChanged("DisturbanceManufacturerCode");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public class DisturbanceTypeDisturbanceStandardCode : IDisturbanceTypeDisturbanceStandardCode, System.ComponentModel.INotifyPropertyChanged {
        
        private string disturbanceStandardNameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string disturbanceStandardName {
            get {
                return this.disturbanceStandardNameField;
            }
            set {
                this.disturbanceStandardNameField = value;
                this.RaisePropertyChanged("disturbanceStandardName");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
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
    public class ForwarderDataType : IForwarderDataType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal forwardedGreenMassField;
        
        private bool forwardedGreenMassFieldSpecified;
        
        private TotalForwardedVolumeType[] totalForwardedVolumeField;
        
        private string numberOfLoadsField;
        
        private LoadNumberOfItemsType loadNumberOfItemsField;
        
        private DeliveryEstimationType deliveryDefinitionEstimationField;
        
        ITotalForwardedVolumeType[] IForwarderDataType.TotalForwardedVolume {
            get => this.TotalForwardedVolume;
            set => this.TotalForwardedVolume = value as TotalForwardedVolumeType[];
        }
        
        ILoadNumberOfItemsType IForwarderDataType.LoadNumberOfItems {
            get => this.LoadNumberOfItems;
            set => this.LoadNumberOfItems = value as LoadNumberOfItemsType;
        }
        
        IDeliveryEstimationType IForwarderDataType.DeliveryDefinitionEstimation {
            get => this.DeliveryDefinitionEstimation;
            set => this.DeliveryDefinitionEstimation = value as DeliveryEstimationType;
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal ForwardedGreenMass {
            get {
                return this.forwardedGreenMassField;
            }
            set {
                this.forwardedGreenMassField = value;
                this.RaisePropertyChanged("ForwardedGreenMass");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForwardedGreenMassSpecified {
            get {
                return this.forwardedGreenMassFieldSpecified;
            }
            set {
                this.forwardedGreenMassFieldSpecified = value;
                this.RaisePropertyChanged("ForwardedGreenMassSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TotalForwardedVolume", Order=1)]
        public TotalForwardedVolumeType[] TotalForwardedVolume {
            get {
                return this.totalForwardedVolumeField;
            }
            set {
                this.totalForwardedVolumeField = value;
                this.RaisePropertyChanged("TotalForwardedVolume");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string NumberOfLoads {
            get {
                return this.numberOfLoadsField;
            }
            set {
                this.numberOfLoadsField = value;
                this.RaisePropertyChanged("NumberOfLoads");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LoadNumberOfItemsType LoadNumberOfItems {
            get {
                return this.loadNumberOfItemsField;
            }
            set {
                this.loadNumberOfItemsField = value;
                this.RaisePropertyChanged("LoadNumberOfItems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DeliveryEstimationType DeliveryDefinitionEstimation {
            get {
                return this.deliveryDefinitionEstimationField;
            }
            set {
                this.deliveryDefinitionEstimationField = value;
                this.RaisePropertyChanged("DeliveryDefinitionEstimation");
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
    public class HarvesterDataType : IHarvesterDataType, EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, IHasSpeciesGroupKeyOptional, IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged {
        
        private TotalVolumeOfHarvestedLogsType[] totalVolumeOfHarvestedLogsField;
        
        private string numberOfHarvestedStemsField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private ulong speciesGroupKeyField;
        
        private bool speciesGroupKeyFieldSpecified;
        
        ITotalVolumeOfHarvestedLogsType[] EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType.TotalVolumeOfHarvestedLogs {
            get => this.TotalVolumeOfHarvestedLogs;
            set => this.TotalVolumeOfHarvestedLogs = value as TotalVolumeOfHarvestedLogsType[];
        }
        
        IProcessingCategoryType EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType.ProcessingCategory {
            get => this.ProcessingCategory.To();
            set => this.ProcessingCategory = value.To();
        }
        [System.Xml.Serialization.XmlElementAttribute("TotalVolumeOfHarvestedLogs", Order=0)]
        public TotalVolumeOfHarvestedLogsType[] TotalVolumeOfHarvestedLogs {
            get {
                return this.totalVolumeOfHarvestedLogsField;
            }
            set {
                this.totalVolumeOfHarvestedLogsField = value;
                this.RaisePropertyChanged("TotalVolumeOfHarvestedLogs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string NumberOfHarvestedStems {
            get {
                return this.numberOfHarvestedStemsField;
            }
            set {
                this.numberOfHarvestedStemsField = value;
                this.RaisePropertyChanged("NumberOfHarvestedStems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeciesGroupKeySpecified {
            get {
                return this.speciesGroupKeyFieldSpecified;
            }
            set {
                this.speciesGroupKeyFieldSpecified = value;
                this.RaisePropertyChanged("SpeciesGroupKeySpecified");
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
    public class IndividualMachineWorkTimeType : MonitoringTimeType, IIndividualMachineWorkTimeType, IMonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMonitoringTimeType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMonitoringTimeBase, IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasObjectKeyOptional, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType {
        
        private ulong individualMachineWorkTimeKeyField;
        
        private ulong monitoringSettingsKeyField;
        
        private OtherMachineDataType otherMachineDataField;
        
        private object itemField;
        
        IOtherMachineDataType EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType.OtherMachineData {
            get => this.OtherMachineData;
            set => this.OtherMachineData = value as OtherMachineDataType;
        }
        
        OneOf<IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, IIndividualUnutilizedTimeCategoryType> IIndividualMachineWorkTimeType.Item {
            get {
                var value = this.Item;
                return value switch {
                    MachineDownTimeType a => a, MachineRunTimeCategoryType b => b, IndividualUnutilizedTimeCategoryType c => c, _ => default(OneOf<IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, IIndividualUnutilizedTimeCategoryType>)
                };
            }
            set => this.Item = value.Value;
        }
        
        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }
        
        public IndividualMachineWorkTimeType() {
        }

        public IndividualMachineWorkTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualMachineWorkTimeType x, ulong key) : base(x) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.OtherMachineData = x.OtherMachineData.To();
            this.Item = x.Item.To();
        }

        public IndividualMachineWorkTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p3.IIndividualMachineWorkTimeType x, ulong key) : base(x) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.OtherMachineData = x.OtherMachineData.To();
            this.Item = x.Item.To();
        }

        public IndividualMachineWorkTimeType(IIndividualMachineWorkTimeType x) : base(x) {
            this.IndividualMachineWorkTimeKey = x.IndividualMachineWorkTimeKey;
            this.MonitoringSettingsKey = x.MonitoringSettingsKey;
            this.OtherMachineData = x.OtherMachineData.To();
            this.Item = x.Item.To();
        }
        
        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key) : base(x, (string)null) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.OtherMachineData = x.OtherMachineData.To();
            this.Item = MachineRunTimeCategoryType.GetDefault();
        }

        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key, ICombinedMachineRunTimeType item) : base(x, item.TimeLength) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.Item = item.To();
        }

        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key, ICombinedMachineDownTimeType item) : base(x, item.StartTime, item.TimeLength) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.Item = item.To();
        }
        
        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key, ICombinedUnutilizedTimeType item) : base(x, item.TimeLength) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.Item = item.To();
        }

        public IndividualMachineWorkTimeType(ICombinedMachineWorkTimeType x, ulong key, Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType item) : base(x, item.StartTime, item.TimeLength) {
            this.IndividualMachineWorkTimeKey = key;
            this.MonitoringSettingsKey = Transform.To<ulong>(x.MonitoringSettingsKey);
            this.Item = item.To();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong IndividualMachineWorkTimeKey {
            get {
                return this.individualMachineWorkTimeKeyField;
            }
            set {
                this.individualMachineWorkTimeKeyField = value;
                this.RaisePropertyChanged("IndividualMachineWorkTimeKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OtherMachineDataType OtherMachineData {
            get {
                return this.otherMachineDataField;
            }
            set {
                this.otherMachineDataField = value;
                this.RaisePropertyChanged("OtherMachineData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineDownTime", typeof(MachineDownTimeType), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineRunTimeCategory", typeof(MachineRunTimeCategoryType), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualUnutilizedTimeCategoryCode", typeof(IndividualUnutilizedTimeCategoryType), Order=3)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class IndividualShortDownTimeType : ShortDownTimeType, IIndividualShortDownTimeType, IShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, IHasExtension, IHasOperatorKey, IHasObjectKeyOptional, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IIndividualShortDownTimeType {
        
        private System.DateTime monitoringStartTimeField;
        
        private string monitoringTimeLengthField;
        
        private static ulong GetKeyOfIntersect(Schema.StanForD.StanForD2010.IIndividualShortDownTimeType x, IndividualMachineWorkTimeType[] ys) {
            int.TryParse(x.MonitoringTimeLength, out var timeLength);
            var endTime = x.MonitoringStartTime + System.TimeSpan.FromSeconds(timeLength);
            foreach (var y in ys) {
                if (y.MonitoringStartTime <= x.MonitoringStartTime) {
                    int.TryParse(y.MonitoringTimeLength, out var timeLength2);
                    var endTime2 = y.MonitoringStartTime + System.TimeSpan.FromSeconds(timeLength2);
                    if (endTime <= endTime2) {
                        return y.IndividualMachineWorkTimeKey;
                    }
                }
            }
            return 0;
        }
        
        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }
        
        public IndividualShortDownTimeType() {
        }

        public IndividualShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualShortDownTimeType x, IndividualMachineWorkTimeType[] ys) : base(x, GetKeyOfIntersect(x, ys)) {
            this.MonitoringStartTime = x.MonitoringStartTime;
            this.MonitoringTimeLength = x.MonitoringTimeLength;
        }

        public IndividualShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p2.IIndividualShortDownTimeType x, IndividualMachineWorkTimeType[] ys) : base(x, GetKeyOfIntersect(x, ys)) {
            this.MonitoringStartTime = x.MonitoringStartTime;
            this.MonitoringTimeLength = x.MonitoringTimeLength;
        }
        
        public IndividualShortDownTimeType(IIndividualShortDownTimeType x) : base(x) {
            this.MonitoringStartTime = x.MonitoringStartTime;
            this.MonitoringTimeLength = x.MonitoringTimeLength;
        }

        public IndividualShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IFrequencyShortDownTimesType x, ulong key) : base(x, key) {
            var v2 = new FrequencyShortDownTimesExtension() {
                LowerTimeLimit = x.LowerTimeLimit,
                UpperTimeLimit = x.UpperTimeLimit,
                NoOfShortDownTimes = x.NoOfShortDownTimes
            }.Serialize();
            if (this.Extension == null) {
                this.Extension = new ExtensionType() {
                    Any = new[] { v2 }
                };
            }
            else this.Extension.Any = this.Extension.Any.Add(v2);
        }

        public IndividualShortDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p1.IFrequencyShortDownTimesType x, ulong key) : base(x, key) {
            this.MonitoringStartTime = x.StartTime;
            this.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(x.StartTime, x.CombinedEndTime);
            this.Extension = new ExtensionType() {
                Any = new[]
                {
                    new FrequencyShortDownTimesExtension() {
                        LowerTimeLimit = x.LowerTimeLimit,
                        UpperTimeLimit = x.UpperTimeLimit,
                        NoOfShortDownTimes = x.NoOfShortDownTimes
                    }.Serialize()
                }
            };
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class IndividualUnutilizedTimeCategoryType : IIndividualUnutilizedTimeCategoryType, System.ComponentModel.INotifyPropertyChanged {
        
        private string individualUnutilizedTimeCategoryNameField;
        
        private string valueField;

        public static IndividualUnutilizedTimeCategoryType GetDefault() => new IndividualUnutilizedTimeCategoryType() {
            Value = "Mealbreak"
        };
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string individualUnutilizedTimeCategoryName {
            get {
                return this.individualUnutilizedTimeCategoryNameField;
            }
            set {
                this.individualUnutilizedTimeCategoryNameField = value;
                this.RaisePropertyChanged("individualUnutilizedTimeCategoryName");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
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
    public class LoaderLinkageRepairReasonType : ILoaderLinkageRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        OneOf<ILoaderLinkageRepairReasonTypeElectricalCode, ILoaderLinkageRepairReasonTypeHydraulicsCode, ILoaderLinkageRepairReasonTypeMechanicalCode> ILoaderLinkageRepairReasonType.Item {
            get {
                var value = this.Item;
                return value switch {
                    LoaderLinkageRepairReasonTypeElectricalCode a => a, LoaderLinkageRepairReasonTypeHydraulicsCode b => b, LoaderLinkageRepairReasonTypeMechanicalCode c => c, _ => default(OneOf<ILoaderLinkageRepairReasonTypeElectricalCode, ILoaderLinkageRepairReasonTypeHydraulicsCode, ILoaderLinkageRepairReasonTypeMechanicalCode>)
                };
            }
            set => this.Item = value.Value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ElectricalCode", typeof(LoaderLinkageRepairReasonTypeElectricalCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("HydraulicsCode", typeof(LoaderLinkageRepairReasonTypeHydraulicsCode), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MechanicalCode", typeof(LoaderLinkageRepairReasonTypeMechanicalCode), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
