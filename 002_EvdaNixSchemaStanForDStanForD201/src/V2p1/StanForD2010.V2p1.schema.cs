namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ReportIntervalType : IReportIntervalType, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime reportStartTimeField;
        
        private System.DateTime reportEndTimeField;
        
        private ReportFilterCategoryType reportFilterCategoryField;
        
        private bool reportFilterCategoryFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ReportStartTime {
            get {
                return this.reportStartTimeField;
            }
            set {
                this.reportStartTimeField = value;
                this.RaisePropertyChanged("ReportStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ReportEndTime {
            get {
                return this.reportEndTimeField;
            }
            set {
                this.reportEndTimeField = value;
                this.RaisePropertyChanged("ReportEndTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReportFilterCategoryType ReportFilterCategory {
            get {
                return this.reportFilterCategoryField;
            }
            set {
                this.reportFilterCategoryField = value;
                this.RaisePropertyChanged("ReportFilterCategory");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportFilterCategorySpecified {
            get {
                return this.reportFilterCategoryFieldSpecified;
            }
            set {
                this.reportFilterCategoryFieldSpecified = value;
                this.RaisePropertyChanged("ReportFilterCategorySpecified");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        IReportFilterCategoryType IReportIntervalType.ReportFilterCategory {
            get => Transform.To(ReportFilterCategory);
            set => ReportFilterCategory = Transform.To(value);
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualShortDownTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyShortDownTimesType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ShortDownTimeType : IShortDownTimeType, StanForD2010.IShortDownTimeType, StanForD2010.IHasOperatorKey, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, System.ComponentModel.INotifyPropertyChanged {
        
        private string operatorKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;

        public ShortDownTimeType() {
        }

        public ShortDownTimeType(IShortDownTimeType x) {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
        }

        public ShortDownTimeType(StanForD2010.V3p2.IShortDownTimeType x) {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
        }

        public ShortDownTimeType(StanForD2010.V4p0.IShortDownTimeType x) {
            OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey);
            ObjectKey = x.ObjectKeySpecified ? StanForD2010.Transform.ToStr(x.ObjectKey) : null;
            SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null;
        }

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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SparePartsType : ISparePartsType, System.ComponentModel.INotifyPropertyChanged {
        
        private string sparePartIdentityField;

        private string sparePartDescriptionField;
        
        private string sparePartsNoOfItemsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SparePartIdentity {
            get {
                return this.sparePartIdentityField;
            }
            set {
                this.sparePartIdentityField = value;
                this.RaisePropertyChanged("SparePartIdentity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SparePartDescription {
            get {
                return this.sparePartDescriptionField;
            }
            set {
                this.sparePartDescriptionField = value;
                this.RaisePropertyChanged("SparePartDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SparePartsNoOfItems {
            get {
                return this.sparePartsNoOfItemsField;
            }
            set {
                this.sparePartsNoOfItemsField = value;
                this.RaisePropertyChanged("SparePartsNoOfItems");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class TotalForwardedVolumeType : ITotalForwardedVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private ForwardedVolumeCategoryType forwardedVolumeCategoryField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ForwardedVolumeCategoryType forwardedVolumeCategory {
            get {
                return this.forwardedVolumeCategoryField;
            }
            set {
                this.forwardedVolumeCategoryField = value;
                this.RaisePropertyChanged("forwardedVolumeCategory");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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

        IForwardedVolumeCategoryType ITotalForwardedVolumeType.forwardedVolumeCategory {
            get => Transform.To(forwardedVolumeCategory);
            set {
                forwardedVolumeCategory = Transform.To(value);
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class TotalVolumeOfHarvestedLogsType : ITotalVolumeOfHarvestedLogsType, System.ComponentModel.INotifyPropertyChanged {
        
        private HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategoryField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategory {
            get {
                return this.harvestedLogsVolumeCategoryField;
            }
            set {
                this.harvestedLogsVolumeCategoryField = value;
                this.RaisePropertyChanged("harvestedLogsVolumeCategory");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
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

        IHarvestedLogsVolumeCategoryType ITotalVolumeOfHarvestedLogsType.harvestedLogsVolumeCategory {
            get => Transform.To(harvestedLogsVolumeCategory);
            set {
                harvestedLogsVolumeCategory = Transform.To(value);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionProductInstructionType : CommonProductDefinitionProductInstructionType, IClassifiedProductDefinitionProductInstructionType, StanForD2010.IClassifiedProductDefinitionProductInstructionType, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, IHasExtension, StanForD2010.IHasProductInfo, StanForD2010.IHasProductVersion, StanForD2010.IHasSpeciesGroupUserID, IClassifiedProductDefinitionProductInstructionBase, IHasSpeciesGroupUserID, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, IHasProductPresentationOrder {
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;
        
        private bool manualFreeBuckField;
        
        private bool topLogFreeBuckField;
        
        private ProductConditionType productConditionField;
        
        private DiameterDefinitionType diameterDefinitionField;
        
        private LengthDefinitionType lengthDefinitionField;
        
        private CuttingWindowDefinitionType cuttingWindowDefinitionField;
        
        private PermittedGradesDefinitionType permittedGradesDefinitionField;
        
        private PriceDefinitionType priceDefinitionField;
        
        private LengthDistributionDefinitionType lengthDistributionDefinitionField;
        
        private LimitationDefinitionType limitationDefinitionField;
        
        private ProductMatrixType productMatrixesField;
        
        private string longLogButtHeightField;
        
        private string productPresentationOrderField;
        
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
        public DiameterDefinitionType DiameterDefinition {
            get {
                return this.diameterDefinitionField;
            }
            set {
                this.diameterDefinitionField = value;
                this.RaisePropertyChanged("DiameterDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LengthDefinitionType LengthDefinition {
            get {
                return this.lengthDefinitionField;
            }
            set {
                this.lengthDefinitionField = value;
                this.RaisePropertyChanged("LengthDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CuttingWindowDefinitionType CuttingWindowDefinition {
            get {
                return this.cuttingWindowDefinitionField;
            }
            set {
                this.cuttingWindowDefinitionField = value;
                this.RaisePropertyChanged("CuttingWindowDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PermittedGradesDefinitionType PermittedGradesDefinition {
            get {
                return this.permittedGradesDefinitionField;
            }
            set {
                this.permittedGradesDefinitionField = value;
                this.RaisePropertyChanged("PermittedGradesDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PriceDefinitionType PriceDefinition {
            get {
                return this.priceDefinitionField;
            }
            set {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LengthDistributionDefinitionType LengthDistributionDefinition {
            get {
                return this.lengthDistributionDefinitionField;
            }
            set {
                this.lengthDistributionDefinitionField = value;
                this.RaisePropertyChanged("LengthDistributionDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LimitationDefinitionType LimitationDefinition {
            get {
                return this.limitationDefinitionField;
            }
            set {
                this.limitationDefinitionField = value;
                this.RaisePropertyChanged("LimitationDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ProductMatrixType ProductMatrixes {
            get {
                return this.productMatrixesField;
            }
            set {
                this.productMatrixesField = value;
                this.RaisePropertyChanged("ProductMatrixes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=12)]
        public string LongLogButtHeight {
            get {
                return this.longLogButtHeightField;
            }
            set {
                this.longLogButtHeightField = value;
                this.RaisePropertyChanged("LongLogButtHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=13)]
        public string ProductPresentationOrder {
            get {
                return this.productPresentationOrderField;
            }
            set {
                this.productPresentationOrderField = value;
                this.RaisePropertyChanged("ProductPresentationOrder");
            }
        }

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition {
            get => DiameterDefinition;
            set => DiameterDefinition = value as DiameterDefinitionType;
        }

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition {
            get => LengthDefinition;
            set => LengthDefinition = value as LengthDefinitionType;
        }

        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition {
            get => CuttingWindowDefinition;
            set => CuttingWindowDefinition = value as CuttingWindowDefinitionType;
        }

        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition {
            get => PermittedGradesDefinition;
            set => PermittedGradesDefinition = value as PermittedGradesDefinitionType;
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition {
            get => PriceDefinition;
            set => PriceDefinition = value as PriceDefinitionType;
        }

        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition {
            get => LengthDistributionDefinition;
            set => LengthDistributionDefinition = value as LengthDistributionDefinitionType;
        }

        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition {
            get => LimitationDefinition;
            set => LimitationDefinition = value as LimitationDefinitionType;
        }

        StanForD2010.IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes {
            get => ProductMatrixes;
            set => ProductMatrixes = value as ProductMatrixType;
        }

        IProductConditionType IProductDefinitionWithDetailsType.ProductCondition {
            get => Transform.To(ProductCondition);
            set => ProductCondition = Transform.To(value);
        }

        IUserIDType IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get => SpeciesGroupUserID;
            set => SpeciesGroupUserID = value as UserIDType;
        }

        StanForD2010.ILoggingOrganisationType StanForD2010.ICommonProductDefinitionType.LoggingOrganisation {
            get => LoggingOrganisation;
            set => LoggingOrganisation = value as LoggingOrganisationType;
        }

        StanForD2010.IModificationDateType StanForD2010.IProductDefinitionItemType.ModificationDate {
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }

        StanForD2010.IContactInformationType StanForD2010.ICommonProductDefinitionType.ProductBuyer {
            get => ProductBuyer;
            set => ProductBuyer = value as ContactInformationType;
        }

        StanForD2010.IContactInformationType[] StanForD2010.ICommonProductDefinitionType.ProductDestination {
            get => ProductDestination;
            set => ProductDestination = value as ContactInformationType[];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ProductDefinitionProductInstructionType : IProductDefinitionProductInstructionType, StanForD2010.IProductDefinitionProductInstructionType, StanForD2010.IHasProductUserID, IHasProductUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType productUserIDField;
        
        private ClassifiedProductDefinitionProductInstructionType itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", Order=1)]
        public ClassifiedProductDefinitionProductInstructionType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        StanForD2010.IClassifiedProductDefinitionProductInstructionType StanForD2010.IProductDefinitionProductInstructionType.Item {
            get => Item;
            set => Item = value as ClassifiedProductDefinitionProductInstructionType;
        }

        IUserIDType IHasProductUserID.ProductUserID {
            get => ProductUserID;
            set => ProductUserID = value as UserIDType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class BarkFunctionSpeciesGroupInstructionType : BarkFunctionType, IBarkFunctionSpeciesGroupInstructionType, StanForD2010.IBarkFunctionType {
        public static BarkFunctionSpeciesGroupInstructionType GetDefault() => new BarkFunctionSpeciesGroupInstructionType {
            barkFunctionCategory = BarkFunctionCategoryType.None,
        };

        private bool modificationRestrictedField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ButtEndProfileExtrapolationSpeciesGroupInstructionType : ButtEndProfileExtrapolationType, StanForD2010.IButtEndProfileExtrapolationType {
        
        private bool modificationRestrictedField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesDefinitionType : ISpeciesDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string speciesNameField;
        
        private string speciesUserIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SpeciesName {
            get {
                return this.speciesNameField;
            }
            set {
                this.speciesNameField = value;
                this.RaisePropertyChanged("SpeciesName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SpeciesUserID {
            get {
                return this.speciesUserIDField;
            }
            set {
                this.speciesUserIDField = value;
                this.RaisePropertyChanged("SpeciesUserID");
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
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
