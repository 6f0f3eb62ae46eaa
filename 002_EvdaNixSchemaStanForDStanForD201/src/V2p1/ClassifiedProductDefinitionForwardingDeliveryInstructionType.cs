namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType : CommonProductDefinitionForwardingDeliveryInstructionType, IClassifiedProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasProductPresentationOrder {

        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;
        
        private string productPresentationOrderField;
        
        ILoggingOrganisationType EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.LoggingOrganisation {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }
        
        IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.ProductBuyer {
            get {
                return this.ProductBuyer;
            }
            set {
                this.ProductBuyer = value as ContactInformationType;
            }
        }
        
        IContactInformationType[] EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType.ProductDestination {
            get {
                return this.ProductDestination;
            }
            set {
                this.ProductDestination = value as ContactInformationType[];
            }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType.ModificationDate {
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
        
        IUserIDType IHasSpeciesGroupUserID.SpeciesGroupUserID {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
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
