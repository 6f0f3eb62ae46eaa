namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductDefinitionWithDetailsType : ProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, IProductDefinitionWithCommonDetailsType, IProductDefinitionWithDetailsType {
        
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
                return this.productCreationDateField;
            }
            set {
                this.productCreationDateField = value;
                this.RaisePropertyChanged("ProductCreationDate");
            }
        }
        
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
            get {
                return Transform.To(this.ProductCondition);
            }
            set { this.ProductCondition = Transform.To(value); }
        }
        
        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition { 
            get {
                return this.CuttingWindowDefinition;
            }
            set { this.CuttingWindowDefinition = value as CuttingWindowDefinitionType; }
        }
        
        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition { 
            get {
                return this.PermittedGradesDefinition;
            }
            set { this.PermittedGradesDefinition = value as PermittedGradesDefinitionType; }
        }
        
        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition { 
            get {
                return this.LengthDistributionDefinition;
            }
            set { this.LengthDistributionDefinition = value as LengthDistributionDefinitionType; }
        }
        
        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition { 
            get {
                return this.LimitationDefinition;
            }
            set { this.LimitationDefinition = value as LimitationDefinitionType; }
        }
        
        IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes { 
            get {
                return this.ProductMatrixes;
            }
            set { this.ProductMatrixes = value as ProductMatrixType; }
        }
    }
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductMatrixItemType : IProductMatrixItemType, System.ComponentModel.INotifyPropertyChanged {
        
        private string priceField;
        
        private string distributionField;
        
        private string limitationField;
        
        private BuckingCriteriaType buckingCriteriaField;
        
        private bool buckingCriteriaFieldSpecified;
        
        private LogColorMarkingType logColorMarkingField;
        
        private string diameterClassLowerLimitField;
        
        private string lengthClassLowerLimitField;
        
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

        IBuckingCriteriaType IProductMatrixItemType.BuckingCriteria {
            get { return Transform.To(this.BuckingCriteria); }
            set { this.BuckingCriteria = Transform.To(value); }
        }

        ILogColorMarkingType IProductMatrixItemType.LogColorMarking {
            get { return this.LogColorMarking; }
            set { this.LogColorMarking = value as LogColorMarkingType; }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductMatrixType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductMatrixType, IProductMatrixType, System.ComponentModel.INotifyPropertyChanged {
        
        private ProductMatrixItemType[] productMatrixItemField;
        
        private bool modificationRestrictedPriceField;
        
        private bool modificationRestrictedDistributionField;
        
        private bool modificationRestrictedLimitationField;
        
        private bool modificationRestrictedBuckingCriteriaField;
        
        private bool modificationRestrictedLogColorMarkingField;
        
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

        IProductMatrixItemType[] IProductMatrixType.ProductMatrixItem {
            get { return this.ProductMatrixItem; }
            set { this.ProductMatrixItem = value as ProductMatrixItemType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as ProductMatrixItemType)); }
        }
        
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
    }
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class RealEstateIDObjectType : IRealEstateIDObjectType, System.ComponentModel.INotifyPropertyChanged, V2p1.IRealEstateIDObjectType {
        
        private AgencyType agencyField;
        
        private bool agencyFieldSpecified;
        
        private string valueField;

        IAgencyType IRealEstateIDObjectType.agency {
            get { return Transform.To(this.agency); }
            set { this.agency = Transform.To(value); }
        }
        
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
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ReferenceDiameterType : IReferenceDiameterType, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceDiameterHeightField;
        
        private string valueField;
        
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
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class RowType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRowType, IRowType, System.ComponentModel.INotifyPropertyChanged {
        
        private string operatorKeyField;
        
        private ModificationDateType modificationDateField;
        
        private CoordinatesType coordinatesField;
        
        private ColumnDataType[] columnDataField;
        
        private string rowIDField;
        
        private string rowOrderField;
        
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

        IModificationDateType IRowType.ModificationDate {
            get { return this.ModificationDate; }
            set { this.ModificationDate = value as ModificationDateType; }
        }

        ICoordinatesType IRowType.Coordinates {
            get { return this.Coordinates; }
            set { this.Coordinates = value as CoordinatesType; }
        }

        IColumnDataType[] IRowType.ColumnData {
            get { return this.ColumnData; }
            set { this.ColumnData = value as ColumnDataType[] ?? (value == null ? null : System.Array.ConvertAll(value, item => item as ColumnDataType)); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ScaleDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IScaleDefinitionType, IScaleDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleKeyField;
        
        private string scaleIDField;
        
        private string scaleModelField;
        
        private ScaleCategoryType scaleCategoryField;
        
        private string scaleApplicationVersionField;
        
        private string scaleCertificateField;
        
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
        
        IScaleCategoryType IScaleDefinitionType.ScaleCategory {
            get { return Transform.To(this.ScaleCategory); }
            set { this.ScaleCategory = Transform.To(value); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class Skogforsk2004ScotsPineType : ISkogforsk2004ScotsPineType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal latitudeField;
        
        private bool latitudeFieldSpecified;

        private static Skogforsk2004ScotsPineType _Empty = new Skogforsk2004ScotsPineType();

        public static Skogforsk2004ScotsPineType Empty()
        {
            return _Empty;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("LatitudeSpecified");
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
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SoundKnotFunctionType : ISoundKnotFunctionType, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal constantAField;
        
        private decimal factorBField;
        
        private decimal factorCField;
        
        private decimal toleranceDField;
        
        private string soundKnotFunctionGradeField;
        
        private string[] gradeIncludedField;
        
        private bool modificationRestrictedField;
        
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
}
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionWithDetailsAndKeyType : SpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType, ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, IHasSpeciesGroupKey {
        V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }

        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

        StanForD2010.IUserIDType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }

        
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
}
