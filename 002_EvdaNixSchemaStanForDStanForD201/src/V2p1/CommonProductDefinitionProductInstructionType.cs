namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public abstract partial class CommonProductDefinitionProductInstructionType : System.ComponentModel.INotifyPropertyChanged {
        private string productNameField;

        private UserIDType speciesGroupUserIDField;

        private ModificationDateType modificationDateField;

        private string productInfoField;

        private string productVersionField;

        private ContactInformationType productBuyerField;

        private LoggingOrganisationType loggingOrganisationField;

        private ContactInformationType[] productDestinationField;

        private string productGroupNameField;

        private string stemTypeCodeField;

        private ExtensionType extensionField;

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
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
