namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineHarvestedProductionType : CommonProductDefinitionMachineType, IClassifiedProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey, ICommonProductDefinitionMachineType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType, IProductDefinitionMachineHarvestedProductionItemType, IHasProductPresentationOrder {
        EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.ProductBuyer { get => ProductBuyer; set => ProductBuyer = value as ContactInformationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType[] EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.ProductDestination { get => ProductDestination; set => ProductDestination = value as ContactInformationType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        IUserIDType ICommonProductDefinitionMachineType.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType; }

        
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


        IProductConditionType IProductDefinitionWithDetailsType.ProductCondition {
            get {
                return Transform.To(ProductCondition);
            }
            set {
                ProductCondition = Transform.To(value);
            }
        }

        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition {
            get {
                return CuttingWindowDefinition;
            }
            set {
                CuttingWindowDefinition = value as CuttingWindowDefinitionType;
            }
        }

        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition {
            get {
                return PermittedGradesDefinition;
            }
            set {
                PermittedGradesDefinition = value as PermittedGradesDefinitionType;
            }
        }

        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition {
            get {
                return LengthDistributionDefinition;
            }
            set {
                LengthDistributionDefinition = value as LengthDistributionDefinitionType;
            }
        }

        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition {
            get {
                return LimitationDefinition;
            }
            set {
                LimitationDefinition = value as LimitationDefinitionType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes {
            get {
                return ProductMatrixes;
            }
            set {
                ProductMatrixes = value as ProductMatrixType;
            }
        }

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition {
            get {
                return DiameterDefinition;
            }
            set {
                DiameterDefinition = value as DiameterDefinitionType;
            }
        }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition {
            get {
                return LengthDefinition;
            }
            set {
                LengthDefinition = value as LengthDefinitionType;
            }
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition {
            get {
                return PriceDefinition;
            }
            set {
                PriceDefinition = value as PriceDefinitionType;
            }
        }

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
    }
}
