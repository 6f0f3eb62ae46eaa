namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemHarvestingQualityControlType : StemType, IStemHarvestingQualityControlType {
        
        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;
        
        private ControlStemInfoType controlStemInfoField;
        
        private SingleTreeProcessedStemHarvestingQualityControlType itemField;

        IControlMeasurementDefinitionType[] IStemHarvestingQualityControlType.ControlMeasurementDefinition {
            get => this.ControlMeasurementDefinition;
            set => this.ControlMeasurementDefinition = value as ControlMeasurementDefinitionType[];
        }

        IControlStemInfoType IStemHarvestingQualityControlType.ControlStemInfo {
            get => this.ControlStemInfo;
            set => this.ControlStemInfo = value as ControlStemInfoType;
        }

        ISingleTreeProcessedStemHarvestingQualityControlType IStemHarvestingQualityControlType.Item {
            get => this.Item;
            set => this.Item = value as SingleTreeProcessedStemHarvestingQualityControlType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ControlMeasurementDefinition", Order = 0)]
        public ControlMeasurementDefinitionType[] ControlMeasurementDefinition {
            get {
                return this.controlMeasurementDefinitionField;
            }
            set {
                this.controlMeasurementDefinitionField = value;
                this.RaisePropertyChanged("ControlMeasurementDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ControlStemInfoType ControlStemInfo {
            get {
                return this.controlStemInfoField;
            }
            set {
                this.controlStemInfoField = value;
                this.RaisePropertyChanged("ControlStemInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", Order = 2)]
        public SingleTreeProcessedStemHarvestingQualityControlType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, IDiameterSectionDefinitionObjectInstructionType, V2p1.IHasSpeciesGroupUserID {
        
        private UserIDType speciesGroupUserIDField;

        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get => this.SpeciesGroupUserID;
            set => this.SpeciesGroupUserID = value as UserIDType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, V2p1.IObjectDefinitionObjectInstructionType, V3p0.IObjectDefinitionObjectInstructionType {

        private UserIDType[] productUserIDField;

        private UserIDType[] diameterSectionUserIDField;

        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.ProductUserID {
            get => this.ProductUserID;
            set => this.ProductUserID = value as UserIDType[];
        }

        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.DiameterSectionUserID {
            get => this.DiameterSectionUserID;
            set => this.DiameterSectionUserID = value as UserIDType[];
        }

        IModificationDateType V2p1.IObjectDefinitionBase.ObjectModificationDate {
            get => this.ObjectModificationDate;
            set => this.ObjectModificationDate = value as ModificationDateType;
        }

        ISubObjectDefinitionType[] IObjectDefinitionType.SubObject {
            get => this.SubObject;
            set => this.SubObject = value as SubObjectDefinitionType[];
        }

        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification {
            get => Transform.To(this.ForestCertification);
            set => this.ForestCertification = Transform.To(value);
        }

        ILoggingFormType ICommonObjectDefinitionType.LoggingForm {
            get => this.LoggingForm;
            set => this.LoggingForm = value as LoggingFormType;
        }

        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation {
            get => this.LoggingOrganisation;
            set => this.LoggingOrganisation = value as LoggingOrganisationType;
        }

        IContactInformationType ICommonObjectDefinitionType.ForestOwner {
            get => this.ForestOwner;
            set => this.ForestOwner = value as ContactInformationType;
        }

        IContractNumberType ICommonObjectDefinitionType.ContractNumber {
            get => this.ContractNumber;
            set => this.ContractNumber = value as ContractNumberType;
        }

        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation {
            get => this.AuditingOrganisation;
            set => this.AuditingOrganisation = value as ContactInformationType;
        }

        V2p1.IUserIDType V2p1.IHasObjectUserID.ObjectUserID {
            get => this.ObjectUserID;
            set => this.ObjectUserID = value as UserIDType;
        }

        V2p1.IRealEstateIDObjectType V2p1.IHasRealEstateIDObject.RealEstateIDObject {
            get => this.RealEstateIDObject;
            set => this.RealEstateIDObject = value as RealEstateIDObjectType;
        }

        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order = 0)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order = 1)]
        public UserIDType[] DiameterSectionUserID {
            get {
                return this.diameterSectionUserIDField;
            }
            set {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CarrierRepairReasonType : System.ComponentModel.INotifyPropertyChanged, V2p1.ICarrierRepairReasonType {
        
        private object itemField;

        OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> V2p1.ICarrierRepairReasonType.Item {
            get {
                switch (this.Item) {
                    case CarrierAirRepairReasonCodeType v: return Transform.To(v);
                    case CarrierElectricalRepairReasonCodeType v: return Transform.To(v);
                    case CarrierHydraulicsRepairReasonCodeType v: return Transform.To(v);
                    case CarrierMechanicalRepairReasonCodeType v: return Transform.To(v);
                    default: return default;
                }
            }
            set => this.Item = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Air", typeof(CarrierAirRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(CarrierElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(CarrierHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(CarrierMechanicalRepairReasonCodeType), Order=0)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CombinedMachineRunTimeType : System.ComponentModel.INotifyPropertyChanged, ICombinedMachineRunTimeType {
        
        private MachineRunTimeCategoryType machineRunTimeCategoryField;
        
        private string timeLengthField;

        IMachineRunTimeCategoryType ICombinedMachineRunTimeType.MachineRunTimeCategory {
            get => this.MachineRunTimeCategory;
            set => this.MachineRunTimeCategory = value as MachineRunTimeCategoryType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineRunTimeCategoryType MachineRunTimeCategory {
            get {
                return this.machineRunTimeCategoryField;
            }
            set {
                this.machineRunTimeCategoryField = value;
                this.RaisePropertyChanged("MachineRunTimeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string TimeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CombinedMachineDownTimeType : MachineDownTimeType, ICombinedMachineDownTimeType, StanForD2010.ICombinedMachineDownTimeType {
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string timeLengthField;
        
        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        StanForD2010.ICoordinatesType IMachineDownTimeType.Coordinates {
            get => this.Coordinates;
            set => this.Coordinates = value as CoordinatesType;
        }

        public CombinedMachineDownTimeType() { }

        public CombinedMachineDownTimeType(V2p1.ICombinedMachineDownTimeType x) : base(x) {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(ICombinedMachineDownTimeType x) : base(x) {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(V4p0.IIndividualMachineWorkTimeType x) : base(x) {
            this.StartTime = x.MonitoringStartTime;
            this.StartTimeSpecified = true;
            this.TimeLength = x.MonitoringTimeLength;
            this.Extension = V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(Transform.To(x.Extension), nameof(V4p0.CombinedMachineWorkTimeType));
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string TimeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CombinedMachineWorkTimeType : System.ComponentModel.INotifyPropertyChanged, ICombinedMachineWorkTimeType, V2p1.ICombinedMachineWorkTimeType {
        
        private string operatorKeyField;
        
        private System.DateTime startTimeField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private string monitoringSettingsKeyField;
        
        private OtherMachineDataType otherMachineDataField;
        
        private CombinedMachineRunTimeType[] combinedMachineRunTimeField;
        
        private CombinedMachineDownTimeType[] combinedMachineDownTimeField;
        
        private CombinedUnutilizedTimeType[] combinedUnutilizedTimeField;
        
        private System.DateTime combinedEndTimeField;
        
        private ExtensionType extensionField;

        IOtherMachineDataType ICombinedMachineWorkTimeType.OtherMachineData {
            get => this.OtherMachineData;
            set => this.OtherMachineData = value as OtherMachineDataType;
        }

        ICombinedMachineRunTimeType[] ICombinedMachineWorkTimeType.CombinedMachineRunTime {
            get => this.CombinedMachineRunTime;
            set => this.CombinedMachineRunTime = value as CombinedMachineRunTimeType[];
        }

        StanForD2010.ICombinedMachineDownTimeType[] ICombinedMachineWorkTimeType.CombinedMachineDownTime {
            get => this.CombinedMachineDownTime;
            set => this.CombinedMachineDownTime = value as CombinedMachineDownTimeType[];
        }

        ICombinedUnutilizedTimeType[] ICombinedMachineWorkTimeType.CombinedUnutilizedTime {
            get => this.CombinedUnutilizedTime;
            set => this.CombinedUnutilizedTime = value as CombinedUnutilizedTimeType[];
        }

        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string MonitoringSettingsKey {
            get {
                return this.monitoringSettingsKeyField;
            }
            set {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OtherMachineDataType OtherMachineData {
            get {
                return this.otherMachineDataField;
            }
            set {
                this.otherMachineDataField = value;
                this.RaisePropertyChanged("OtherMachineData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CombinedMachineRunTime", Order=6)]
        public CombinedMachineRunTimeType[] CombinedMachineRunTime {
            get {
                return this.combinedMachineRunTimeField;
            }
            set {
                this.combinedMachineRunTimeField = value;
                this.RaisePropertyChanged("CombinedMachineRunTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CombinedMachineDownTime", Order=7)]
        public CombinedMachineDownTimeType[] CombinedMachineDownTime {
            get {
                return this.combinedMachineDownTimeField;
            }
            set {
                this.combinedMachineDownTimeField = value;
                this.RaisePropertyChanged("CombinedMachineDownTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CombinedUnutilizedTime", Order=8)]
        public CombinedUnutilizedTimeType[] CombinedUnutilizedTime {
            get {
                return this.combinedUnutilizedTimeField;
            }
            set {
                this.combinedUnutilizedTimeField = value;
                this.RaisePropertyChanged("CombinedUnutilizedTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime CombinedEndTime {
            get {
                return this.combinedEndTimeField;
            }
            set {
                this.combinedEndTimeField = value;
                this.RaisePropertyChanged("CombinedEndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CombinedUnutilizedTimeType : V3p3.ICombinedUnutilizedTimeType, ICombinedUnutilizedTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private UnutilizedTimeCategoryType unutilizedTimeCategoryField;
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string timeLengthField;
        
        private ExtensionType extensionField;

        IUnutilizedTimeCategoryType ICombinedUnutilizedTimeType.UnutilizedTimeCategory {
            get => Transform.To(this.UnutilizedTimeCategory);
            set => this.UnutilizedTimeCategory = Transform.To(value);
        }

        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnutilizedTimeCategoryType UnutilizedTimeCategory {
            get {
                return this.unutilizedTimeCategoryField;
            }
            set {
                this.unutilizedTimeCategoryField = value;
                this.RaisePropertyChanged("UnutilizedTimeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string TimeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DataTableGroupOperationalMonitoringType : DataTableGroupType, IDataTableGroupOperationalMonitoringType {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;

        IItemChoiceType1 IDataTableGroupOperationalMonitoringType.ItemElementName {
            get => Transform.To(this.ItemElementName);
            set => this.ItemElementName = Transform.To(value);
        }

        public DataTableGroupOperationalMonitoringType() { }

        public DataTableGroupOperationalMonitoringType(V2p1.IDataTableGroupOperationalMonitoringType x) : base(x) {
            this.Item = StanForD2010.Transform.To(x.Item);
            this.ItemElementName = Transform.To(x.ItemElementName);
        }

        public DataTableGroupOperationalMonitoringType(V4p0.IDataTableGroupOperationalMonitoringType x) : base(x) {
            this.Item = StanForD2010.Transform.ToStr(x.Item);
            this.ItemElementName = Transform.To(x.ItemElementName);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectKey", typeof(string), DataType="positiveInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ShifKey", typeof(string), DataType="positiveInteger", Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }
    }
}
