namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionForwardingDeliveryInstructionType : CommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType, IClassifiedProductDefinitionForwardingDeliveryInstructionType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID {
        
        private UserIDType speciesGroupUserIDField;
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }
        
        IContactInformationType ICommonProductDefinitionType.ProductBuyer {
            get {
                return this.ProductBuyer;
            }
            set {
                this.ProductBuyer = value as ContactInformationType;
            }
        }
        
        IContactInformationType[] ICommonProductDefinitionType.ProductDestination {
            get {
                return this.ProductDestination;
            }
            set {
                this.ProductDestination = value as ContactInformationType[];
            }
        }
        
        V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo {
            get {
                return this.ProductInfo;
            }
            set {
                this.ProductInfo = value as InfoType;
            }
        }
        
        V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion {
            get {
                return this.ProductVersion;
            }
            set {
                this.ProductVersion = value as VersionType;
            }
        }
        
        IModificationDateType IProductDefinitionItemType.ModificationDate {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
            }
        }
        
        IExtensionType IHasExtension.Extension {
            get {
                return this.Extension;
            }
            set {
                this.Extension = value as ExtensionType;
            }
        }
        
        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    }
}
