namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionWithKeyType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodesType stemCodesField;
        
        private ulong speciesGroupKeyField;
        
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
        public BarkFunctionWithKeyType BarkFunction {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public StemCodesType StemCodes {
            get {
                return this.stemCodesField;
            }
            set {
                this.stemCodesField = value;
                this.RaisePropertyChanged("StemCodes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ulong SpeciesGroupKey {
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
