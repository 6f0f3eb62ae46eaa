namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionForwardingDeliveryInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithCommonDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public abstract class CommonProductDefinitionType : V3p1.ICommonProductDefinitionType, V3p0.ICommonProductDefinitionType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, V3p0.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IHasProductVersion, V3p0.ICommonProductDefinitionBase, System.ComponentModel.INotifyPropertyChanged
    {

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
        public string ProductName
        {
            get { return this.productNameField; }
            set { this.productNameField = value; this.RaisePropertyChanged("ProductName"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ModificationDate
        {
            get { return this.modificationDateField; }
            set { this.modificationDateField = value; this.RaisePropertyChanged("ModificationDate"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoType ProductInfo
        {
            get { return this.productInfoField; }
            set { this.productInfoField = value; this.RaisePropertyChanged("ProductInfo"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionType ProductVersion
        {
            get { return this.productVersionField; }
            set { this.productVersionField = value; this.RaisePropertyChanged("ProductVersion"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ContactInformationType ProductBuyer
        {
            get { return this.productBuyerField; }
            set { this.productBuyerField = value; this.RaisePropertyChanged("ProductBuyer"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ProductClass
        {
            get { return this.productClassField; }
            set { this.productClassField = value; this.RaisePropertyChanged("ProductClass"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LoggingOrganisationType LoggingOrganisation
        {
            get { return this.loggingOrganisationField; }
            set { this.loggingOrganisationField = value; this.RaisePropertyChanged("LoggingOrganisation"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDestination", Order=7)]
        public ContactInformationType[] ProductDestination
        {
            get { return this.productDestinationField; }
            set { this.productDestinationField = value; this.RaisePropertyChanged("ProductDestination"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ProductGroupName
        {
            get { return this.productGroupNameField; }
            set { this.productGroupNameField = value; this.RaisePropertyChanged("ProductGroupName"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string StemTypeCode
        {
            get { return this.stemTypeCodeField; }
            set { this.stemTypeCodeField = value; this.RaisePropertyChanged("StemTypeCode"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ExtensionType Extension
        {
            get { return this.extensionField; }
            set { this.extensionField = value; this.RaisePropertyChanged("Extension"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=11)]
        public string ProductPresentationOrder
        {
            get { return this.productPresentationOrderField; }
            set { this.productPresentationOrderField = value; this.RaisePropertyChanged("ProductPresentationOrder"); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ProductDescription
        {
            get { return this.productDescriptionField; }
            set { this.productDescriptionField = value; this.RaisePropertyChanged("ProductDescription"); }
        }

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation
        {
            get => this.LoggingOrganisation;
            set => this.LoggingOrganisation = value as LoggingOrganisationType;
        }

        IContactInformationType ICommonProductDefinitionType.ProductBuyer
        {
            get => this.ProductBuyer;
            set => this.ProductBuyer = value as ContactInformationType;
        }

        IContactInformationType[] ICommonProductDefinitionType.ProductDestination
        {
            get => (ContactInformationType[]) this.ProductDestination;
            set => this.ProductDestination = value as ContactInformationType[] ?? (value == null ? null : System.Array.ConvertAll(value, d => d as ContactInformationType));
        }

        IModificationDateType IProductDefinitionItemType.ModificationDate
        {
            get => this.ModificationDate;
            set => this.ModificationDate = value as ModificationDateType;
        }

        IExtensionType IHasExtension.Extension
        {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion
        {
            get => this.ProductVersion;
            set => this.ProductVersion = value as VersionType;
        }

        V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo
        {
            get => this.ProductInfo;
            set => this.ProductInfo = value as InfoType;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
