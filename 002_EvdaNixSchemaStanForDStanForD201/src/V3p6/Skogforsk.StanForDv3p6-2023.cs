namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class PermittedGradesDefinitionType : IPermittedGradesDefinitionType, System.ComponentModel.INotifyPropertyChanged {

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
    public class PriceDefinitionType : IPriceDefinitionType, System.ComponentModel.INotifyPropertyChanged {

        private VolumeDiameterAdjustmentType volumeDiameterAdjustmentField;

        private VolumeDiameterCategoryBaseType volumeDiameterCategoryField;

        private VolumeLengthCategoryType volumeLengthCategoryField;

        private bool volumeUnderBarkField;

        private bool modificationRestrictedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VolumeDiameterAdjustmentType VolumeDiameterAdjustment {
            get {
                return this.volumeDiameterAdjustmentField;
            }
            set {
                this.volumeDiameterAdjustmentField = value;
                this.RaisePropertyChanged("VolumeDiameterAdjustment");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VolumeDiameterCategoryBaseType VolumeDiameterCategory {
            get {
                return this.volumeDiameterCategoryField;
            }
            set {
                this.volumeDiameterCategoryField = value;
                this.RaisePropertyChanged("VolumeDiameterCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VolumeLengthCategoryType VolumeLengthCategory {
            get {
                return this.volumeLengthCategoryField;
            }
            set {
                this.volumeLengthCategoryField = value;
                this.RaisePropertyChanged("VolumeLengthCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool VolumeUnderBark {
            get {
                return this.volumeUnderBarkField;
            }
            set {
                this.volumeUnderBarkField = value;
                this.RaisePropertyChanged("VolumeUnderBark");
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

        IVolumeDiameterAdjustmentType IPriceDefinitionType.VolumeDiameterAdjustment {
            get => Transform.To(VolumeDiameterAdjustment);
            set => VolumeDiameterAdjustment = Transform.To(value);
        }

        IVolumeDiameterCategoryBaseType IPriceDefinitionType.VolumeDiameterCategory {
            get => VolumeDiameterCategory;
            set => VolumeDiameterCategory = value as VolumeDiameterCategoryBaseType;
        }

        IVolumeLengthCategoryType IPriceDefinitionType.VolumeLengthCategory {
            get => Transform.To(VolumeLengthCategory);
            set => VolumeLengthCategory = Transform.To(value);
        }

        public static PriceDefinitionType GetDefault() => new PriceDefinitionType() { VolumeDiameterCategory = VolumeDiameterCategoryBaseType.GetDefault() };
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public class ProductDefinitionWithCommonDetailsType : CommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithCommonDetailsType, IProductDefinitionWithCommonDetailsType {

        private DiameterDefinitionType diameterDefinitionField;

        private LengthDefinitionType lengthDefinitionField;

        private PriceDefinitionType priceDefinitionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DiameterDefinitionType DiameterDefinition {
            get {
                return this.diameterDefinitionField;
            }
            set {
                this.diameterDefinitionField = value;
                this.RaisePropertyChanged("DiameterDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LengthDefinitionType LengthDefinition {
            get {
                return this.lengthDefinitionField;
            }
            set {
                this.lengthDefinitionField = value;
                this.RaisePropertyChanged("LengthDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PriceDefinitionType PriceDefinition {
            get {
                return this.priceDefinitionField;
            }
            set {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }
        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition {
            get => DiameterDefinition;
            set => DiameterDefinition = value as DiameterDefinitionType;
        }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition {
            get => LengthDefinition;
            set => LengthDefinition = value as LengthDefinitionType;
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition {
            get => PriceDefinition;
            set => PriceDefinition = value as PriceDefinitionType;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public class ProductDefinitionWithDetailsType : ProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithDetailsType, IProductDefinitionWithDetailsType {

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
        IProductConditionType IProductDefinitionWithDetailsType.ProductCondition {
            get => Transform.To(ProductCondition);
            set => ProductCondition = Transform.To(value);
        }

        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition {
            get => CuttingWindowDefinition;
            set => CuttingWindowDefinition = value as CuttingWindowDefinitionType;
        }

        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition {
            get => PermittedGradesDefinition;
            set => PermittedGradesDefinition = value as PermittedGradesDefinitionType;
        }

        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition {
            get => LengthDistributionDefinition;
            set => LengthDistributionDefinition = value as LengthDistributionDefinitionType;
        }

        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition {
            get => LimitationDefinition;
            set => LimitationDefinition = value as LimitationDefinitionType;
        }

        IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes {
            get => ProductMatrixes;
            set => ProductMatrixes = value as ProductMatrixType;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductMatrixItemType : IProductMatrixItemType, System.ComponentModel.INotifyPropertyChanged {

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IBuckingCriteriaType IProductMatrixItemType.BuckingCriteria {
            get => Transform.To(BuckingCriteria);
            set => BuckingCriteria = Transform.To(value);
        }

        ILogColorMarkingType IProductMatrixItemType.LogColorMarking {
            get => LogColorMarking;
            set => LogColorMarking = value as LogColorMarkingType;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductMatrixType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductMatrixType, IProductMatrixType, System.ComponentModel.INotifyPropertyChanged {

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IProductMatrixItemType[] IProductMatrixType.ProductMatrixItem {
            get => ProductMatrixItem;
            set => ProductMatrixItem = value as ProductMatrixItemType[];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class RealEstateIDObjectType : IRealEstateIDObjectType, System.ComponentModel.INotifyPropertyChanged, V2p1.IRealEstateIDObjectType {

        private AgencyType agencyField;

        private bool agencyFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AgencyType agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
                this.RaisePropertyChanged("agency");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool agencySpecified {
            get {
                return this.agencyFieldSpecified;
            }
            set {
                this.agencyFieldSpecified = value;
                this.RaisePropertyChanged("agencySpecified");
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
        IAgencyType IRealEstateIDObjectType.agency {
            get => Transform.To(agency);
            set => agency = Transform.To(value);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ReferenceDiameterType : IReferenceDiameterType, System.ComponentModel.INotifyPropertyChanged {

        private string referenceDiameterHeightField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string referenceDiameterHeight {
            get {
                return this.referenceDiameterHeightField;
            }
            set {
                this.referenceDiameterHeightField = value;
                this.RaisePropertyChanged("referenceDiameterHeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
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
    public class RowType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRowType, IRowType, System.ComponentModel.INotifyPropertyChanged {

        private string operatorKeyField;

        private ModificationDateType modificationDateField;

        private CoordinatesType coordinatesField;

        private ColumnDataType[] columnDataField;

        private string rowIDField;

        private string rowOrderField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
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
        public CoordinatesType Coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
                this.RaisePropertyChanged("Coordinates");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ColumnData", Order=3)]
        public ColumnDataType[] ColumnData {
            get {
                return this.columnDataField;
            }
            set {
                this.columnDataField = value;
                this.RaisePropertyChanged("ColumnData");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rowID {
            get {
                return this.rowIDField;
            }
            set {
                this.rowIDField = value;
                this.RaisePropertyChanged("rowID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string rowOrder {
            get {
                return this.rowOrderField;
            }
            set {
                this.rowOrderField = value;
                this.RaisePropertyChanged("rowOrder");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        IModificationDateType IRowType.ModificationDate {
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }

        ICoordinatesType IRowType.Coordinates {
            get => Coordinates;
            set => Coordinates = value as CoordinatesType;
        }

        IColumnDataType[] IRowType.ColumnData {
            get => ColumnData;
            set => ColumnData = value as ColumnDataType[];
        }
    }

    /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
        IScaleCategoryType IScaleDefinitionType.ScaleCategory {
            get => Transform.To(ScaleCategory);
            set => ScaleCategory = Transform.To(value);
        }
    }
}
