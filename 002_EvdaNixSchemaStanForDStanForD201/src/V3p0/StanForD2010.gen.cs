namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;
    using System;
    using EvdaNix.Schema.StanForD;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SoundKnotFunctionType : object, ISoundKnotFunctionType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal constantAField;
        
        private decimal factorBField;
        
        private decimal factorCField;
        
        private decimal toleranceDField;
        
        private string soundKnotFunctionGradeField;
        
        private string[] gradeIncludedField;
        
        private bool modificationRestrictedField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string SoundKnotFunctionGrade {
            get {
                return this.soundKnotFunctionGradeField;
            }
            set {
                this.soundKnotFunctionGradeField = value;
                this.RaisePropertyChanged("SoundKnotFunctionGrade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GradeIncluded", DataType="positiveInteger", Order=5)]
        public string[] GradeIncluded {
            get {
                return this.gradeIncludedField;
            }
            set {
                this.gradeIncludedField = value;
                this.RaisePropertyChanged("GradeIncluded");
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionWithDetailsAndKeyType : SpeciesGroupDefinitionWithDetailsType, ISpeciesGroupDefinitionWithDetailsAndKeyType {
        IBarkFunctionType ISpeciesGroupDefinitionWithDetailsAndKeyType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }
        IInfoType ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }
        EvdaNix.Schema.StanForD.StanForD2010.IUserIDType ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }
        IVersionType ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }
        IStemCodeType[] ISpeciesGroupDefinitionWithDetailsAndKeyType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }

        
        private string speciesGroupKeyField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndKeyType))]
    public class SpeciesGroupDefinitionWithDetailsType : CommonSpeciesGroupDefinitionType, ISpeciesGroupDefinitionWithDetailsType {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodeType[] stemCodeField;

        IDBHHeightType StanForD2010.ISpeciesGroupDefinitionWithDetailsType.DBHHeight {
            get => DBHHeight;
            set => DBHHeight = value as DBHHeightType;
        }

        IGradesType StanForD2010.ISpeciesGroupDefinitionWithDetailsType.Grades {
            get => Grades;
            set => Grades = value as GradesType;
        }

        StanForD2010.IBarkFunctionType V2p1.ISpeciesGroupDefinitionWithDetailsBase.BarkFunction {
            get => BarkFunction;
            set => BarkFunction = value as BarkFunctionType;
        }

        ISoundKnotFunctionType StanForD2010.ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction {
            get => SoundKnotFunction;
            set => SoundKnotFunction = value as SoundKnotFunctionType;
        }

        StanForD2010.IButtEndProfileExtrapolationType StanForD2010.ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation {
            get => ButtEndProfileExtrapolation;
            set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType;
        }

        IEstonianVolumeParametersType StanForD2010.ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters {
            get => EstonianVolumeParameters;
            set => EstonianVolumeParameters = value as EstonianVolumeParametersType;
        }

        IStemCodeType[] ISpeciesGroupDefinitionWithDetailsType.StemCode {
            get => StemCode;
            set => StemCode = value as StemCodeType[];
        }

        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemCodeType : object, IStemCodeType, System.ComponentModel.INotifyPropertyChanged {
        
        private bool modificationRestrictedField;
        
        private string valueField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemDiametersType : object, V2p1.IStemDiametersType, IStemDiametersType, System.ComponentModel.INotifyPropertyChanged {
        
        private string diameterMeasuredStartHeightField;
        
        private string diameterMeasuredEndHeightField;
        
        private DiameterValueType[] diameterValueField;
        
        private DiameterCategoryType diameterCategoryField;

        IDiameterValueType[] V2p1.IStemDiametersType.DiameterValue {
            get => DiameterValue;
            set => DiameterValue = value as DiameterValueType[];
        }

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
    public class StemGradeType : object, IStemGradeType, System.ComponentModel.INotifyPropertyChanged {
        
        private GradeValueType gradeValueField;

        IGradeValueType IStemGradeType.GradeValue {
            get => GradeValue;
            set => GradeValue = value as GradeValueType;
        }

        public static StemGradeType GetDefault() {
            return new StemGradeType {
                GradeValue = new GradeValueType {
                    gradeStartPosition = "0", 
                    Value = "0"
                }
            };
        }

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
    public class StemTypeDefinitionType : object, IStemTypeDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionMachineType))]
    public class SubObjectDefinitionType : V2p1.ISubObjectDefinitionType, ISubObjectDefinitionType, System.ComponentModel.INotifyPropertyChanged {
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
            get => LoggingForm;
            set => LoggingForm = value as LoggingFormType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        V2p1.IUserIDType V2p1.IHasSubObjectUserID.SubObjectUserID {
            get => SubObjectUserID;
            set => SubObjectUserID = value as UserIDType;
        }

        V2p1.IRealEstateIDObjectType V2p1.IHasRealEstateIDSubObject.RealEstateIDSubObject {
            get => RealEstateIDSubObject;
            set => RealEstateIDSubObject = value as RealEstateIDObjectType;
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SubObjectDefinitionMachineType : SubObjectDefinitionType, V2p1.ISubObjectDefinitionMachineType, ISubObjectDefinitionMachineType {
        V2p1.IRealEstateIDObjectType V2p1.ISubObjectDefinitionMachineType.RealEstateIDSubObject { get => RealEstateIDSubObject; set => RealEstateIDSubObject = value as RealEstateIDObjectType; }
        V2p1.IUserIDType V2p1.ISubObjectDefinitionMachineType.SubObjectUserID { get => SubObjectUserID; set => SubObjectUserID = value as UserIDType; }

        
        private string subObjectKeyField;
        
        /// <remarks/>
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
}
