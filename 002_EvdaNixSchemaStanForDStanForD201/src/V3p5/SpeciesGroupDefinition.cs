namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndKeyType))]
    public partial class SpeciesGroupDefinitionWithDetailsType : CommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType, ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodeType[] stemCodeField;

        IDBHHeightType ISpeciesGroupDefinitionWithDetailsType.DBHHeight { get => DBHHeight; set => DBHHeight = value as DBHHeightType; }
        IGradesType ISpeciesGroupDefinitionWithDetailsType.Grades { get => Grades; set => Grades = value as GradesType; }
        IBarkFunctionType EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }
        ISoundKnotFunctionType ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = value as SoundKnotFunctionType; }
        IButtEndProfileExtrapolationType ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }
        IEstonianVolumeParametersType ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = value as EstonianVolumeParametersType; }
        V3p0.IStemCodeType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }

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
    public partial class SpeciesGroupDefinitionWithDetailsAndKeyType : SpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType, ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, IHasSpeciesGroupKey {
        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }
        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }
        V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }
        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }
        StanForD2010.IUserIDType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }
        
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
}
