using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;


namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, V3p0.IObjectDefinitionObjectInstructionType, IObjectDefinitionObjectInstructionType, V2p1.IObjectDefinitionObjectInstructionType {
        
        private UserIDType[] productUserIDField;
        
        private UserIDType[] diameterSectionUserIDField;

        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.ProductUserID { get => this.ProductUserID; set => this.ProductUserID = value as UserIDType[]; }

        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.DiameterSectionUserID { get => this.DiameterSectionUserID; set => this.DiameterSectionUserID = value as UserIDType[]; }

        IModificationDateType V2p1.IObjectDefinitionBase.ObjectModificationDate { get => this.ObjectModificationDate; set => this.ObjectModificationDate = value as ModificationDateType; }

        ISubObjectDefinitionType[] IObjectDefinitionType.SubObject { get => this.SubObject; set => this.SubObject = value as SubObjectDefinitionType[]; }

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

        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification { get => Transform.To(this.ForestCertification); set => ForestCertification = Transform.To(value); }

        ILoggingFormType ICommonObjectDefinitionType.LoggingForm { get => this.LoggingForm; set => this.LoggingForm = value as LoggingFormType; }

        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation { get => this.LoggingOrganisation; set => this.LoggingOrganisation = value as LoggingOrganisationType; }

        IContactInformationType ICommonObjectDefinitionType.ForestOwner { get => this.ForestOwner; set => this.ForestOwner = value as ContactInformationType; }

        IContractNumberType ICommonObjectDefinitionType.ContractNumber { get => this.ContractNumber; set => this.ContractNumber = value as ContractNumberType; }

        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation { get => this.AuditingOrganisation; set => this.AuditingOrganisation = value as ContactInformationType; }

        V2p1.IUserIDType V2p1.IHasObjectUserID.ObjectUserID { get => this.ObjectUserID; set => this.ObjectUserID = value as UserIDType; }

        V2p1.IRealEstateIDObjectType V2p1.IHasRealEstateIDObject.RealEstateIDObject { get => this.RealEstateIDObject; set => this.RealEstateIDObject = value as RealEstateIDObjectType; }

        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CarrierRepairReasonType : V2p1.ICarrierRepairReasonType, ICarrierRepairReasonType, INotifyPropertyChanged {
        
        private object itemField;

        OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> V2p1.ICarrierRepairReasonType.Item {
            get {
                switch (this.Item) {
                    case CarrierAirRepairReasonCodeType air:
                        return Transform.To(air);
                    case CarrierElectricalRepairReasonCodeType electrical:
                        return Transform.To(electrical);
                    case CarrierHydraulicsRepairReasonCodeType hydraulics:
                        return Transform.To(hydraulics);
                    case CarrierMechanicalRepairReasonCodeType mechanical:
                        return Transform.To(mechanical);
                    default:
                        return default(OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType>);
                }
            }
            set => Item = Transform.To(value);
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineRunTimeType : ICombinedMachineRunTimeType, INotifyPropertyChanged {
        
        private MachineRunTimeCategoryType machineRunTimeCategoryField;
        
        private string timeLengthField;

        IMachineRunTimeCategoryType ICombinedMachineRunTimeType.MachineRunTimeCategory { get => this.MachineRunTimeCategory; set => this.MachineRunTimeCategory = value as MachineRunTimeCategoryType; }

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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineDownTimeType : MachineDownTimeType, V2p1.ICombinedMachineDownTimeType, ICombinedMachineDownTimeType, IHasExtension {
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string timeLengthField;
        
        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }

        public CombinedMachineDownTimeType() {
        }

        public CombinedMachineDownTimeType(V2p1.ICombinedMachineDownTimeType x) : base(x)
        {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(V3p4.ICombinedMachineDownTimeType x) : base(x)
        {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(V4p0.IIndividualMachineWorkTimeType x) : base(x)
        {
            this.StartTime = x.MonitoringStartTime;
            this.StartTimeSpecified = true;
            this.TimeLength = x.MonitoringTimeLength;
            this.Extension = V4p0.MonitoringTimeTypeExtension.Remove(Transform.To(x.Extension), typeof(CombinedMachineWorkTimeType).Name);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineWorkTimeType : ICombinedMachineWorkTimeType, IHasExtension, INotifyPropertyChanged, V2p1.ICombinedMachineWorkTimeType {
        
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

        IOtherMachineDataType ICombinedMachineWorkTimeType.OtherMachineData { get => this.OtherMachineData; set => this.OtherMachineData = value as OtherMachineDataType; }

        ICombinedMachineRunTimeType[] ICombinedMachineWorkTimeType.CombinedMachineRunTime { get => this.CombinedMachineRunTime; set => this.CombinedMachineRunTime = value as CombinedMachineRunTimeType[]; }

        ICombinedMachineDownTimeType[] ICombinedMachineWorkTimeType.CombinedMachineDownTime { get => this.CombinedMachineDownTime; set => this.CombinedMachineDownTime = value as CombinedMachineDownTimeType[]; }

        ICombinedUnutilizedTimeType[] ICombinedMachineWorkTimeType.CombinedUnutilizedTime { get => this.CombinedUnutilizedTime; set => this.CombinedUnutilizedTime = value as CombinedUnutilizedTimeType[]; }

        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }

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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedUnutilizedTimeType : V2p1.ICombinedUnutilizedTimeType, ICombinedUnutilizedTimeType, INotifyPropertyChanged {
        
        private UnutilizedTimeCategoryType unutilizedTimeCategoryField;
        
        private string timeLengthField;

        IUnutilizedTimeCategoryType ICombinedUnutilizedTimeType.UnutilizedTimeCategory { get => Transform.To(this.UnutilizedTimeCategory); set => UnutilizedTimeCategory = Transform.To(value); }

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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupOperationalMonitoringType : DataTableGroupType, V2p1.IDataTableGroupOperationalMonitoringType, IDataTableGroupOperationalMonitoringType {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;

        IItemChoiceType1 IDataTableGroupOperationalMonitoringType.ItemElementName { get => Transform.To(this.ItemElementName); set => ItemElementName = Transform.To(value); }

        public DataTableGroupOperationalMonitoringType() {
        }

        public DataTableGroupOperationalMonitoringType(V2p1.IDataTableGroupOperationalMonitoringType x) : base(x)
        {
            this.Item = StanForD2010.Transform.To(x.Item);
            this.ItemElementName = Transform.To(x.ItemElementName);
        }

        public DataTableGroupOperationalMonitoringType(V4p0.IDataTableGroupOperationalMonitoringType x) : base(x)
        {
            this.Item = StanForD2010.Transform.ToStr(x.Item);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DisturbanceType : V2p1.IDisturbanceType, IDisturbanceType, INotifyPropertyChanged {
        
        private DisturbanceCodeType disturbanceStandardCodeField;
        
        private ManufacturerCodeType disturbanceManufacturerCodeField;

        IDisturbanceCodeType V2p1.IDisturbanceType.DisturbanceStandardCode { get => Transform.To(this.DisturbanceStandardCode); set => DisturbanceStandardCode = Transform.To(value); }

        IManufacturerCodeType IDisturbanceType.DisturbanceManufacturerCode { get => this.DisturbanceManufacturerCode; set => this.DisturbanceManufacturerCode = value as ManufacturerCodeType; }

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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ForwarderDataType : IForwarderDataType, INotifyPropertyChanged {
        
        private decimal forwardedGreenMassField;
        
        private bool forwardedGreenMassFieldSpecified;
        
        private TotalForwardedVolumeType[] totalForwardedVolumeField;
        
        private string numberOfLoadsField;
        
        private LoadNumberOfItemsType loadNumberOfItemsField;
        
        private DeliveryEstimationType deliveryDefinitionEstimationField;

        ITotalForwardedVolumeType[] IForwarderDataType.TotalForwardedVolume { get => this.TotalForwardedVolume; set => this.TotalForwardedVolume = value as TotalForwardedVolumeType[]; }

        ILoadNumberOfItemsType IForwarderDataType.LoadNumberOfItems { get => this.LoadNumberOfItems; set => this.LoadNumberOfItems = value as LoadNumberOfItemsType; }

        IDeliveryEstimationType IForwarderDataType.DeliveryDefinitionEstimation { get => this.DeliveryDefinitionEstimation; set => this.DeliveryDefinitionEstimation = value as DeliveryEstimationType; }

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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
