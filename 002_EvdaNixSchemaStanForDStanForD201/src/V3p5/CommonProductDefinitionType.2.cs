namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionForwardingDeliveryInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithCommonDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public  abstract partial class CommonProductDefinitionType : object, System.ComponentModel.INotifyPropertyChanged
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

        [System.Xml.Serialization.XmlElement(Order=0)]
        public string ProductName
        {
            get
            {
                return this.productNameField;
            }
            set
            {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=1)]
        public ModificationDateType ModificationDate
        {
            get
            {
                return this.modificationDateField;
            }
            set
            {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=2)]
        public InfoType ProductInfo
        {
            get
            {
                return this.productInfoField;
            }
            set
            {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=3)]
        public VersionType ProductVersion
        {
            get
            {
                return this.productVersionField;
            }
            set
            {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=4)]
        public ContactInformationType ProductBuyer
        {
            get
            {
                return this.productBuyerField;
            }
            set
            {
                this.productBuyerField = value;
                this.RaisePropertyChanged("ProductBuyer");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=5)]
        public string ProductClass
        {
            get
            {
                return this.productClassField;
            }
            set
            {
                this.productClassField = value;
                this.RaisePropertyChanged("ProductClass");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=6)]
        public LoggingOrganisationType LoggingOrganisation
        {
            get
            {
                return this.loggingOrganisationField;
            }
            set
            {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }

        [System.Xml.Serialization.XmlElement("ProductDestination", Order=7)]
        public ContactInformationType[] ProductDestination
        {
            get
            {
                return this.productDestinationField;
            }
            set
            {
                this.productDestinationField = value;
                this.RaisePropertyChanged("ProductDestination");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=8)]
        public string ProductGroupName
        {
            get
            {
                return this.productGroupNameField;
            }
            set
            {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=9)]
        public string StemTypeCode
        {
            get
            {
                return this.stemTypeCodeField;
            }
            set
            {
                this.stemTypeCodeField = value;
                this.RaisePropertyChanged("StemTypeCode");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=10)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        [System.Xml.Serialization.XmlElement(DataType="positiveInteger", Order=11)]
        public string ProductPresentationOrder
        {
            get
            {
                return this.productPresentationOrderField;
            }
            set
            {
                this.productPresentationOrderField = value;
                this.RaisePropertyChanged("ProductPresentationOrder");
            }
        }

        [System.Xml.Serialization.XmlElement(Order=12)]
        public string ProductDescription
        {
            get
            {
                return this.productDescriptionField;
            }
            set
            {
                this.productDescriptionField = value;
                this.RaisePropertyChanged("ProductDescription");
            }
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
