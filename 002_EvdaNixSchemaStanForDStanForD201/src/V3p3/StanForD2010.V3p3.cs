namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndKeyType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionWithDetailsType : CommonSpeciesGroupDefinitionType, V3p0.ISpeciesGroupDefinitionWithDetailsType, ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, V2p1.ISpeciesGroupDefinitionWithDetailsBase, V3p0.ICommonSpeciesGroupDefinitionType, V2p1.ICommonSpeciesGroupDefinitionBase, V3p0.ICommonSpeciesGroupDefinitionBase, V3p0.IHasSpeciesGroupInfo, V3p0.IHasSpeciesGroupVersion, V2p1.ISpeciesGroupDefinitionBase, V2p1.IHasSpeciesGroupUserID {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodeType[] stemCodeField;
        IDBHHeightType ISpeciesGroupDefinitionWithDetailsType.DBHHeight {
            get => this.DBHHeight;
            set => this.DBHHeight = value as DBHHeightType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DBHHeightType DBHHeight {
            get {
                return this.dBHHeightField;
            }
            set {
                this.dBHHeightField = value;
                this.RaisePropertyChanged("DBHHeight");
            }
        }
        IGradesType ISpeciesGroupDefinitionWithDetailsType.Grades {
            get => this.Grades;
            set => this.Grades = value as GradesType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GradesType Grades {
            get {
                return this.gradesField;
            }
            set {
                this.gradesField = value;
                this.RaisePropertyChanged("Grades");
            }
        }
        IBarkFunctionType V2p1.ISpeciesGroupDefinitionWithDetailsBase.BarkFunction {
            get => this.BarkFunction;
            set => this.BarkFunction = value as BarkFunctionType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BarkFunctionType BarkFunction {
            get {
                return this.barkFunctionField;
            }
            set {
                this.barkFunctionField = value;
                this.RaisePropertyChanged("BarkFunction");
            }
        }
        ISoundKnotFunctionType ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction {
            get => this.SoundKnotFunction;
            set => this.SoundKnotFunction = value as SoundKnotFunctionType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SoundKnotFunctionType SoundKnotFunction {
            get {
                return this.soundKnotFunctionField;
            }
            set {
                this.soundKnotFunctionField = value;
                this.RaisePropertyChanged("SoundKnotFunction");
            }
        }
        IButtEndProfileExtrapolationType ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation {
            get => this.ButtEndProfileExtrapolation;
            set => this.ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ButtEndProfileExtrapolationType ButtEndProfileExtrapolation {
            get {
                return this.buttEndProfileExtrapolationField;
            }
            set {
                this.buttEndProfileExtrapolationField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolation");
            }
        }
        IEstonianVolumeParametersType ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters {
            get => this.EstonianVolumeParameters;
            set => this.EstonianVolumeParameters = value as EstonianVolumeParametersType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EstonianVolumeParametersType EstonianVolumeParameters {
            get {
                return this.estonianVolumeParametersField;
            }
            set {
                this.estonianVolumeParametersField = value;
                this.RaisePropertyChanged("EstonianVolumeParameters");
            }
        }
        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionWithDetailsType.StemCode {
            get => this.StemCode;
            set => this.StemCode = value as StemCodeType[];
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order=6)]
        public StemCodeType[] StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemCodeType : IStemCodeType, System.ComponentModel.INotifyPropertyChanged, V3p0.IStemCodeType {
        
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
    public class StemDiametersType : V2p1.IStemDiametersType, IStemDiametersType, System.ComponentModel.INotifyPropertyChanged {
        
        private string diameterMeasuredStartHeightField;
        
        private string diameterMeasuredEndHeightField;
        
        private DiameterValueType[] diameterValueField;
        
        private DiameterCategoryType diameterCategoryField;
        StanForD2010.IDiameterValueType[] V2p1.IStemDiametersType.DiameterValue {
            get => this.DiameterValue;
            set => this.DiameterValue = value as DiameterValueType[];
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterValue", Order=2)]
        public DiameterValueType[] DiameterValue {
            get {
                return this.diameterValueField;
            }
            set {
                this.diameterValueField = value;
                this.RaisePropertyChanged("DiameterValue");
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
        IGradeValueType IStemGradeType.GradeValue {
            get => this.GradeValue;
            set => this.GradeValue = value as GradeValueType;
        }
        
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

        public static StemGradeType GetDefault() => new() {
            GradeValue = new() { gradeStartPosition = "0", Value = "0" }
        };
        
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestedProductionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemType : V3p2.IStemType, V3p0.IStemType, V2p1.IStemType, IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, V2p1.IStemBase, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey, V2p1.IHasSpeciesGroupKey, V2p1.IHasOperatorKey, V3p0.IStemBase, V3p2.IStemBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private string speciesGroupKeyField;
        
        private string operatorKeyField;
        
        private System.DateTime harvestDateField;
        
        private bool harvestDateFieldSpecified;
        
        private BioEnergyAdaptionType bioEnergyAdaptionField;
        
        private bool bioEnergyAdaptionFieldSpecified;
        
        private string stemNumberField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private CoordinatesType[] stemCoordinatesField;
        
        private string stemCodeField;
        
        private ExtensionType extensionField;
        
        private bool stumpTreatmentField;
        
        private bool stumpTreatmentFieldSpecified;

        private BoomPositioningType[] boomPositioningField;
        IBioEnergyAdaptionType IStemType.BioEnergyAdaption {
            get => Transform.To(this.BioEnergyAdaption);
            set => this.BioEnergyAdaption = Transform.To(value);
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string StemKey {
            get {
                return this.stemKeyField;
            }
            set {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string OperatorKey {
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
        IProcessingCategoryType IStemType.ProcessingCategory {
            get => Transform.To(this.ProcessingCategory);
            set => this.ProcessingCategory = Transform.To(value);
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
        ICoordinatesType[] IStemType.StemCoordinates {
            get => this.StemCoordinates;
            set => this.StemCoordinates = value as CoordinatesType[];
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }
        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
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
        IBoomPositioningType[] V3p2.IStemBase.BoomPositioning {
            get => this.BoomPositioning;
            set => this.BoomPositioning = value as BoomPositioningType[];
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionMachineType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SubObjectDefinitionType : V2p1.ISubObjectDefinitionType, ISubObjectDefinitionType, IHasExtension, IHasSubObjectUserID, IHasRealEstateIDSubObject, V2p1.IHasSubObjectUserID, V2p1.IHasRealEstateIDSubObject, System.ComponentModel.INotifyPropertyChanged {
        V2p1.IRealEstateIDObjectType V2p1.ISubObjectDefinitionType.RealEstateIDSubObject { get => RealEstateIDSubObject; set => RealEstateIDSubObject = value as RealEstateIDObjectType; }

        V2p1.IUserIDType V2p1.ISubObjectDefinitionType.SubObjectUserID { get => SubObjectUserID; set => SubObjectUserID = value as UserIDType; }

        
        private UserIDType subObjectUserIDField;
        
        private string subObjectNameField;
        
        private decimal subObjectAreaField;
        
        private bool subObjectAreaFieldSpecified;
        
        private LoggingFormType loggingFormField;
        
        private RealEstateIDObjectType realEstateIDSubObjectField;
        
        private ExtensionType extensionField;
        ILoggingFormType ISubObjectDefinitionType.LoggingForm {
            get => this.LoggingForm;
            set => this.LoggingForm = value as LoggingFormType;
        }
        IExtensionType IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }
        V2p1.IUserIDType V2p1.IHasSubObjectUserID.SubObjectUserID {
            get => this.SubObjectUserID;
            set => this.SubObjectUserID = value as UserIDType;
        }
        V2p1.IRealEstateIDObjectType V2p1.IHasRealEstateIDSubObject.RealEstateIDSubObject {
            get => this.RealEstateIDSubObject;
            set => this.RealEstateIDSubObject = value as RealEstateIDObjectType;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SubObjectUserID {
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
        public RealEstateIDObjectType RealEstateIDSubObject {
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
    public class SubObjectDefinitionMachineType : SubObjectDefinitionType, V2p1.ISubObjectDefinitionMachineType, V2p1.ISubObjectDefinitionType, ISubObjectDefinitionType, IHasExtension, IHasSubObjectUserID, IHasRealEstateIDSubObject, V2p1.IHasSubObjectUserID, V2p1.IHasRealEstateIDSubObject, ISubObjectDefinitionMachineType, IHasSubObjectKey, V2p1.IHasSubObjectKey {
        V2p1.IRealEstateIDObjectType V2p1.ISubObjectDefinitionMachineType.RealEstateIDSubObject { get => RealEstateIDSubObject; set => RealEstateIDSubObject = value as RealEstateIDObjectType; }

        V2p1.IUserIDType V2p1.ISubObjectDefinitionMachineType.SubObjectUserID { get => SubObjectUserID; set => SubObjectUserID = value as UserIDType; }

        
        private string subObjectKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SwedishZaccoType : ISwedishZaccoType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal constantAField;
        
        private decimal factorBField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal ConstantA {
            get {
                return this.constantAField;
            }
            set {
                this.constantAField = value;
                this.RaisePropertyChanged("ConstantA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal FactorB {
            get {
                return this.factorBField;
            }
            set {
                this.factorBField = value;
                this.RaisePropertyChanged("FactorB");
            }
        }

        public static SwedishZaccoType GetDefault() => new();
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
