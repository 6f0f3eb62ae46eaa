namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionMachineType))]
    public class SpeciesGroupDefinitionType :
        ISpeciesGroupDefinitionType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, System.ComponentModel.INotifyPropertyChanged
    {


        private ModificationDateType speciesGroupModificationDateField;

        private UserIDType speciesGroupUserIDField;

        private string speciesGroupNameField;

        private string speciesGroupInfoField;

        private string speciesGroupVersionField;

        private DBHHeightType dBHHeightField;

        private StemTypeDefinitionType[] stemTypeDefinitionField;

        private LoggingOrganisationType loggingOrganisationField;

        private ExtensionType extensionField;

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate { get => SpeciesGroupModificationDate; set => SpeciesGroupModificationDate = value as ModificationDateType; }
        IUserIDType IHasSpeciesGroupUserID.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }
        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition { get => StemTypeDefinition; set => StemTypeDefinition = value as StemTypeDefinitionType[]; }
        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        public SpeciesGroupDefinitionType() { }

        public SpeciesGroupDefinitionType(V3p0.ICommonSpeciesGroupDefinitionType x, IDBHHeightType dbhHeight)
        {
            SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false);
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = x.SpeciesGroupInfo?.Value;
            SpeciesGroupVersion = x.SpeciesGroupVersion?.Value;
            DBHHeight = Transform.To(dbhHeight);
            StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            Extension = Transform.To(x.Extension);
        }

        public SpeciesGroupDefinitionType(V4p0.ICommonSpeciesGroupDefinitionType x, IDBHHeightType dbhHeight)
        {
            SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            SpeciesGroupUserID = Transform.To<UserIDType>(x.SpeciesGroupUserID);
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = x.SpeciesGroupInfo?.Value;
            SpeciesGroupVersion = x.SpeciesGroupVersion?.Value;
            DBHHeight = Transform.To(dbhHeight);
            StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            Extension = Transform.To(x.Extension);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType SpeciesGroupModificationDate {
            get {
                return this.speciesGroupModificationDateField;
            }
            set {
                this.speciesGroupModificationDateField = value;
                this.RaisePropertyChanged("SpeciesGroupModificationDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SpeciesGroupName {
            get {
                return this.speciesGroupNameField;
            }
            set {
                this.speciesGroupNameField = value;
                this.RaisePropertyChanged("SpeciesGroupName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SpeciesGroupInfo {
            get {
                return this.speciesGroupInfoField;
            }
            set {
                this.speciesGroupInfoField = value;
                this.RaisePropertyChanged("SpeciesGroupInfo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SpeciesGroupVersion {
            get {
                return this.speciesGroupVersionField;
            }
            set {
                this.speciesGroupVersionField = value;
                this.RaisePropertyChanged("SpeciesGroupVersion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DBHHeightType DBHHeight {
            get {
                return this.dBHHeightField;
            }
            set {
                this.dBHHeightField = value;
                this.RaisePropertyChanged("DBHHeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemTypeDefinition", Order=6)]
        public StemTypeDefinitionType[] StemTypeDefinition {
            get {
                return this.stemTypeDefinitionField;
            }
            set {
                this.stemTypeDefinitionField = value;
                this.RaisePropertyChanged("StemTypeDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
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
    public class SpeciesGroupDefinitionMachineType : SpeciesGroupDefinitionType, ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, ISpeciesGroupDefinitionWithDetailsBase, ISpeciesGroupDefinitionOperationalMonitoringType
    {
        IBarkFunctionType ISpeciesGroupDefinitionWithDetailsAndKeyType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }
        IButtEndProfileExtrapolationType ISpeciesGroupDefinitionWithDetailsAndKeyType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IDBHHeightType ISpeciesGroupDefinitionWithDetailsAndKeyType.DBHHeight { get => DBHHeight; set => DBHHeight = value as DBHHeightType; }
        IEstonianVolumeParametersType ISpeciesGroupDefinitionWithDetailsAndKeyType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = value as EstonianVolumeParametersType; }
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType ISpeciesGroupDefinitionWithDetailsAndKeyType.Extension { get => Extension; set => Extension = value as ExtensionType; }
        EvdaNix.Schema.StanForD.StanForD2010.IGradesType ISpeciesGroupDefinitionWithDetailsAndKeyType.Grades { get => Grades; set => Grades = value as GradesType; }
        EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType ISpeciesGroupDefinitionWithDetailsAndKeyType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        EvdaNix.Schema.StanForD.StanForD2010.ISoundKnotFunctionType ISpeciesGroupDefinitionWithDetailsAndKeyType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = value as SoundKnotFunctionType; }
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupModificationDate { get => SpeciesGroupModificationDate; set => SpeciesGroupModificationDate = value as ModificationDateType; }
        IUserIDType ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }
        EvdaNix.Schema.StanForD.StanForD2010.IStemTypeDefinitionType[] ISpeciesGroupDefinitionWithDetailsAndKeyType.StemTypeDefinition { get => StemTypeDefinition; set => StemTypeDefinition = value as StemTypeDefinitionType[]; }

        private string speciesGroupKeyField;

        private GradesType gradesField;

        private BarkFunctionType barkFunctionField;

        private SoundKnotFunctionType soundKnotFunctionField;

        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;

        private EstonianVolumeParametersType estonianVolumeParametersField;

        private string speciesGroupPresentationOrderField;

        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType ISpeciesGroupDefinitionWithDetailsBase.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }
        IDBHHeightType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.DBHHeight { get => DBHHeight; set => DBHHeight = value as DBHHeightType; }
        IGradesType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.Grades { get => Grades; set => Grades = value as GradesType; }
        ISoundKnotFunctionType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = value as SoundKnotFunctionType; }
        EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IEstonianVolumeParametersType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = value as EstonianVolumeParametersType; }
        IDBHHeightType ISpeciesGroupDefinitionOperationalMonitoringType.DBHHeight { get => DBHHeight; set => DBHHeight = value as DBHHeightType; }
        IGradesType ISpeciesGroupDefinitionOperationalMonitoringType.Grades { get => Grades; set => Grades = value as GradesType; }
        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }
        ISoundKnotFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = value as SoundKnotFunctionType; }
        EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType ISpeciesGroupDefinitionOperationalMonitoringType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IEstonianVolumeParametersType ISpeciesGroupDefinitionOperationalMonitoringType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = value as EstonianVolumeParametersType; }

        public SpeciesGroupDefinitionMachineType() { }

        public SpeciesGroupDefinitionMachineType(ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false);
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = x.SpeciesGroupInfo;
            SpeciesGroupVersion = x.SpeciesGroupVersion;
            DBHHeight = Transform.To(x.DBHHeight);
            StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            Extension = Transform.To(x.Extension);
            SpeciesGroupKey = x.SpeciesGroupKey;
            Grades = Transform.To(x.Grades);
            BarkFunction = Transform.To(x.BarkFunction);
            SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
        }

        public SpeciesGroupDefinitionMachineType(V3p0.ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x, x.DBHHeight)
        {
            Grades = Transform.To(x.Grades);
            BarkFunction = Transform.To(x.BarkFunction);
            SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
            SpeciesGroupKey = x.SpeciesGroupKey;
        }

        public SpeciesGroupDefinitionMachineType(V4p0.ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x, x.DBHHeight)
        {
            DBHHeight = Transform.To(x.DBHHeight);
            Grades = Transform.To(x.Grades);
            BarkFunction = Transform.To((V4p0.IBarkFunctionType)x.BarkFunction);
            SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
            SpeciesGroupKey = x.SpeciesGroupKey.ToStr();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=6)]
        public string SpeciesGroupPresentationOrder {
            get {
                return this.speciesGroupPresentationOrderField;
            }
            set {
                this.speciesGroupPresentationOrderField = value;
                this.RaisePropertyChanged("SpeciesGroupPresentationOrder");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemDiametersType : IStemDiametersType, System.ComponentModel.INotifyPropertyChanged
    {
        private string diameterMeasuredStartHeightField;

        private string diameterMeasuredEndHeightField;

        private DiameterValueType[] diameterValueField;

        private DiameterCategoryType diameterCategoryField;

        EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType[] IStemDiametersType.DiameterValue { get => DiameterValue; set => DiameterValue = value as DiameterValueType[]; }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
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
    public class StemGradeType : IStemGradeType, System.ComponentModel.INotifyPropertyChanged
    {
        private GradeValueType gradeValueField;

        IGradeValueType IStemGradeType.GradeValue { get => GradeValue; set => GradeValue = value as GradeValueType; }

        public static StemGradeType GetDefault() => new StemGradeType()
        {
            GradeValue = new GradeValueType
            {
                gradeStartPosition = "0",
                Value = "0",
            }
        };

        /// <remarks/>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestedProductionType))]
    public class StemType : IStemType, EvdaNix.Schema.StanForD.StanForD2010.IStemType, IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {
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

        private ExtensionType extensionField;

        IBioEnergyAdaptionType EvdaNix.Schema.StanForD.StanForD2010.IStemType.BioEnergyAdaption { get => Transform.To(BioEnergyAdaption); set => BioEnergyAdaption = Transform.To(value); }
        IProcessingCategoryType EvdaNix.Schema.StanForD.StanForD2010.IStemType.ProcessingCategory { get => Transform.To(ProcessingCategory); set => ProcessingCategory = Transform.To(value); }
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType[] EvdaNix.Schema.StanForD.StanForD2010.IStemType.StemCoordinates { get => StemCoordinates; set => StemCoordinates = value as CoordinatesType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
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
    public class StemTypeDefinitionType: IStemTypeDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        private string stemTypeCodeField;

        private string stemTypeNameField;

        /// <remarks/>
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

        /// <remarks/>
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

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
