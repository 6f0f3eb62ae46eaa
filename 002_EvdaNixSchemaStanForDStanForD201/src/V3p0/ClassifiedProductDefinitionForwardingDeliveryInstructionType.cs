namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType : CommonProductDefinitionType, IClassifiedProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID
    {
        IInfoType IClassifiedProductDefinitionForwardingDeliveryInstructionType.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }
        IVersionType IClassifiedProductDefinitionForwardingDeliveryInstructionType.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

        private UserIDType speciesGroupUserIDField;
        private System.DateTime productCreationDateField;
        private bool productCreationDateFieldSpecified;

        EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.LoggingOrganisation
        {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.ProductBuyer
        {
            get {
                return this.ProductBuyer;
            }
            set {
                this.ProductBuyer = value as ContactInformationType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType[] EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.ProductDestination
        {
            get {
                return this.ProductDestination;
            }
            set {
                this.ProductDestination = value as ContactInformationType[];
            }
        }

        IInfoType IHasProductInfo.ProductInfo
        {
            get {
                return this.ProductInfo;
            }
            set {
                this.ProductInfo = value as InfoType;
            }
        }

        IVersionType IHasProductVersion.ProductVersion
        {
            get {
                return this.ProductVersion;
            }
            set {
                this.ProductVersion = value as VersionType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType.ModificationDate
        {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension
        {
            get {
                return this.Extension;
            }
            set {
                this.Extension = value as ExtensionType;
            }
        }

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID
        {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ProductCreationDate
        {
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
        public bool ProductCreationDateSpecified
        {
            get
            {
                return this.productCreationDateFieldSpecified;
            }
            set
            {
                this.productCreationDateFieldSpecified = value;
                this.RaisePropertyChanged("ProductCreationDateSpecified");
            }
        }
    }
}
