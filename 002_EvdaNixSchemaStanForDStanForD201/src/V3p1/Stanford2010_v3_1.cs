namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ScaleDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IScaleDefinitionType, IScaleDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleKeyField;
        
        private string scaleIDField;
        
        private string scaleModelField;
        
        private ScaleCategoryType scaleCategoryField;
        
        private string scaleApplicationVersionField;
        
        private string scaleCertificateField;
        
        IScaleCategoryType IScaleDefinitionType.ScaleCategory { get => Transform.To(ScaleCategory); set => ScaleCategory = Transform.To(value); }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ScaleID {
            get {
                return this.scaleIDField;
            }
            set {
                this.scaleIDField = value;
                this.RaisePropertyChanged("ScaleID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ScaleModel {
            get {
                return this.scaleModelField;
            }
            set {
                this.scaleModelField = value;
                this.RaisePropertyChanged("ScaleModel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ScaleCategoryType ScaleCategory {
            get {
                return this.scaleCategoryField;
            }
            set {
                this.scaleCategoryField = value;
                this.RaisePropertyChanged("ScaleCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ScaleApplicationVersion {
            get {
                return this.scaleApplicationVersionField;
            }
            set {
                this.scaleApplicationVersionField = value;
                this.RaisePropertyChanged("ScaleApplicationVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ScaleCertificate {
            get {
                return this.scaleCertificateField;
            }
            set {
                this.scaleCertificateField = value;
                this.RaisePropertyChanged("ScaleCertificate");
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
    public class Skogforsk2004ScotsPineType : ISkogforsk2004ScotsPineType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged {
        public static Skogforsk2004ScotsPineType Empty() => _Empty;
        
        private decimal latitudeField;
        
        private bool latitudeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("LatitudeSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }


private static Skogforsk2004ScotsPineType _Empty = new Skogforsk2004ScotsPineType();
    
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SoundKnotFunctionType : ISoundKnotFunctionType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal constantAField;
        
        private decimal factorBField;
        
        private decimal factorCField;
        
        private decimal toleranceDField;
        
        private string soundKnotFunctionGradeField;
        
        private string[] gradeIncludedField;
        
        private bool modificationRestrictedField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal FactorC {
            get {
                return this.factorCField;
            }
            set {
                this.factorCField = value;
                this.RaisePropertyChanged("FactorC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal ToleranceD {
            get {
                return this.toleranceDField;
            }
            set {
                this.toleranceDField = value;
                this.RaisePropertyChanged("ToleranceD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="positiveInteger")]
        public string SoundKnotFunctionGrade {
            get {
                return this.soundKnotFunctionGradeField;
            }
            set {
                this.soundKnotFunctionGradeField = value;
                this.RaisePropertyChanged("SoundKnotFunctionGrade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GradeIncluded", Order=5, DataType="positiveInteger")]
        public string[] GradeIncluded {
            get {
                return this.gradeIncludedField;
            }
            set {
                this.gradeIncludedField = value;
                this.RaisePropertyChanged("GradeIncluded");
            }
        }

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndKeyType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionWithDetailsType : CommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType, ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodeType[] stemCodeField;
                IDBHHeightType ISpeciesGroupDefinitionWithDetailsType.DBHHeight { get => DBHHeight; set => DBHHeight = (object)value as DBHHeightType; }
                IGradesType ISpeciesGroupDefinitionWithDetailsType.Grades { get => Grades; set => Grades = (object)value as GradesType; }
                IBarkFunctionType EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase.BarkFunction { get => BarkFunction; set => BarkFunction = (object)value as BarkFunctionType; }
                ISoundKnotFunctionType ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = (object)value as SoundKnotFunctionType; }
                IButtEndProfileExtrapolationType ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = (object)value as ButtEndProfileExtrapolationType; }
                IEstonianVolumeParametersType ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = (object)value as EstonianVolumeParametersType; }
                V3p0.IStemCodeType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType.StemCode { get => StemCode; set => StemCode = (object)value as StemCodeType[]; }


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
    public class SpeciesGroupDefinitionWithDetailsAndKeyType : SpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType, ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, IHasSpeciesGroupKey {
        V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }

        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

        StanForD2010.IUserIDType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }

        private string speciesGroupKeyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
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
    public class StemDiametersType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemDiametersType, IStemDiametersType, System.ComponentModel.INotifyPropertyChanged {
        
        private string diameterMeasuredStartHeightField;
        
        private string diameterMeasuredEndHeightField;
        
        private DiameterValueType[] diameterValueField;
        
        private DiameterCategoryType diameterCategoryField;
        IDiameterValueType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemDiametersType.DiameterValue { get => DiameterValue; set => DiameterValue = (object)value as DiameterValueType[]; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string DiameterMeasuredStartHeight {
            get {
                return this.diameterMeasuredStartHeightField;
            }
            set {
                this.diameterMeasuredStartHeightField = value;
                this.RaisePropertyChanged("DiameterMeasuredStartHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="nonNegativeInteger")]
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
        public static StemGradeType GetDefault() => new()
        {
            GradeValue = new()
            {
                gradeStartPosition = "0",
                Value = "0"
            }
        };
        private GradeValueType gradeValueField;
        IGradeValueType StanForD2010.IStemGradeType.GradeValue { get => GradeValue; set => GradeValue = (object)value as GradeValueType; }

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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestedProductionType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemType, IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemBase, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        IBioEnergyAdaptionType IStemType.BioEnergyAdaption { get => Transform.To(BioEnergyAdaption); set => BioEnergyAdaption = Transform.To(value); }

        IProcessingCategoryType IStemType.ProcessingCategory { get => Transform.To(ProcessingCategory); set => ProcessingCategory = Transform.To(value); }

        ICoordinatesType[] IStemType.StemCoordinates { get => StemCoordinates; set => StemCoordinates = (object)value as CoordinatesType[]; }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = (object)value as ExtensionType; }


        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string StemKey {
            get {
                return this.stemKeyField;
            }
            set {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="positiveInteger")]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="positiveInteger")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, DataType="positiveInteger")]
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
}
