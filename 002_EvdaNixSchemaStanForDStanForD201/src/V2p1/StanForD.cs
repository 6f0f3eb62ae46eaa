namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemHarvestingQualityControlType : StemType, IStemHarvestingQualityControlType {
        
        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;
        
        private ControlStemInfoType controlStemInfoField;
        
        private SingleTreeProcessedStemHarvestingQualityControlType itemField;

        StanForD2010.IControlMeasurementDefinitionType[] StanForD2010.IStemHarvestingQualityControlType.ControlMeasurementDefinition
        {
          get { return ControlMeasurementDefinition; }
          set { ControlMeasurementDefinition = value as ControlMeasurementDefinitionType[]; }
        }    

        StanForD2010.IControlStemInfoType StanForD2010.IStemHarvestingQualityControlType.ControlStemInfo
        {
          get { return ControlStemInfo; }
          set { ControlStemInfo = value as ControlStemInfoType; }
        }    

        StanForD2010.ISingleTreeProcessedStemHarvestingQualityControlType StanForD2010.IStemHarvestingQualityControlType.Item
        {
          get { return Item; }
          set { Item = value as SingleTreeProcessedStemHarvestingQualityControlType; }
        }    

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, IDiameterSectionDefinitionObjectInstructionType {
        IUserIDType IDiameterSectionDefinitionObjectInstructionType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        
        private UserIDType speciesGroupUserIDField;

        IUserIDType IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
          get { return SpeciesGroupUserID; }
          set { SpeciesGroupUserID = value as UserIDType; }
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
    public class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, IObjectDefinitionObjectInstructionType {
        
        private ModificationDateType objectModificationDateField;
        
        private string textToMachineField;
        
        private SubObjectDefinitionObjectInstructionType[] subObjectField;
        
        private UserIDType[] productUserIDField;
        
        private UserIDType[] diameterSectionUserIDField;

        IUserIDType[] IObjectDefinitionObjectInstructionType.DiameterSectionUserID
        {
          get { return DiameterSectionUserID; }
          set { DiameterSectionUserID = value as UserIDType[]; }
        }    

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType IObjectDefinitionBase.ObjectModificationDate
        {
          get { return ObjectModificationDate; }
          set { ObjectModificationDate = value as ModificationDateType; }
        }    

        IUserIDType[] IObjectDefinitionObjectInstructionType.ProductUserID
        {
          get { return ProductUserID; }
          set { ProductUserID = value as UserIDType[]; }
        }    

        StanForD2010.ISubObjectDefinitionType[] StanForD2010.IObjectDefinitionType.SubObject
        {
          get { return SubObject; }
          set { SubObject = value as SubObjectDefinitionObjectInstructionType[]; }
        }    

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType ObjectModificationDate {
            get {
                return this.objectModificationDateField;
            }
            set {
                this.objectModificationDateField = value;
                this.RaisePropertyChanged("ObjectModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TextToMachine {
            get {
                return this.textToMachineField;
            }
            set {
                this.textToMachineField = value;
                this.RaisePropertyChanged("TextToMachine");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=2)]
        public SubObjectDefinitionObjectInstructionType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order=4)]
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
    public class CarrierRepairReasonType : ICarrierRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

        OneOf<StanForD2010.ICarrierAirRepairReasonCodeType, StanForD2010.ICarrierElectricalRepairReasonCodeType, StanForD2010.ICarrierHydraulicsRepairReasonCodeType, StanForD2010.ICarrierMechanicalRepairReasonCodeType> ICarrierRepairReasonType.Item
        {
          get { return Item is CarrierAirRepairReasonCodeType air ? (OneOf<StanForD2010.ICarrierAirRepairReasonCodeType, StanForD2010.ICarrierElectricalRepairReasonCodeType, StanForD2010.ICarrierHydraulicsRepairReasonCodeType, StanForD2010.ICarrierMechanicalRepairReasonCodeType>)Transform.To(air) : Item is CarrierElectricalRepairReasonCodeType electrical ? (OneOf<StanForD2010.ICarrierAirRepairReasonCodeType, StanForD2010.ICarrierElectricalRepairReasonCodeType, StanForD2010.ICarrierHydraulicsRepairReasonCodeType, StanForD2010.ICarrierMechanicalRepairReasonCodeType>)Transform.To(electrical) : Item is CarrierHydraulicsRepairReasonCodeType hydraulics ? (OneOf<StanForD2010.ICarrierAirRepairReasonCodeType, StanForD2010.ICarrierElectricalRepairReasonCodeType, StanForD2010.ICarrierHydraulicsRepairReasonCodeType, StanForD2010.ICarrierMechanicalRepairReasonCodeType>)Transform.To(hydraulics) : Item is CarrierMechanicalRepairReasonCodeType mechanical ? (OneOf<StanForD2010.ICarrierAirRepairReasonCodeType, StanForD2010.ICarrierElectricalRepairReasonCodeType, StanForD2010.ICarrierHydraulicsRepairReasonCodeType, StanForD2010.ICarrierMechanicalRepairReasonCodeType>)Transform.To(mechanical) : default;         }    
          set { Item = Transform.To(value); }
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
    public class CombinedMachineRunTimeType : ICombinedMachineRunTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private MachineRunTimeCategoryType machineRunTimeCategoryField;
        
        private string timeLengthField;

        StanForD2010.IMachineRunTimeCategoryType ICombinedMachineRunTimeType.MachineRunTimeCategory
        {
          get { return MachineRunTimeCategory; }
          set { MachineRunTimeCategory = value as MachineRunTimeCategoryType; }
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
    public class CombinedMachineDownTimeType : MachineDownTimeType, ICombinedMachineDownTimeType {
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string timeLengthField;
        
        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension
        {
          get { return Extension; }
          set { Extension = value as ExtensionType; }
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
    
        public CombinedMachineDownTimeType() { }
    
        public CombinedMachineDownTimeType(ICombinedMachineDownTimeType x) : base((IMachineDownTimeType)x) {
          StartTime = x.StartTime;
          StartTimeSpecified = x.StartTimeSpecified;
          TimeLength = x.TimeLength;
          Extension = Transform.To(x.Extension);
        }    

        public CombinedMachineDownTimeType(StanForD2010.V3p4.ICombinedMachineDownTimeType x) : base((StanForD2010.V3p4.IMachineDownTimeType)x) {
          StartTime = x.StartTime;
          StartTimeSpecified = x.StartTimeSpecified;
          TimeLength = x.TimeLength;
          Extension = Transform.To(x.Extension);
        }    

        public CombinedMachineDownTimeType(StanForD2010.V4p0.IIndividualMachineWorkTimeType x) : base(x) {
          StartTime = x.MonitoringStartTime;
          StartTimeSpecified = true;
          TimeLength = x.MonitoringTimeLength;
          Extension = StanForD2010.V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(Transform.To(x.Extension), "CombinedMachineWorkTimeType");
        }
      }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineWorkTimeType : ICombinedMachineWorkTimeType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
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

        IOtherMachineDataType EvdaNix.Schema.StanForD.StanForD2010.ICombinedMachineWorkTimeType.OtherMachineData
        {
          get { return OtherMachineData; }
          set { OtherMachineData = value as OtherMachineDataType; }
        }    

        ICombinedMachineRunTimeType[] EvdaNix.Schema.StanForD.StanForD2010.ICombinedMachineWorkTimeType.CombinedMachineRunTime
        {
          get { return CombinedMachineRunTime; }
          set { CombinedMachineRunTime = value as CombinedMachineRunTimeType[]; }
        }    

        StanForD2010.ICombinedMachineDownTimeType[] EvdaNix.Schema.StanForD.StanForD2010.ICombinedMachineWorkTimeType.CombinedMachineDownTime
        {
          get { return CombinedMachineDownTime; }
          set { CombinedMachineDownTime = value as CombinedMachineDownTimeType[]; }
        }    

        StanForD2010.ICombinedUnutilizedTimeType[] EvdaNix.Schema.StanForD.StanForD2010.ICombinedMachineWorkTimeType.CombinedUnutilizedTime
        {
          get { return CombinedUnutilizedTime; }
          set { CombinedUnutilizedTime = value as CombinedUnutilizedTimeType[]; }
        }    

        IExtensionType IHasExtension.Extension
        {
          get { return Extension; }
          set { Extension = value as ExtensionType; }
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
    public class CombinedUnutilizedTimeType : ICombinedUnutilizedTimeType, StanForD2010.ICombinedUnutilizedTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private UnutilizedTimeCategoryType unutilizedTimeCategoryField;
        
        private string timeLengthField;

        StanForD2010.IUnutilizedTimeCategoryType StanForD2010.ICombinedUnutilizedTimeType.UnutilizedTimeCategory
        {
          get { return Transform.To(UnutilizedTimeCategory); }
          set { UnutilizedTimeCategory = Transform.To(value); }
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
    public class DataTableGroupOperationalMonitoringType : DataTableGroupType, IDataTableGroupOperationalMonitoringType {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;

        IItemChoiceType1 StanForD2010.IDataTableGroupOperationalMonitoringType.ItemElementName
        {
          get { return Transform.To(ItemElementName); }
          set { ItemElementName = Transform.To(value); }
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
        public DataTableGroupOperationalMonitoringType() { }
    
    public DataTableGroupOperationalMonitoringType(IDataTableGroupOperationalMonitoringType x) : base((IDataTableGroupType)x) {
      Item = StanForD2010.Transform.To(x.Item);
      ItemElementName = Transform.To(x.ItemElementName);
      }
    
      public DataTableGroupOperationalMonitoringType(StanForD2010.V4p0.IDataTableGroupOperationalMonitoringType x) : base((IDataTableGroupType)x){
        Item = StanForD2010.Transform.ToStr(x.Item);
        ItemElementName = Transform.To(x.ItemElementName);
      }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DisturbanceType : IDisturbanceType, StanForD2010.IDisturbanceType, System.ComponentModel.INotifyPropertyChanged {
        
        private DisturbanceCodeType disturbanceStandardCodeField;
        
        private ManufacturerCodeType disturbanceManufacturerCodeField;

        IDisturbanceCodeType IDisturbanceType.DisturbanceStandardCode
        {
          get { return Transform.To(DisturbanceStandardCode); }
          set { DisturbanceStandardCode = Transform.To(value); }
        }    

        EvdaNix.Schema.StanForD.StanForD2010.IManufacturerCodeType StanForD2010.IDisturbanceType.DisturbanceManufacturerCode
        {
          get { return DisturbanceManufacturerCode; }
          set { DisturbanceManufacturerCode = value as ManufacturerCodeType; }
        }    

        /// <remarks/>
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
        
        /// <remarks/>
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
