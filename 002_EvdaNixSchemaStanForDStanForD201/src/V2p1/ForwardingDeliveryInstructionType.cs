#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionForwardingDeliveryInstructionType))]
    public abstract partial class CommonProductDefinitionForwardingDeliveryInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }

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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
