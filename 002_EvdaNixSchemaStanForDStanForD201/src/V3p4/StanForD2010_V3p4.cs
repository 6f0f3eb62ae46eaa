namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineTotalHarvestedProductionType : MachineWithHeadType {
        
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineTotalHarvestedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private TotalType[] totalField;
        
        private DataTableGroupTotalHarvestedProductionType[] userDefinedDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Total", Order=3)]
        public TotalType[] Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupTotalHarvestedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpeciesGroupDefinitionWithDetailsAndKeyType : SpeciesGroupDefinitionWithDetailsType {
        
        private string speciesGroupKeyField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndKeyType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpeciesGroupDefinitionWithDetailsType : CommonSpeciesGroupDefinitionType {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodeType[] stemCodeField;
        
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
}
