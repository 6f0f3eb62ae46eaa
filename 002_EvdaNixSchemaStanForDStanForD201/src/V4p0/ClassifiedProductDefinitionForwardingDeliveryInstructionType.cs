namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType : IClassifiedProductDefinitionForwardingDeliveryInstructionType, System.ComponentModel.INotifyPropertyChanged
    {
        ILoggingOrganisationType        ICommonProductDefinitionType.LoggingOrganisation    { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        IContactInformationType         ICommonProductDefinitionType.ProductBuyer           { get => ProductBuyer; set => ProductBuyer = value as ContactInformationType; }
        IContactInformationType[]       ICommonProductDefinitionType.ProductDestination     { get => ProductDestination; set => ProductDestination = value as ContactInformationType[]; }
        StanForD2010.V3p0.IInfoType     StanForD2010.V3p0.IHasProductInfo.ProductInfo       { get => ProductInfo; set => ProductInfo = value as InfoType; }
        StanForD2010.V3p0.IVersionType  StanForD2010.V3p0.IHasProductVersion.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }
        StanForD2010.IModificationDateType           IProductDefinitionItemType.ModificationDate         { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        IExtensionType                  IHasExtension.Extension                             { get => Extension; set => Extension = value as ExtensionType; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ProductName { get => productNameField; set { productNameField = value; RaisePropertyChanged(nameof(ProductName)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ModificationDateType ModificationDate { get => modificationDateField; set { modificationDateField = value; RaisePropertyChanged(nameof(ModificationDate)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public InfoType ProductInfo { get => productInfoField; set { productInfoField = value; RaisePropertyChanged(nameof(ProductInfo)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public VersionType ProductVersion { get => productVersionField; set { productVersionField = value; RaisePropertyChanged(nameof(ProductVersion)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ContactInformationType ProductBuyer { get => productBuyerField; set { productBuyerField = value; RaisePropertyChanged(nameof(ProductBuyer)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string ProductClass { get => productClassField; set { productClassField = value; RaisePropertyChanged(nameof(ProductClass)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public LoggingOrganisationType LoggingOrganisation { get => loggingOrganisationField; set { loggingOrganisationField = value; RaisePropertyChanged(nameof(LoggingOrganisation)); } }

        [System.Xml.Serialization.XmlElementAttribute("ProductDestination", Order = 7)]
        public ContactInformationType[] ProductDestination { get => productDestinationField; set { productDestinationField = value; RaisePropertyChanged(nameof(ProductDestination)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string ProductGroupName { get => productGroupNameField; set { productGroupNameField = value; RaisePropertyChanged(nameof(ProductGroupName)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string StemTypeCode { get => stemTypeCodeField; set { stemTypeCodeField = value; RaisePropertyChanged(nameof(StemTypeCode)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public ExtensionType Extension { get => extensionField; set { extensionField = value; RaisePropertyChanged(nameof(Extension)); } }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 11)]
        public string ProductPresentationOrder { get => productPresentationOrderField; set { productPresentationOrderField = value; RaisePropertyChanged(nameof(ProductPresentationOrder)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string ProductDescription { get => productDescriptionField; set { productDescriptionField = value; RaisePropertyChanged(nameof(ProductDescription)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string SpeciesGroupUserID { get => speciesGroupUserIDField; set { speciesGroupUserIDField = value; RaisePropertyChanged(nameof(SpeciesGroupUserID)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public System.DateTime ProductCreationDate { get => productCreationDateField; set { productCreationDateField = value; RaisePropertyChanged(nameof(ProductCreationDate)); } }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductCreationDateSpecified { get => productCreationDateFieldSpecified; set { productCreationDateFieldSpecified = value; RaisePropertyChanged(nameof(ProductCreationDateSpecified)); } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        private string                      productNameField;
        private ModificationDateType        modificationDateField;
        private InfoType                    productInfoField;
        private VersionType                 productVersionField;
        private ContactInformationType      productBuyerField;
        private string                      productClassField;
        private LoggingOrganisationType     loggingOrganisationField;
        private ContactInformationType[]    productDestinationField;
        private string                      productGroupNameField;
        private string                      stemTypeCodeField;
        private ExtensionType               extensionField;
        private string                      productPresentationOrderField;
        private string                      productDescriptionField;
        private string                      speciesGroupUserIDField;
        private System.DateTime             productCreationDateField;
        private bool                        productCreationDateFieldSpecified;
    }
}
