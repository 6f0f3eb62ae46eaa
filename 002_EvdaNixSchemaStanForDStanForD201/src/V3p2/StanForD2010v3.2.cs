namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemHarvestingQualityControlType : StemType, IStemHarvestingQualityControlType, V3p0.IStemHarvestingQualityControlType, V3p0.IStemType, V2p1.IStemType, EvdaNix.Schema.StanForD.StanForD2010.IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, V2p1.IStemBase, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey, V2p1.IHasSpeciesGroupKey, V2p1.IHasOperatorKey, V3p0.IStemBase, EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType {
        
        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;
        
        private ControlStemInfoType controlStemInfoField;
        
        private SingleTreeProcessedStemHarvestingQualityControlType itemField;
        
        IControlMeasurementDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType.ControlMeasurementDefinition
        {
            get
            {
                return this.ControlMeasurementDefinition;
            }
            set
            {
                this.ControlMeasurementDefinition = value as ControlMeasurementDefinitionType[];
            }
        }
        
        IControlStemInfoType EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType.ControlStemInfo
        {
            get
            {
                return this.ControlStemInfo;
            }
            set
            {
                this.ControlStemInfo = value as ControlStemInfoType;
            }
        }
        
        ISingleTreeProcessedStemHarvestingQualityControlType EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestingQualityControlType.Item
        {
            get
            {
                return this.Item;
            }
            set
            {
                this.Item = value as SingleTreeProcessedStemHarvestingQualityControlType;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ControlMeasurementDefinition", Order=0)]
        public ControlMeasurementDefinitionType[] ControlMeasurementDefinition {
            get {
                return this.controlMeasurementDefinitionField;
            }
            set {
                this.controlMeasurementDefinitionField = value;
                this.RaisePropertyChanged("ControlMeasurementDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ControlStemInfoType ControlStemInfo {
            get {
                return this.controlStemInfoField;
            }
            set {
                this.controlStemInfoField = value;
                this.RaisePropertyChanged("ControlStemInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", Order=2)]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, V2p1.IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionObjectInstructionType, IDiameterSectionDefinitionType, V2p1.IDiameterSectionDefinitionType, V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        V2p1.IUserIDType V2p1.IDiameterSectionDefinitionObjectInstructionType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        private UserIDType speciesGroupUserIDField;

        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
        }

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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, V3p0.IObjectDefinitionObjectInstructionType, IObjectDefinitionObjectInstructionType, IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, V2p1.IObjectDefinitionObjectInstructionType, V2p1.IObjectDefinitionType, V2p1.ICommonObjectDefinitionBase, V2p1.IHasObjectUserID, V2p1.IHasRealEstateIDObject, V2p1.IObjectDefinitionBase, V3p0.IObjectDefinitionType, V3p0.ICommonObjectDefinitionType, V3p0.ICommonObjectDefinitionBase {
        
        private UserIDType[] productUserIDField;

        private UserIDType[] diameterSectionUserIDField;

        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.ProductUserID {
            get {
                return this.ProductUserID;
            }
            set {
                this.ProductUserID = value as UserIDType[];
            }
        }

        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.DiameterSectionUserID {
            get {
                return this.DiameterSectionUserID;
            }
            set {
                this.DiameterSectionUserID = value as UserIDType[];
            }
        }

        IModificationDateType V2p1.IObjectDefinitionBase.ObjectModificationDate {
            get {
                return this.ObjectModificationDate;
            }
            set {
                this.ObjectModificationDate = value as ModificationDateType;
            }
        }

        ISubObjectDefinitionType[] IObjectDefinitionType.SubObject {
            get {
                return this.SubObject;
            }
            set {
                this.SubObject = value as SubObjectDefinitionType[];
            }
        }

        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification {
            get {
                return Transform.To(this.ForestCertification);
            }
            set {
                this.ForestCertification = Transform.To(value);
            }
        }

        ILoggingFormType ICommonObjectDefinitionType.LoggingForm {
            get {
                return this.LoggingForm;
            }
            set {
                this.LoggingForm = value as LoggingFormType;
            }
        }

        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }

        IContactInformationType ICommonObjectDefinitionType.ForestOwner {
            get {
                return this.ForestOwner;
            }
            set {
                this.ForestOwner = value as ContactInformationType;
            }
        }

        IContractNumberType ICommonObjectDefinitionType.ContractNumber {
            get {
                return this.ContractNumber;
            }
            set {
                this.ContractNumber = value as ContractNumberType;
            }
        }

        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation {
            get {
                return this.AuditingOrganisation;
            }
            set {
                this.AuditingOrganisation = value as ContactInformationType;
            }
        }

        V2p1.IUserIDType V2p1.IHasObjectUserID.ObjectUserID {
            get {
                return this.ObjectUserID;
            }
            set {
                this.ObjectUserID = value as UserIDType;
            }
        }

        V2p1.IRealEstateIDObjectType V2p1.IHasRealEstateIDObject.RealEstateIDObject {
            get {
                return this.RealEstateIDObject;
            }
            set {
                this.RealEstateIDObject = value as RealEstateIDObjectType;
            }
        }

        IExtensionType IHasExtension.Extension {
            get {
                return this.Extension;
            }
            set {
                this.Extension = value as ExtensionType;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=0)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order=1)]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CarrierRepairReasonType : V2p1.ICarrierRepairReasonType, ICarrierRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

        OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> V2p1.ICarrierRepairReasonType.Item {
            get {
                if ((this.Item is CarrierAirRepairReasonCodeType)) {
                    return ((OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>)(Transform.To(((CarrierAirRepairReasonCodeType)(this.Item)))));
                }
                else if ((this.Item is CarrierElectricalRepairReasonCodeType)) {
                    return ((OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>)(Transform.To(((CarrierElectricalRepairReasonCodeType)(this.Item)))));
                }
                else if ((this.Item is CarrierHydraulicsRepairReasonCodeType)) {
                    return ((OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>)(Transform.To(((CarrierHydraulicsRepairReasonCodeType)(this.Item)))));
                }
                else if ((this.Item is CarrierMechanicalRepairReasonCodeType)) {
                    return ((OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>)(Transform.To(((CarrierMechanicalRepairReasonCodeType)(this.Item)))));
                }
                return default(OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>);
            }
            set {
                this.Item = Transform.To(value);
            }
        }
        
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineRunTimeType : ICombinedMachineRunTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private MachineRunTimeCategoryType machineRunTimeCategoryField;
        
        private string timeLengthField;
        
        IMachineRunTimeCategoryType ICombinedMachineRunTimeType.MachineRunTimeCategory {
            get {
                return this.MachineRunTimeCategory;
            }
            set {
                this.MachineRunTimeCategory = (value as MachineRunTimeCategoryType);
            }
        }
        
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineDownTimeType : MachineDownTimeType, V2p1.ICombinedMachineDownTimeType, V2p1.IMachineDownTimeType, IMachineDownTimeType, ICombinedMachineDownTimeType, IHasExtension {
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string timeLengthField;
        
        private ExtensionType extensionField;
        
        IExtensionType IHasExtension.Extension {
            get {
                return this.Extension;
            }
            set {
                this.Extension = (value as ExtensionType);
            }
        }

        public CombinedMachineDownTimeType() {
        }

        public CombinedMachineDownTimeType(V2p1.ICombinedMachineDownTimeType x)
            : base((V2p1.IMachineDownTimeType)x) {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(V3p4.ICombinedMachineDownTimeType x)
            : base((V3p4.IMachineDownTimeType)x) {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(V4p0.IIndividualMachineWorkTimeType x)
            : base(x) {
            this.StartTime = x.MonitoringStartTime;
            this.StartTimeSpecified = true;
            this.TimeLength = x.MonitoringTimeLength;
            this.Extension = V4p0.MonitoringTimeTypeExtension.Remove(
                Transform.To(x.Extension),
                "CombinedMachineWorkTimeType");
        }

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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineWorkTimeType : ICombinedMachineWorkTimeType, IHasExtension, System.ComponentModel.INotifyPropertyChanged, V2p1.ICombinedMachineWorkTimeType {
        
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
            get {
                return this.OtherMachineData;
            }
            set {
                this.OtherMachineData = (value as OtherMachineDataType);
            }
        }
        
        ICombinedMachineRunTimeType[] ICombinedMachineWorkTimeType.CombinedMachineRunTime {
            get {
                return this.CombinedMachineRunTime;
            }
            set {
                this.CombinedMachineRunTime = (value as CombinedMachineRunTimeType[]);
            }
        }
        
        ICombinedMachineDownTimeType[] ICombinedMachineWorkTimeType.CombinedMachineDownTime {
            get {
                return this.CombinedMachineDownTime;
            }
            set {
                this.CombinedMachineDownTime = (value as CombinedMachineDownTimeType[]);
            }
        }
        
        ICombinedUnutilizedTimeType[] ICombinedMachineWorkTimeType.CombinedUnutilizedTime {
            get {
                return this.CombinedUnutilizedTime;
            }
            set {
                this.CombinedUnutilizedTime = (value as CombinedUnutilizedTimeType[]);
            }
        }
        
        IExtensionType IHasExtension.Extension {
            get {
                return this.Extension;
            }
            set {
                this.Extension = (value as ExtensionType);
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedUnutilizedTimeType : V2p1.ICombinedUnutilizedTimeType, ICombinedUnutilizedTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private UnutilizedTimeCategoryType unutilizedTimeCategoryField;
        
        private string timeLengthField;
        
        IUnutilizedTimeCategoryType ICombinedUnutilizedTimeType.UnutilizedTimeCategory {
            get {
                return Transform.To(this.UnutilizedTimeCategory);
            }
            set {
                this.UnutilizedTimeCategory = Transform.To(value);
            }
        }
        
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupOperationalMonitoringType : DataTableGroupType, V2p1.IDataTableGroupOperationalMonitoringType, IDataTableGroupType, IDataTableGroupOperationalMonitoringType {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        IItemChoiceType1 IDataTableGroupOperationalMonitoringType.ItemElementName {
            get {
                return Transform.To(this.ItemElementName);
            }
            set {
                this.ItemElementName = Transform.To(value);
            }
        }

        public DataTableGroupOperationalMonitoringType() {
        }

        public DataTableGroupOperationalMonitoringType(V2p1.IDataTableGroupOperationalMonitoringType x) : base((IDataTableGroupType)x) {
            this.Item = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.Item);
            this.ItemElementName = Transform.To(x.ItemElementName);
        }

        public DataTableGroupOperationalMonitoringType(V4p0.IDataTableGroupOperationalMonitoringType x)
            : base((IDataTableGroupType)x) {
            this.Item = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.Item);
            this.ItemElementName = Transform.To(x.ItemElementName);
        }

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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DisturbanceType : V2p1.IDisturbanceType, IDisturbanceType, System.ComponentModel.INotifyPropertyChanged {
        
        private DisturbanceCodeType disturbanceStandardCodeField;
        
        private ManufacturerCodeType disturbanceManufacturerCodeField;

        IDisturbanceCodeType V2p1.IDisturbanceType.DisturbanceStandardCode {
            get {
                return Transform.To(this.DisturbanceStandardCode);
            }
            set {
                this.DisturbanceStandardCode = Transform.To(value);
            }
        }

        IManufacturerCodeType IDisturbanceType.DisturbanceManufacturerCode {
            get {
                return this.DisturbanceManufacturerCode;
            }
            set {
                this.DisturbanceManufacturerCode = (value as ManufacturerCodeType);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DisturbanceCodeType DisturbanceStandardCode {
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
}
