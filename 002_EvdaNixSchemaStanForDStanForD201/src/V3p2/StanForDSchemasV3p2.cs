namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType : CommonProductDefinitionType {
        
        private UserIDType speciesGroupUserIDField;
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID {
            get {
                return speciesGroupUserIDField;
            }
            set {
                speciesGroupUserIDField = value;
                RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ProductCreationDate {
            get {
                return productCreationDateField;
            }
            set {
                productCreationDateField = value;
                RaisePropertyChanged("ProductCreationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductCreationDateSpecified {
            get {
                return productCreationDateFieldSpecified;
            }
            set {
                productCreationDateFieldSpecified = value;
                RaisePropertyChanged("ProductCreationDateSpecified");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineForwardedProductionType : CommonProductDefinitionType {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return productUserIDField;
            }
            set {
                productUserIDField = value;
                RaisePropertyChanged("ProductUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return speciesGroupKeyField;
            }
            set {
                speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineHarvestingQualityControlType : ProductDefinitionWithCommonDetailsType {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return productUserIDField;
            }
            set {
                productUserIDField = value;
                RaisePropertyChanged("ProductUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return speciesGroupKeyField;
            }
            set {
                speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public class ProductDefinitionWithDetailsType : ProductDefinitionWithCommonDetailsType {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ProductCreationDate {
            get {
                return productCreationDateField;
            }
            set {
                productCreationDateField = value;
                RaisePropertyChanged("ProductCreationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductCreationDateSpecified {
            get {
                return productCreationDateFieldSpecified;
            }
            set {
                productCreationDateFieldSpecified = value;
                RaisePropertyChanged("ProductCreationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ManualFreeBuck {
            get {
                return manualFreeBuckField;
            }
            set {
                manualFreeBuckField = value;
                RaisePropertyChanged("ManualFreeBuck");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool TopLogFreeBuck {
            get {
                return topLogFreeBuckField;
            }
            set {
                topLogFreeBuckField = value;
                RaisePropertyChanged("TopLogFreeBuck");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ProductConditionType ProductCondition {
            get {
                return productConditionField;
            }
            set {
                productConditionField = value;
                RaisePropertyChanged("ProductCondition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CuttingWindowDefinitionType CuttingWindowDefinition {
            get {
                return cuttingWindowDefinitionField;
            }
            set {
                cuttingWindowDefinitionField = value;
                RaisePropertyChanged("CuttingWindowDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PermittedGradesDefinitionType PermittedGradesDefinition {
            get {
                return permittedGradesDefinitionField;
            }
            set {
                permittedGradesDefinitionField = value;
                RaisePropertyChanged("PermittedGradesDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LengthDistributionDefinitionType LengthDistributionDefinition {
            get {
                return lengthDistributionDefinitionField;
            }
            set {
                lengthDistributionDefinitionField = value;
                RaisePropertyChanged("LengthDistributionDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LimitationDefinitionType LimitationDefinition {
            get {
                return limitationDefinitionField;
            }
            set {
                limitationDefinitionField = value;
                RaisePropertyChanged("LimitationDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ProductMatrixType ProductMatrixes {
            get {
                return productMatrixesField;
            }
            set {
                productMatrixesField = value;
                RaisePropertyChanged("ProductMatrixes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=9)]
        public string LongLogButtHeight {
            get {
                return longLogButtHeightField;
            }
            set {
                longLogButtHeightField = value;
                RaisePropertyChanged("LongLogButtHeight");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionProductInstructionType : ProductDefinitionWithDetailsType {
        
        private UserIDType speciesGroupUserIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID {
            get {
                return speciesGroupUserIDField;
            }
            set {
                speciesGroupUserIDField = value;
                RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineHarvestedProductionType : ProductDefinitionWithDetailsType {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return productUserIDField;
            }
            set {
                productUserIDField = value;
                RaisePropertyChanged("ProductUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return speciesGroupKeyField;
            }
            set {
                speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
