namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionForwardingDeliveryInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithCommonDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public abstract partial class CommonProductDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productNameField;
        
        private ModificationDateType modificationDateField;
        
        private InfoType productInfoField;
        
        private VersionType productVersionField;
        
        private ContactInformationType productBuyerField;
        
        private string productClassField;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ContactInformationType[] productDestinationField;
        
        private string productGroupNameField;
        
        private string stemTypeCodeField;
        
        private ExtensionType extensionField;
        
        private string productPresentationOrderField;
        
        private string productDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoType ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionType ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ContactInformationType ProductBuyer {
            get {
                return this.productBuyerField;
            }
            set {
                this.productBuyerField = value;
                this.RaisePropertyChanged("ProductBuyer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ProductClass {
            get {
                return this.productClassField;
            }
            set {
                this.productClassField = value;
                this.RaisePropertyChanged("ProductClass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute("ProductDestination", Order=7)]
        public ContactInformationType[] ProductDestination {
            get {
                return this.productDestinationField;
            }
            set {
                this.productDestinationField = value;
                this.RaisePropertyChanged("ProductDestination");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=11)]
        public string ProductPresentationOrder {
            get {
                return this.productPresentationOrderField;
            }
            set {
                this.productPresentationOrderField = value;
                this.RaisePropertyChanged("ProductPresentationOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ProductDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
                this.RaisePropertyChanged("ProductDescription");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public partial class CuttingWindowDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lowerLengthLimitField;
        
        private string upperLengthLimitField;
        
        private bool modificationRestrictedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string LowerLengthLimit {
            get {
                return this.lowerLengthLimitField;
            }
            set {
                this.lowerLengthLimitField = value;
                this.RaisePropertyChanged("LowerLengthLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string UpperLengthLimit {
            get {
                return this.upperLengthLimitField;
            }
            set {
                this.upperLengthLimitField = value;
                this.RaisePropertyChanged("UpperLengthLimit");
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public partial class PermittedGradesDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] permittedGradeNumberField;
        
        private string gradeToleranceTopField;
        
        private string gradeToleranceButtField;
        
        private bool modificationRestrictedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PermittedGradeNumber", DataType="positiveInteger", Order=0)]
        public string[] PermittedGradeNumber {
            get {
                return this.permittedGradeNumberField;
            }
            set {
                this.permittedGradeNumberField = value;
                this.RaisePropertyChanged("PermittedGradeNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string GradeToleranceTop {
            get {
                return this.gradeToleranceTopField;
            }
            set {
                this.gradeToleranceTopField = value;
                this.RaisePropertyChanged("GradeToleranceTop");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string GradeToleranceButt {
            get {
                return this.gradeToleranceButtField;
            }
            set {
                this.gradeToleranceButtField = value;
                this.RaisePropertyChanged("GradeToleranceButt");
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public partial class LengthDistributionDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool distributionAllowedField;
        
        private DistributionCategoryType distributionCategoryField;
        
        private decimal mAXDeviationField;
        
        private bool distributionWithinProductField;
        
        private bool modificationRestrictedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool DistributionAllowed {
            get {
                return this.distributionAllowedField;
            }
            set {
                this.distributionAllowedField = value;
                this.RaisePropertyChanged("DistributionAllowed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DistributionCategoryType DistributionCategory {
            get {
                return this.distributionCategoryField;
            }
            set {
                this.distributionCategoryField = value;
                this.RaisePropertyChanged("DistributionCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal MAXDeviation {
            get {
                return this.mAXDeviationField;
            }
            set {
                this.mAXDeviationField = value;
                this.RaisePropertyChanged("MAXDeviation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool DistributionWithinProduct {
            get {
                return this.distributionWithinProductField;
            }
            set {
                this.distributionWithinProductField = value;
                this.RaisePropertyChanged("DistributionWithinProduct");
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public partial class LimitationDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LimitationCategoryType limitationCategoryField;
        
        private LimitationResultType limitationResultField;
        
        private bool modificationRestrictedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LimitationCategoryType LimitationCategory {
            get {
                return this.limitationCategoryField;
            }
            set {
                this.limitationCategoryField = value;
                this.RaisePropertyChanged("LimitationCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LimitationResultType LimitationResult {
            get {
                return this.limitationResultField;
            }
            set {
                this.limitationResultField = value;
                this.RaisePropertyChanged("LimitationResult");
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public partial class ProductMatrixType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProductMatrixItemType[] productMatrixItemField;
        
        private bool modificationRestrictedPriceField;
        
        private bool modificationRestrictedDistributionField;
        
        private bool modificationRestrictedLimitationField;
        
        private bool modificationRestrictedBuckingCriteriaField;
        
        private bool modificationRestrictedLogColorMarkingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductMatrixItem", Order=0)]
        public ProductMatrixItemType[] ProductMatrixItem {
            get {
                return this.productMatrixItemField;
            }
            set {
                this.productMatrixItemField = value;
                this.RaisePropertyChanged("ProductMatrixItem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedPrice {
            get {
                return this.modificationRestrictedPriceField;
            }
            set {
                this.modificationRestrictedPriceField = value;
                this.RaisePropertyChanged("modificationRestrictedPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedDistribution {
            get {
                return this.modificationRestrictedDistributionField;
            }
            set {
                this.modificationRestrictedDistributionField = value;
                this.RaisePropertyChanged("modificationRestrictedDistribution");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedLimitation {
            get {
                return this.modificationRestrictedLimitationField;
            }
            set {
                this.modificationRestrictedLimitationField = value;
                this.RaisePropertyChanged("modificationRestrictedLimitation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedBuckingCriteria {
            get {
                return this.modificationRestrictedBuckingCriteriaField;
            }
            set {
                this.modificationRestrictedBuckingCriteriaField = value;
                this.RaisePropertyChanged("modificationRestrictedBuckingCriteria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestrictedLogColorMarking {
            get {
                return this.modificationRestrictedLogColorMarkingField;
            }
            set {
                this.modificationRestrictedLogColorMarkingField = value;
                this.RaisePropertyChanged("modificationRestrictedLogColorMarking");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public partial class ProductMatrixItemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string priceField;
        
        private string distributionField;
        
        private string limitationField;
        
        private BuckingCriteriaType buckingCriteriaField;
        
        private bool buckingCriteriaFieldSpecified;
        
        private LogColorMarkingType logColorMarkingField;
        
        private string diameterClassLowerLimitField;
        
        private string lengthClassLowerLimitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string Distribution {
            get {
                return this.distributionField;
            }
            set {
                this.distributionField = value;
                this.RaisePropertyChanged("Distribution");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string Limitation {
            get {
                return this.limitationField;
            }
            set {
                this.limitationField = value;
                this.RaisePropertyChanged("Limitation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BuckingCriteriaType BuckingCriteria {
            get {
                return this.buckingCriteriaField;
            }
            set {
                this.buckingCriteriaField = value;
                this.RaisePropertyChanged("BuckingCriteria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuckingCriteriaSpecified {
            get {
                return this.buckingCriteriaFieldSpecified;
            }
            set {
                this.buckingCriteriaFieldSpecified = value;
                this.RaisePropertyChanged("BuckingCriteriaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LogColorMarkingType LogColorMarking {
            get {
                return this.logColorMarkingField;
            }
            set {
                this.logColorMarkingField = value;
                this.RaisePropertyChanged("LogColorMarking");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string diameterClassLowerLimit {
            get {
                return this.diameterClassLowerLimitField;
            }
            set {
                this.diameterClassLowerLimitField = value;
                this.RaisePropertyChanged("diameterClassLowerLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string lengthClassLowerLimit {
            get {
                return this.lengthClassLowerLimitField;
            }
            set {
                this.lengthClassLowerLimitField = value;
                this.RaisePropertyChanged("lengthClassLowerLimit");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public partial class LogColorMarkingType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool color1Field;
        
        private bool color2Field;
        
        private bool color3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Color1 {
            get {
                return this.color1Field;
            }
            set {
                this.color1Field = value;
                this.RaisePropertyChanged("Color1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Color2 {
            get {
                return this.color2Field;
            }
            set {
                this.color2Field = value;
                this.RaisePropertyChanged("Color2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Color3 {
            get {
                return this.color3Field;
            }
            set {
                this.color3Field = value;
                this.RaisePropertyChanged("Color3");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
