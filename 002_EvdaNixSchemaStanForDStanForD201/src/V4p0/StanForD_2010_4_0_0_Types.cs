namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemFellingBunchingControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemFelledBunchedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestedProductionType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemType : IStemType, EvdaNix.Schema.StanForD.StanForD2010.IStemType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemBase, EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemBase, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong stemKeyField;
        
        private ulong objectKeyField;
        
        private ulong subObjectKeyField;
        
        private bool subObjectKeyFieldSpecified;

        private ulong speciesGroupKeyField;
        
        private ulong operatorKeyField;
        
        private System.DateTime harvestDateField;
        
        private bool harvestDateFieldSpecified;
        
        private BioEnergyAdaptionType bioEnergyAdaptionField;
        
        private bool bioEnergyAdaptionFieldSpecified;
        
        private string stemNumberField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private CoordinatesType[] stemCoordinatesField;
        
        private StemCodeHarvestedProductionType[] stemCodeField;
        
        private ExtensionType extensionField;
        
        private bool stumpTreatmentField;
        
        private bool stumpTreatmentFieldSpecified;
        
        private BoomPositioningType[] boomPositioningField;
        
        private ulong barkFunctionKeyField;
        
        private bool barkFunctionKeyFieldSpecified;

        IBioEnergyAdaptionType EvdaNix.Schema.StanForD.StanForD2010.IStemType.BioEnergyAdaption { get => Transform.To(BioEnergyAdaption); set => BioEnergyAdaption = Transform.To(value); }
        IProcessingCategoryType EvdaNix.Schema.StanForD.StanForD2010.IStemType.ProcessingCategory { get => Transform.To(ProcessingCategory); set => ProcessingCategory = Transform.To(value); }
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType[] EvdaNix.Schema.StanForD.StanForD2010.IStemType.StemCoordinates { get => StemCoordinates; set => StemCoordinates = value as CoordinatesType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemBase.BoomPositioning { get  =>  BoomPositioning; set => BoomPositioning = value as BoomPositioningType[]; }
        IStemCodeHarvestedProductionType[] IStemType.StemCode { get => StemCode; set => StemCode = value as StemCodeHarvestedProductionType[]; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong StemKey {
            get {
                return this.stemKeyField;
            }
            set {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified {
            get {
                return this.subObjectKeyFieldSpecified;
            }
            set {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ulong OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime HarvestDate {
            get {
                return this.harvestDateField;
            }
            set {
                this.harvestDateField = value;
                this.RaisePropertyChanged("HarvestDate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HarvestDateSpecified {
            get {
                return this.harvestDateFieldSpecified;
            }
            set {
                this.harvestDateFieldSpecified = value;
                this.RaisePropertyChanged("HarvestDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BioEnergyAdaptionType BioEnergyAdaption {
            get {
                return this.bioEnergyAdaptionField;
            }
            set {
                this.bioEnergyAdaptionField = value;
                this.RaisePropertyChanged("BioEnergyAdaption");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BioEnergyAdaptionSpecified {
            get {
                return this.bioEnergyAdaptionFieldSpecified;
            }
            set {
                this.bioEnergyAdaptionFieldSpecified = value;
                this.RaisePropertyChanged("BioEnergyAdaptionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
        public string StemNumber {
            get {
                return this.stemNumberField;
            }
            set {
                this.stemNumberField = value;
                this.RaisePropertyChanged("StemNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemCoordinates", Order=9)]
        public CoordinatesType[] StemCoordinates {
            get {
                return this.stemCoordinatesField;
            }
            set {
                this.stemCoordinatesField = value;
                this.RaisePropertyChanged("StemCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order=10)]
        public StemCodeHarvestedProductionType[] StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool StumpTreatment {
            get {
                return this.stumpTreatmentField;
            }
            set {
                this.stumpTreatmentField = value;
                this.RaisePropertyChanged("StumpTreatment");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StumpTreatmentSpecified {
            get {
                return this.stumpTreatmentFieldSpecified;
            }
            set {
                this.stumpTreatmentFieldSpecified = value;
                this.RaisePropertyChanged("StumpTreatmentSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BoomPositioning", Order=13)]
        public BoomPositioningType[] BoomPositioning {
            get {
                return this.boomPositioningField;
            }
            set {
                this.boomPositioningField = value;
                this.RaisePropertyChanged("BoomPositioning");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ulong BarkFunctionKey {
            get {
                return this.barkFunctionKeyField;
            }
            set {
                this.barkFunctionKeyField = value;
                this.RaisePropertyChanged("BarkFunctionKey");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarkFunctionKeySpecified {
            get {
                return this.barkFunctionKeyFieldSpecified;
            }
            set {
                this.barkFunctionKeyFieldSpecified = value;
                this.RaisePropertyChanged("BarkFunctionKeySpecified");
            }
        }
        
#pragma warning disable 1591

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
    public class StemDiametersType : IStemDiametersType, EvdaNix.Schema.StanForD.StanForD2010.IStemDiametersType, System.ComponentModel.INotifyPropertyChanged {
        
        private string diameterMeasuredStartHeightField;
        
        private string diameterMeasuredEndHeightField;
        
        private DiameterVectorType[] diameterVectorField;
        
        private DiameterCategoryType diameterCategoryField;

        IDiameterVectorType[] IStemDiametersType.DiameterVector { get => DiameterVector; set => DiameterVector = value as DiameterVectorType[]; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string DiameterMeasuredStartHeight {
            get {
                return this.diameterMeasuredStartHeightField;
            }
            set {
                this.diameterMeasuredStartHeightField = value;
                this.RaisePropertyChanged("DiameterMeasuredStartHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DiameterMeasuredEndHeight {
            get {
                return this.diameterMeasuredEndHeightField;
            }
            set {
                this.diameterMeasuredEndHeightField = value;
                this.RaisePropertyChanged("DiameterMeasuredEndHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterVector", Order=2)]
        public DiameterVectorType[] DiameterVector {
            get {
                return this.diameterVectorField;
            }
            set {
                this.diameterVectorField = value;
                this.RaisePropertyChanged("DiameterVector");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterCategoryType diameterCategory {
            get {
                return this.diameterCategoryField;
            }
            set {
                this.diameterCategoryField = value;
                this.RaisePropertyChanged("diameterCategory");
            }
        }
        
#pragma warning disable 1591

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
    public class StemGradeType : IStemGradeType, System.ComponentModel.INotifyPropertyChanged {
        
        private GradeValueType gradeValueField;

        IGradeValueType IStemGradeType.GradeValue { get => GradeValue; set => GradeValue = value as GradeValueType; }

        public static StemGradeType GetDefault() => new StemGradeType() { GradeValue = new GradeValueType() { gradeStartPosition = "0", Value = "0" } };

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GradeValueType GradeValue {
            get {
                return this.gradeValueField;
            }
            set {
                this.gradeValueField = value;
                this.RaisePropertyChanged("GradeValue");
            }
        }
        
#pragma warning disable 1591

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
    public class StemTypeDefinitionType : IStemTypeDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemTypeCodeField;
        
        private string stemTypeNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StemTypeCode {
            get {
                return this.stemTypeCodeField;
            }
            set {
                this.stemTypeCodeField = value;
                this.RaisePropertyChanged("StemTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StemTypeName {
            get {
                return this.stemTypeNameField;
            }
            set {
                this.stemTypeNameField = value;
                this.RaisePropertyChanged("StemTypeName");
            }
        }
        
#pragma warning disable 1591

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionMachineType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SubObjectDefinitionType : ISubObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDSubObject, IHasSubObjectUserID, IHasRealEstateIDSubObject, System.ComponentModel.INotifyPropertyChanged {
        
        private string subObjectUserIDField;
        
        private string subObjectNameField;

        private decimal subObjectAreaField;

        private bool subObjectAreaFieldSpecified;

        private LoggingFormType loggingFormField;
        
        private string realEstateIDSubObjectField;
        
        private ExtensionType extensionField;

        ILoggingFormType EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType.LoggingForm { get => LoggingForm; set => LoggingForm = value as LoggingFormType; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SubObjectUserID {
            get {
                return this.subObjectUserIDField;
            }
            set {
                this.subObjectUserIDField = value;
                this.RaisePropertyChanged("SubObjectUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubObjectName {
            get {
                return this.subObjectNameField;
            }
            set {
                this.subObjectNameField = value;
                this.RaisePropertyChanged("SubObjectName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal SubObjectArea {
            get {
                return this.subObjectAreaField;
            }
            set {
                this.subObjectAreaField = value;
                this.RaisePropertyChanged("SubObjectArea");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectAreaSpecified {
            get {
                return this.subObjectAreaFieldSpecified;
            }
            set {
                this.subObjectAreaFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectAreaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LoggingFormType LoggingForm {
            get {
                return this.loggingFormField;
            }
            set {
                this.loggingFormField = value;
                this.RaisePropertyChanged("LoggingForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RealEstateIDSubObject {
            get {
                return this.realEstateIDSubObjectField;
            }
            set {
                this.realEstateIDSubObjectField = value;
                this.RaisePropertyChanged("RealEstateIDSubObject");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
#pragma warning disable 1591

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
    public class SubObjectDefinitionMachineType : SubObjectDefinitionType, ISubObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDSubObject, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, ISubObjectDefinitionType, IHasSubObjectUserID, IHasRealEstateIDSubObject, IHasSubObjectKey {
        EvdaNix.Schema.StanForD.StanForD2010.ILoggingFormType ISubObjectDefinitionMachineType.LoggingForm { get => LoggingForm; set => LoggingForm = value as LoggingFormType; }
        
        private ulong subObjectKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        public SubObjectDefinitionMachineType()
        {
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesWithStemKeyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrackCoordinatesWithStemLoadKeyType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TrackCoordinatesType : CoordinatesType, ITrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, ICoordinatesType, IHasExtension, IHasObjectKeyOptional, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey {
        
        private ulong trackingKeyField;
        
        private ulong objectKeyField;
        
        private bool objectKeyFieldSpecified;
        
        private ulong subObjectKeyField;
        
        private bool subObjectKeyFieldSpecified;
        
        private bool cableTractionAssistField;
        
        private bool cableTractionAssistFieldSpecified;

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        IReceiverPositionType ICoordinatesType.receiverPosition { get => Transform.To(receiverPosition); set => receiverPosition = Transform.To(value); }
        IQualityIndicatorGNSSType ICoordinatesType.qualityIndicatorGNSS { get => Transform.To(qualityIndicatorGNSS); set => qualityIndicatorGNSS = Transform.To(value); }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong TrackingKey {
            get {
                return this.trackingKeyField;
            }
            set {
                this.trackingKeyField = value;
                this.RaisePropertyChanged("TrackingKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectKeySpecified {
            get {
                return this.objectKeyFieldSpecified;
            }
            set {
                this.objectKeyFieldSpecified = value;
                this.RaisePropertyChanged("ObjectKeySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified {
            get {
                return this.subObjectKeyFieldSpecified;
            }
            set {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CableTractionAssist {
            get {
                return this.cableTractionAssistField;
            }
            set {
                this.cableTractionAssistField = value;
                this.RaisePropertyChanged("CableTractionAssist");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CableTractionAssistSpecified {
            get {
                return this.cableTractionAssistFieldSpecified;
            }
            set {
                this.cableTractionAssistFieldSpecified = value;
                this.RaisePropertyChanged("CableTractionAssistSpecified");
            }
        }

        public TrackCoordinatesType()
        {
        }

        public TrackCoordinatesType(ITrackCoordinatesType x) : base(x)
        {
            TrackingKey = x.TrackingKey;
            ObjectKey = x.ObjectKey;
            ObjectKeySpecified = x.ObjectKeySpecified;
            SubObjectKey = x.SubObjectKey;
            SubObjectKeySpecified = x.SubObjectKeySpecified;
            CableTractionAssist = x.CableTractionAssist;
            CableTractionAssistSpecified = x.CableTractionAssistSpecified;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TrackCoordinatesWithStemKeyType : TrackCoordinatesType, ITrackCoordinatesWithStemKeyType, EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesWithStemKeyType, EvdaNix.Schema.StanForD.StanForD2010.ITrackCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, ITrackCoordinatesType, ICoordinatesType, IHasExtension, IHasObjectKeyOptional, IHasObjectKey, IHasSubObjectKeyOptional, IHasSubObjectKey {
        
        private ulong[] stemKeyField;

        public TrackCoordinatesWithStemKeyType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute("StemKey", Order=0)]
        public ulong[] StemKey {
            get {
                return this.stemKeyField;
            }
            set {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class UnclassifiedProductDefinitionMachineType : IUnclassifiedProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IProductDefinitionMachineForwardedProductionItemType, IProductDefinitionMachineHarvestedProductionItemType, IProductDefinitionMachineHarvestingQualityControlItemType, IProductDefinitionMachineTotalHarvestedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineForwardedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineHarvestedProductionItemType, System.ComponentModel.INotifyPropertyChanged {
        
        private string productNameField;
        
        private ModificationDateType modificationDateField;
        
        private InfoType productInfoField;
        
        private VersionType productVersionField;
        
        private string productGroupNameField;
        
        private ulong speciesGroupKeyField;
        
        private bool speciesGroupKeyFieldSpecified;
        
        private ExtensionType extensionField;

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }
        StanForD2010.IModificationDateType IProductDefinitionItemType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoType ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionType ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
#pragma warning disable 1591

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
    public class VersionType : IVersionType, System.ComponentModel.INotifyPropertyChanged, V3p0.IVersionType {
        
        private bool modificationRestrictedField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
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
        
#pragma warning disable 1591

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
