namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [XmlInclude(typeof(ObjectDefinitionMachineType))]
    [XmlInclude(typeof(ObjectDefinitionObjectGeographicalReportType))]
    [XmlInclude(typeof(ObjectDefinitionMachineForwardedProductionType))]
    [XmlInclude(typeof(ObjectDefinitionMachineWithDiameterSectionDefinitionsType))]
    [XmlInclude(typeof(ObjectDefinitionMachineWithDiameterSectionDefinitionsAndBarkReferenceType))]
    [XmlInclude(typeof(ObjectDefinitionType))]
    [XmlInclude(typeof(ObjectDefinitionYardingObjectInstructionType))]
    [XmlInclude(typeof(ObjectDefinitionSkiddingObjectInstructionType))]
    [XmlInclude(typeof(ObjectDefinitionObjectInstructionType))]
    [XmlInclude(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
    [XmlInclude(typeof(ObjectDefinitionForwardingObjectInstructionType))]
    [XmlInclude(typeof(FellingBunchingObjectDefinitionObjectInstructionType))]
    public partial class CommonObjectDefinitionType :
        ICommonObjectDefinitionType,
        StanForD2010.ICommonObjectDefinitionType,
        IHasExtension,
        StanForD2010.IHasObjectUserID,
        StanForD2010.IHasRealEstateIDObject,
        V2p1.IObjectDefinitionBase,
        V3p0.ICommonObjectDefinitionBase,
        IHasObjectUserID,
        IHasRealEstateIDObject,
        System.ComponentModel.INotifyPropertyChanged
    {
        private string objectUserIDField;

        private string objectNameField;

        private ModificationDateType objectModificationDateField;

        private ForestCertificationType[] forestCertificationField;

        private LoggingFormType loggingFormField;

        private decimal objectAreaField;

        private bool objectAreaFieldSpecified;

        private LoggingOrganisationType loggingOrganisationField;

        private ContactInformationType forestOwnerField;

        private ContractNumberType contractNumberField;

        private string realEstateIDObjectField;

        private ContactInformationType auditingOrganisationField;

        private MultiPolygonType borderPolygonField;

        private ExtensionType extensionField;

        #region Implementation of V2p1.IObjectDefinitionBase

        StanForD2010.IModificationDateType V2p1.IObjectDefinitionBase.ObjectModificationDate {
            get => ObjectModificationDate;
            set => ObjectModificationDate = value as ModificationDateType;
        }

        #endregion Implementation of V2p1.IObjectDefinitionBase

        #region Implementation of StanForD2010.ICommonObjectDefinitionType

        IForestCertificationType[] StanForD2010.ICommonObjectDefinitionType.ForestCertification {
            get => Transform.To(ForestCertification);
            set => ForestCertification = Transform.To(value);
        }

        ILoggingFormType StanForD2010.ICommonObjectDefinitionType.LoggingForm {
            get => LoggingForm;
            set => LoggingForm = value as LoggingFormType;
        }

        ILoggingOrganisationType StanForD2010.ICommonObjectDefinitionType.LoggingOrganisation {
            get => LoggingOrganisation;
            set => LoggingOrganisation = value as LoggingOrganisationType;
        }

        IContactInformationType StanForD2010.ICommonObjectDefinitionType.ForestOwner {
            get => ForestOwner;
            set => ForestOwner = value as ContactInformationType;
        }

        IContractNumberType StanForD2010.ICommonObjectDefinitionType.ContractNumber {
            get => ContractNumber;
            set => ContractNumber = value as ContractNumberType;
        }

        IContactInformationType StanForD2010.ICommonObjectDefinitionType.AuditingOrganisation {
            get => AuditingOrganisation;
            set => AuditingOrganisation = value as ContactInformationType;
        }

        #endregion Implementation of StanForD2010.ICommonObjectDefinitionType

        #region Implementation of IHasExtension

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        #endregion Implementation of IHasExtension

        #region Implementation of ICommonObjectDefinitionType

        IMultiPolygonType ICommonObjectDefinitionType.BorderPolygon {
            get => BorderPolygon;
            set => BorderPolygon = value as MultiPolygonType;
        }

        #endregion Implementation of ICommonObjectDefinitionType

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ObjectUserID {
            get {
                return this.objectUserIDField;
            }
            set {
                this.objectUserIDField = value;
                this.RaisePropertyChanged("ObjectUserID");
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string RealEstateIDObject {
            get {
                return this.realEstateIDObjectField;
            }
            set {
                this.realEstateIDObjectField = value;
                this.RaisePropertyChanged("RealEstateIDObject");
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public MultiPolygonType BorderPolygon {
            get {
                return this.borderPolygonField;
            }
            set {
                this.borderPolygonField = value;
                this.RaisePropertyChanged("BorderPolygon");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
