namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, V3p0.IObjectDefinitionObjectInstructionType, IObjectDefinitionObjectInstructionType
    {

        private UserIDType[] productUserIDField;

        private UserIDType[] diameterSectionUserIDField;
        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType[]; }
        V2p1.IUserIDType[] V2p1.IObjectDefinitionObjectInstructionType.DiameterSectionUserID { get => DiameterSectionUserID; set => DiameterSectionUserID = value as UserIDType[]; }
        IModificationDateType V2p1.IObjectDefinitionBase.ObjectModificationDate { get => this.ObjectModificationDate; set => this.ObjectModificationDate = value as ModificationDateType; }
        ISubObjectDefinitionType[] IObjectDefinitionType.SubObject { get => SubObject; set => SubObject = value as SubObjectDefinitionType[]; }
        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification { get => Transform.To(this.ForestCertification); set => this.ForestCertification = Transform.To(value); }
        ILoggingFormType ICommonObjectDefinitionType.LoggingForm { get => this.LoggingForm; set => this.LoggingForm = value as LoggingFormType; }
        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation { get => this.LoggingOrganisation; set => this.LoggingOrganisation = value as LoggingOrganisationType; }
        IContactInformationType ICommonObjectDefinitionType.ForestOwner { get => this.ForestOwner; set => this.ForestOwner = value as ContactInformationType; }
        IContractNumberType ICommonObjectDefinitionType.ContractNumber { get => this.ContractNumber; set => this.ContractNumber = value as ContractNumberType; }
        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation { get => this.AuditingOrganisation; set => this.AuditingOrganisation = value as ContactInformationType; }
        V2p1.IUserIDType V2p1.IHasObjectUserID.ObjectUserID { get => this.ObjectUserID; set => this.ObjectUserID = value as UserIDType; }
        V2p1.IRealEstateIDObjectType V2p1.IHasRealEstateIDObject.RealEstateIDObject { get => this.RealEstateIDObject; set => this.RealEstateIDObject = value as RealEstateIDObjectType; }
        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; }

        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order = 0)]
        public UserIDType[] ProductUserID
        {
            get
            {
                return this.productUserIDField;
            }
            set
            {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order = 1)]
        public UserIDType[] DiameterSectionUserID
        {
            get
            {
                return this.diameterSectionUserIDField;
            }
            set
            {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }
    }
}
