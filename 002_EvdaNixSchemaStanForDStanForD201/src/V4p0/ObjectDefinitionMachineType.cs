using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineWithDiameterSectionDefinitionsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionMachineWithDiameterSectionDefinitionsAndBarkReferenceType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ObjectDefinitionMachineType : CommonObjectDefinitionType, IObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject, IHasObjectKey
    {
        
        private ulong objectKeyField;
        
        private string textFromMachineField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private bool endDateFieldSpecified;
        
        private SubObjectDefinitionMachineType[] subObjectField;

        StanForD2010.IModificationDateType V2p1.IObjectDefinitionBase.ObjectModificationDate { get => ObjectModificationDate; set => ObjectModificationDate = value as ModificationDateType; }
        EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType[] EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType.SubObject { get => SubObject; set => SubObject = value as SubObjectDefinitionMachineType[] ?? (value == null ? null : Array.ConvertAll(value, x => x as SubObjectDefinitionMachineType)); }
        IForestCertificationType[] EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType.ForestCertification { get => Transform.To(ForestCertification); set => ForestCertification = Transform.To(value); }
        ILoggingFormType EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType.LoggingForm { get => LoggingForm; set => LoggingForm = value as LoggingFormType; }
        ILoggingOrganisationType EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType.ForestOwner { get => ForestOwner; set => ForestOwner = value as ContactInformationType; }
        IContractNumberType EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType.ContractNumber { get => ContractNumber; set => ContractNumber = value as ContractNumberType; }
        IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType.AuditingOrganisation { get => AuditingOrganisation; set => AuditingOrganisation = value as ContactInformationType; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TextFromMachine
        {
            get
            {
                return this.textFromMachineField;
            }
            set
            {
                this.textFromMachineField = value;
                this.RaisePropertyChanged("TextFromMachine");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified
        {
            get
            {
                return this.endDateFieldSpecified;
            }
            set
            {
                this.endDateFieldSpecified = value;
                this.RaisePropertyChanged("EndDateSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=4)]
        public SubObjectDefinitionMachineType[] SubObject
        {
            get
            {
                return this.subObjectField;
            }
            set
            {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
    }
}
