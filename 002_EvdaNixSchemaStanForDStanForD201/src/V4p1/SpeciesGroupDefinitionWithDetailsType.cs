namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndBarkFunctionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionWithDetailsType : CommonSpeciesGroupDefinitionType {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodesType stemCodesField;
        
        private string buttLogMAXStartHeightField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public StemCodesType StemCodes {
            get {
                return this.stemCodesField;
            }
            set {
                this.stemCodesField = value;
                this.RaisePropertyChanged("StemCodes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=6)]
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
