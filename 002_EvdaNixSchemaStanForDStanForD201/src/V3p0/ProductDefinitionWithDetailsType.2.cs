namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductDefinitionWithDetailsType : ProductDefinitionWithCommonDetailsType {
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;
        
        private bool manualFreeBuckField;
        
        private bool topLogFreeBuckField;
        
        private ProductConditionType productConditionField;
        
        private CuttingWindowDefinitionType cuttingWindowDefinitionField;
        
        private PermittedGradesDefinitionType permittedGradesDefinitionField;
        
        private LengthDistributionDefinitionType lengthDistributionDefinitionField;
        
        private LimitationDefinitionType limitationDefinitionField;
        
        private ProductMatrixType productMatrixesField;
        
        private string longLogButtHeightField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ProductCreationDate {
            get {
                return this.productCreationDateField;
            }
            set {
                this.productCreationDateField = value;
                this.RaisePropertyChanged("ProductCreationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductCreationDateSpecified {
            get {
                return this.productCreationDateFieldSpecified;
            }
            set {
                this.productCreationDateFieldSpecified = value;
                this.RaisePropertyChanged("ProductCreationDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ManualFreeBuck {
            get {
                return this.manualFreeBuckField;
            }
            set {
                this.manualFreeBuckField = value;
                this.RaisePropertyChanged("ManualFreeBuck");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool TopLogFreeBuck {
            get {
                return this.topLogFreeBuckField;
            }
            set {
                this.topLogFreeBuckField = value;
                this.RaisePropertyChanged("TopLogFreeBuck");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ProductConditionType ProductCondition {
            get {
                return this.productConditionField;
            }
            set {
                this.productConditionField = value;
                this.RaisePropertyChanged("ProductCondition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CuttingWindowDefinitionType CuttingWindowDefinition {
            get {
                return this.cuttingWindowDefinitionField;
            }
            set {
                this.cuttingWindowDefinitionField = value;
                this.RaisePropertyChanged("CuttingWindowDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PermittedGradesDefinitionType PermittedGradesDefinition {
            get {
                return this.permittedGradesDefinitionField;
            }
            set {
                this.permittedGradesDefinitionField = value;
                this.RaisePropertyChanged("PermittedGradesDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LengthDistributionDefinitionType LengthDistributionDefinition {
            get {
                return this.lengthDistributionDefinitionField;
            }
            set {
                this.lengthDistributionDefinitionField = value;
                this.RaisePropertyChanged("LengthDistributionDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LimitationDefinitionType LimitationDefinition {
            get {
                return this.limitationDefinitionField;
            }
            set {
                this.limitationDefinitionField = value;
                this.RaisePropertyChanged("LimitationDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ProductMatrixType ProductMatrixes {
            get {
                return this.productMatrixesField;
            }
            set {
                this.productMatrixesField = value;
                this.RaisePropertyChanged("ProductMatrixes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=9)]
        public string LongLogButtHeight {
            get {
                return this.longLogButtHeightField;
            }
            set {
                this.longLogButtHeightField = value;
                this.RaisePropertyChanged("LongLogButtHeight");
            }
        }
    }
}
