namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionForwardingObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FellingBunchingObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CommonObjectDefinitionType : StanForD2010.V3p0.ICommonObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, StanForD2010.V2p1.ICommonObjectDefinitionBase, StanForD2010.V2p1.IHasObjectUserID, StanForD2010.V2p1.IHasRealEstateIDObject, StanForD2010.V2p1.IObjectDefinitionBase, StanForD2010.V3p0.ICommonObjectDefinitionBase, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType objectUserIDField;
        
        private string objectNameField;
        
        private ModificationDateType objectModificationDateField;
        
        private ForestCertificationType[] forestCertificationField;
        
        private LoggingFormType loggingFormField;
        
        private decimal objectAreaField;
        
        private bool objectAreaFieldSpecified;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ContactInformationType forestOwnerField;
        
        private ContractNumberType contractNumberField;
        
        private RealEstateIDObjectType realEstateIDObjectField;
        
        private ContactInformationType auditingOrganisationField;
        
        private ExtensionType extensionField;
        
        IModificationDateType StanForD2010.V2p1.IObjectDefinitionBase.ObjectModificationDate
        {
            get
            {
                return this.ObjectModificationDate;
            }
            set
            {
                this.ObjectModificationDate = (value as ModificationDateType);
            }
        }
        
        V2p1.IUserIDType StanForD2010.V2p1.IHasObjectUserID.ObjectUserID
        {
            get
            {
                return this.ObjectUserID;
            }
            set
            {
                this.ObjectUserID = (value as UserIDType);
            }
        }
        
        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification
        {
            get
            {
                return Transform.To(this.ForestCertification);
            }
            set
            {
                this.ForestCertification = Transform.To(value);
            }
        }
        
        ILoggingFormType ICommonObjectDefinitionType.LoggingForm
        {
            get
            {
                return this.LoggingForm;
            }
            set
            {
                this.LoggingForm = (value as LoggingFormType);
            }
        }
        
        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation
        {
            get
            {
                return this.LoggingOrganisation;
            }
            set
            {
                this.LoggingOrganisation = (value as LoggingOrganisationType);
            }
        }
        
        IContactInformationType ICommonObjectDefinitionType.ForestOwner
        {
            get
            {
                return this.ForestOwner;
            }
            set
            {
                this.ForestOwner = (value as ContactInformationType);
            }
        }
        
        IContractNumberType ICommonObjectDefinitionType.ContractNumber
        {
            get
            {
                return this.ContractNumber;
            }
            set
            {
                this.ContractNumber = (value as ContractNumberType);
            }
        }
        
        V2p1.IRealEstateIDObjectType StanForD2010.V2p1.IHasRealEstateIDObject.RealEstateIDObject
        {
            get
            {
                return this.RealEstateIDObject;
            }
            set
            {
                this.RealEstateIDObject = (value as RealEstateIDObjectType);
            }
        }
        
        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation
        {
            get
            {
                return this.AuditingOrganisation;
            }
            set
            {
                this.AuditingOrganisation = (value as ContactInformationType);
            }
        }
        
        IExtensionType IHasExtension.Extension
        {
            get
            {
                return this.Extension;
            }
            set
            {
                this.Extension = (value as ExtensionType);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ObjectUserID {
            get {
                return this.objectUserIDField;
            }
            set {
                this.objectUserIDField = value;
                this.RaisePropertyChanged("ObjectUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ObjectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
                this.RaisePropertyChanged("ObjectName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ModificationDateType ObjectModificationDate {
            get {
                return this.objectModificationDateField;
            }
            set {
                this.objectModificationDateField = value;
                this.RaisePropertyChanged("ObjectModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForestCertification", Order=3)]
        public ForestCertificationType[] ForestCertification {
            get {
                return this.forestCertificationField;
            }
            set {
                this.forestCertificationField = value;
                this.RaisePropertyChanged("ForestCertification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LoggingFormType LoggingForm {
            get {
                return this.loggingFormField;
            }
            set {
                this.loggingFormField = value;
                this.RaisePropertyChanged("LoggingForm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal ObjectArea {
            get {
                return this.objectAreaField;
            }
            set {
                this.objectAreaField = value;
                this.RaisePropertyChanged("ObjectArea");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectAreaSpecified {
            get {
                return this.objectAreaFieldSpecified;
            }
            set {
                this.objectAreaFieldSpecified = value;
                this.RaisePropertyChanged("ObjectAreaSpecified");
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
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ContactInformationType ForestOwner {
            get {
                return this.forestOwnerField;
            }
            set {
                this.forestOwnerField = value;
                this.RaisePropertyChanged("ForestOwner");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ContractNumberType ContractNumber {
            get {
                return this.contractNumberField;
            }
            set {
                this.contractNumberField = value;
                this.RaisePropertyChanged("ContractNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RealEstateIDObjectType RealEstateIDObject {
            get {
                return this.realEstateIDObjectField;
            }
            set {
                this.realEstateIDObjectField = value;
                this.RaisePropertyChanged("RealEstateIDObject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ContactInformationType AuditingOrganisation {
            get {
                return this.auditingOrganisationField;
            }
            set {
                this.auditingOrganisationField = value;
                this.RaisePropertyChanged("AuditingOrganisation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
