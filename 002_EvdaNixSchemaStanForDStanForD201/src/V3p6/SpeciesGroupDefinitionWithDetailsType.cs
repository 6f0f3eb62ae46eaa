#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndKeyType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionWithDetailsType : CommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID {
        
        private DBHHeightType dBHHeightField;

        private GradesType gradesField;

        private BarkFunctionType barkFunctionField;

        private SoundKnotFunctionType soundKnotFunctionField;

        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;

        private EstonianVolumeParametersType estonianVolumeParametersField;

        private StemCodeType[] stemCodeField;

        private string buttLogMAXStartHeightField;

        IDBHHeightType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.DBHHeight {
            get {
                return this.DBHHeight;
            }
            set {
                this.DBHHeight = value as DBHHeightType;
            }
        }

        IGradesType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.Grades {
            get {
                return this.Grades;
            }
            set {
                this.Grades = value as GradesType;
            }
        }

        IBarkFunctionType EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase.BarkFunction {
            get {
                return this.BarkFunction;
            }
            set {
                this.BarkFunction = value as BarkFunctionType;
            }
        }

        ISoundKnotFunctionType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction {
            get {
                return this.SoundKnotFunction;
            }
            set {
                this.SoundKnotFunction = value as SoundKnotFunctionType;
            }
        }

        IButtEndProfileExtrapolationType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation {
            get {
                return this.ButtEndProfileExtrapolation;
            }
            set {
                this.ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType;
            }
        }

        IEstonianVolumeParametersType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters {
            get {
                return this.EstonianVolumeParameters;
            }
            set {
                this.EstonianVolumeParameters = value as EstonianVolumeParametersType;
            }
        }

        V3p0.IStemCodeType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType.StemCode {
            get {
                return this.StemCode;
            }
            set {
                this.StemCode = value as StemCodeType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as StemCodeType));
            }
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=7)]
        public string ButtLogMAXStartHeight {
            get {
                return this.buttLogMAXStartHeightField;
            }
            set {
                this.buttLogMAXStartHeightField = value;
                this.RaisePropertyChanged("ButtLogMAXStartHeight");
            }
        }
    }
}
