using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [XmlInclude(typeof(ObjectDefinitionObjectInstructionType))]
    [XmlInclude(typeof(ObjectDefinitionObjectGeographicalReportType))]
    [XmlInclude(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
    [XmlInclude(typeof(ObjectDefinitionForwardingObjectInstructionType))]
    [XmlInclude(typeof(ObjectDefinitionMachineType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ObjectDefinitionType : IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject, INotifyPropertyChanged
    {
        /// <summary>
        /// This version's object definition has no SubObject or TextToMachine element, so neither
        /// is read or kept here.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType.SubObject { get => null; set { } }

        string EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType.TextToMachine { get => null; set { } }


        IForestCertificationType[] ICommonObjectDefinitionType.ForestCertification
        { get => Transform.To(ForestCertification); set => ForestCertification = Transform.To(value); }

        ILoggingFormType ICommonObjectDefinitionType.LoggingForm
        { get => LoggingForm; set => LoggingForm = (value as LoggingFormType); }

        ILoggingOrganisationType ICommonObjectDefinitionType.LoggingOrganisation
        { get => LoggingOrganisation; set => LoggingOrganisation = (value as LoggingOrganisationType); }

        IContactInformationType ICommonObjectDefinitionType.ForestOwner
        { get => ForestOwner; set => ForestOwner = (value as ContactInformationType); }

        IContractNumberType ICommonObjectDefinitionType.ContractNumber
        { get => ContractNumber; set => ContractNumber = (value as ContractNumberType); }

        IContactInformationType ICommonObjectDefinitionType.AuditingOrganisation
        { get => AuditingOrganisation; set => AuditingOrganisation = (value as ContactInformationType); }

        IRealEstateIDObjectType IHasRealEstateIDObject.RealEstateIDObject
        { get => RealEstateIDObject; set => RealEstateIDObject = (value as RealEstateIDObjectType); }

        IExtensionType IHasExtension.Extension
        { get => Extension; set => Extension = (value as ExtensionType); }

        IUserIDType IHasObjectUserID.ObjectUserID
        { get => ObjectUserID; set => ObjectUserID = (value as UserIDType); }

        private UserIDType objectUserIDField;

        private string objectNameField;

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
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UserIDType ObjectUserID
        {
            get
            {
                return this.objectUserIDField;
            }
            set
            {
                this.objectUserIDField = value;
                RaisePropertyChanged("ObjectUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string ObjectName
        {
            get
            {
                return this.objectNameField;
            }
            set
            {
                this.objectNameField = value;
                RaisePropertyChanged("ObjectName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForestCertification", Order = 2)]
        public ForestCertificationType[] ForestCertification
        {
            get
            {
                return this.forestCertificationField;
            }
            set
            {
                this.forestCertificationField = value;
                RaisePropertyChanged("ForestCertification");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LoggingFormType LoggingForm
        {
            get
            {
                return this.loggingFormField;
            }
            set
            {
                this.loggingFormField = value;
                RaisePropertyChanged("LoggingForm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public decimal ObjectArea
        {
            get
            {
                return this.objectAreaField;
            }
            set
            {
                this.objectAreaField = value;
                RaisePropertyChanged("ObjectArea");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectAreaSpecified
        {
            get
            {
                return this.objectAreaFieldSpecified;
            }
            set
            {
                this.objectAreaFieldSpecified = value;
                RaisePropertyChanged("ObjectAreaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public LoggingOrganisationType LoggingOrganisation
        {
            get
            {
                return this.loggingOrganisationField;
            }
            set
            {
                this.loggingOrganisationField = value;
                RaisePropertyChanged("LoggingOrganisation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ContactInformationType ForestOwner
        {
            get
            {
                return this.forestOwnerField;
            }
            set
            {
                this.forestOwnerField = value;
                RaisePropertyChanged("ForestOwner");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ContractNumberType ContractNumber
        {
            get
            {
                return this.contractNumberField;
            }
            set
            {
                this.contractNumberField = value;
                RaisePropertyChanged("ContractNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public RealEstateIDObjectType RealEstateIDObject
        {
            get
            {
                return this.realEstateIDObjectField;
            }
            set
            {
                this.realEstateIDObjectField = value;
                RaisePropertyChanged("RealEstateIDObject");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public ContactInformationType AuditingOrganisation
        {
            get
            {
                return this.auditingOrganisationField;
            }
            set
            {
                this.auditingOrganisationField = value;
                RaisePropertyChanged("AuditingOrganisation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var c = PropertyChanged;
            if (c != null)
            {
                c(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
