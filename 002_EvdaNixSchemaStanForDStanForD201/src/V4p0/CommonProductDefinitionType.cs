namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineForwardedProductionType))]
    [XmlInclude(typeof(ProductDefinitionWithCommonDetailsType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [XmlInclude(typeof(ProductDefinitionWithDetailsType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public abstract partial class CommonProductDefinitionType :
        V3p1.ICommonProductDefinitionType,
        V3p0.ICommonProductDefinitionType,
        ICommonProductDefinitionType,
        IProductDefinitionItemType, 
        IHasExtension, 
        IHasProductInfo,
        IHasProductVersion,
        V3p0.IProductDefinitionItemType, 
        V3p0.IHasProductInfo, 
        V3p0.IHasProductVersion,
        V3p0.ICommonProductDefinitionBase,
        System.ComponentModel.INotifyPropertyChanged {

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
                
        #region Implementation of ICommonProductDefinitionType

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation {
            get => LoggingOrganisation;
            set => LoggingOrganisation = value as LoggingOrganisationType;
        }

        IContactInformationType ICommonProductDefinitionType.ProductBuyer { 
            get => ProductBuyer; 
            set => ProductBuyer = value as ContactInformationType;
        }

        IContactInformationType[] ICommonProductDefinitionType.ProductDestination {
            get => ProductDestination;
            set => ProductDestination = value as ContactInformationType[];
        }

        #endregion Implementation of ICommonProductDefinitionType

        #region Implementation of IProductDefinitionItemType

        StanForD2010.IModificationDateType IProductDefinitionItemType.ModificationDate {
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }

        #endregion Implementation of IProductDefinitionItemType

        #region Implementation of IHasExtension

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        #endregion Implementation of IHasExtension

        #region Implementation of V3p0.IHasProductVersion

        V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion {
            get => ProductVersion;
            set => ProductVersion = value as VersionType;
        }

        #endregion Implementation of V3p0.IHasProductVersion

        #region Implementation of V3p0.IHasProductInfo

        V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo {
            get => ProductInfo;
            set => ProductInfo = value as InfoType;
        }

        

        #endregion Implementation of V3p0.IHasProductInfo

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
        public InfoType ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
