namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, IObjectDefinitionObjectInstructionType {
        
        private UserIDType[] productUserIDField;
        
        private UserIDType[] diameterSectionUserIDField;

        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.ProductUserID
        {
            get => ProductUserID;
            set => ProductUserID = value as UserIDType[];
        }

        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.DiameterSectionUserID
        {
            get => DiameterSectionUserID;
            set => DiameterSectionUserID = value as UserIDType[];
        }

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType V2p1.IObjectDefinitionBase.ObjectModificationDate
        {
            get => ObjectModificationDate;
            set => ObjectModificationDate = value as ModificationDateType;
        }

        ISubObjectDefinitionType[] StanForD2010.IObjectDefinitionType.SubObject
        {
            get => SubObject;
            set => SubObject = value as SubObjectDefinitionType[];
        }

        IForestCertificationType[] StanForD2010.ICommonObjectDefinitionType.ForestCertification
        {
            get => Transform.To(ForestCertification);
            set => ForestCertification = Transform.To(value);
        }

        ILoggingFormType StanForD2010.ICommonObjectDefinitionType.LoggingForm
        { 
            get => LoggingForm;
            set => LoggingForm = value as LoggingFormType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType StanForD2010.ICommonObjectDefinitionType.LoggingOrganisation
        { 
            get => LoggingOrganisation;
            set => LoggingOrganisation = value as LoggingOrganisationType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType StanForD2010.ICommonObjectDefinitionType.ForestOwner
        { 
            get => ForestOwner;
            set => ForestOwner = value as ContactInformationType;
        }

        IContractNumberType StanForD2010.ICommonObjectDefinitionType.ContractNumber
        { 
            get => ContractNumber;
            set => ContractNumber = value as ContractNumberType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType StanForD2010.ICommonObjectDefinitionType.AuditingOrganisation
        { 
            get => AuditingOrganisation;
            set => AuditingOrganisation = value as ContactInformationType;
        }

        V2p1.IUserIDType V2p1.IHasObjectUserID.ObjectUserID
        {
            get => ObjectUserID;
            set => ObjectUserID = value as UserIDType;
        }

        V2p1.IRealEstateIDObjectType V2p1.IHasRealEstateIDObject.RealEstateIDObject
        {
            get => RealEstateIDObject;
            set => RealEstateIDObject = value as RealEstateIDObjectType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType StanForD2010.IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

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
