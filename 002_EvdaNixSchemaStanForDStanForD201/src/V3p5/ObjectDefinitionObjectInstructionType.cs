namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject, IObjectDefinitionObjectInstructionType {
        
        private UserIDType[] productUserIDField;
        
        private UserIDType[] diameterSectionUserIDField;

        V2p1.IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionObjectInstructionType.ProductUserID {
            get {
                return this.ProductUserID;
            }
            set {
                this.ProductUserID = value as UserIDType[];
            }
        }

        V2p1.IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionObjectInstructionType.DiameterSectionUserID {
            get {
                return this.DiameterSectionUserID;
            }
            set {
                this.DiameterSectionUserID = value as UserIDType[];
            }
        }

        IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase.ObjectModificationDate {
            get {
                return this.ObjectModificationDate;
            }
            set {
                this.ObjectModificationDate = value as ModificationDateType;
            }
        }
        
        ISubObjectDefinitionType[] IObjectDefinitionType.SubObject {
            get {
                return this.SubObject;
            }
            set {
                this.SubObject = value as SubObjectDefinitionType[];
            }
        }

        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification {
            get {
                return Transform.To(this.ForestCertification);
            }
            set {
                this.ForestCertification = Transform.To(value);
            }
        }

        ILoggingFormType ICommonObjectDefinitionType.LoggingForm {
            get {
                return this.LoggingForm;
            }
            set {
                this.LoggingForm = value as LoggingFormType;
            }
        }

        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }

        IContactInformationType ICommonObjectDefinitionType.ForestOwner {
            get {
                return this.ForestOwner;
            }
            set {
                this.ForestOwner = value as ContactInformationType;
            }
        }

        IContractNumberType ICommonObjectDefinitionType.ContractNumber {
            get {
                return this.ContractNumber;
            }
            set {
                this.ContractNumber = value as ContractNumberType;
            }
        }

        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation {
            get {
                return this.AuditingOrganisation;
            }
            set {
                this.AuditingOrganisation = value as ContactInformationType;
            }
        }

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectUserID.ObjectUserID {
            get {
                return this.ObjectUserID;
            }
            set {
                this.ObjectUserID = value as UserIDType;
            }
        }

        V2p1.IRealEstateIDObjectType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasRealEstateIDObject.RealEstateIDObject {
            get {
                return this.RealEstateIDObject;
            }
            set {
                this.RealEstateIDObject = value as RealEstateIDObjectType;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=0)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order=1)]
        public UserIDType[] DiameterSectionUserID {
            get {
                return this.diameterSectionUserIDField;
            }
            set {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }
    }
}
