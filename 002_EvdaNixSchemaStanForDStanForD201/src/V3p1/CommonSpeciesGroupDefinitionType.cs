using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDetailsAndKeyType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CommonSpeciesGroupDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, ICommonSpeciesGroupDefinitionType, Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, IHasExtension, V2p1.IHasSpeciesGroupUserID, V3p0.IHasSpeciesGroupInfo, V3p0.IHasSpeciesGroupVersion {
        V3p0.IInfoType V3p0.ICommonSpeciesGroupDefinitionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

        StanForD2010.IUserIDType V3p0.ICommonSpeciesGroupDefinitionType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        V3p0.IVersionType V3p0.ICommonSpeciesGroupDefinitionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        private ModificationDateType speciesGroupModificationDateField;
        
        private UserIDType speciesGroupUserIDField;
        
        private string speciesGroupNameField;
        
        private InfoType speciesGroupInfoField;
        
        private VersionType speciesGroupVersionField;
        
        private StemTypeDefinitionType[] stemTypeDefinitionField;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ExtensionType extensionField;
        
        private string speciesGroupPresentationOrderField;

        IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate
        {
            get { return this.SpeciesGroupModificationDate; }
            set { this.SpeciesGroupModificationDate = value as ModificationDateType; }
        }

        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition
        {
            get { return this.StemTypeDefinition; }
            set { this.StemTypeDefinition = value as StemTypeDefinitionType[]; }
        }

        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation
        {
            get { return this.LoggingOrganisation; }
            set { this.LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }

        V3p0.IInfoType Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo.SpeciesGroupInfo
        {
            get { return this.SpeciesGroupInfo; }
            set { this.SpeciesGroupInfo = value as InfoType; }
        }

        V3p0.IVersionType Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion.SpeciesGroupVersion
        {
            get { return this.SpeciesGroupVersion; }
            set { this.SpeciesGroupVersion = value as VersionType; }
        }

        V2p1.IUserIDType Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get { return this.SpeciesGroupUserID; }
            set { this.SpeciesGroupUserID = value as UserIDType; }
        }

        public CommonSpeciesGroupDefinitionType()
        {
        }

        public CommonSpeciesGroupDefinitionType(global::EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionType x)
        {
            this.SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            this.SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false);
            this.SpeciesGroupName = x.SpeciesGroupName;
            this.SpeciesGroupInfo = Transform.To<InfoType>(x.SpeciesGroupInfo);
            this.SpeciesGroupVersion = Transform.To<VersionType>(x.SpeciesGroupVersion);
            this.StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            this.LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            this.Extension = Transform.To(x.Extension);
        }

        public CommonSpeciesGroupDefinitionType(global::EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType x)
        {
            this.SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            this.SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false);
            this.SpeciesGroupName = x.SpeciesGroupName;
            this.SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo);
            this.SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion);
            this.StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            this.LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            this.Extension = Transform.To(x.Extension);
            this.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
        }

        public CommonSpeciesGroupDefinitionType(global::EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonSpeciesGroupDefinitionType x) {
            this.SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            this.SpeciesGroupUserID = Transform.To<UserIDType>(x.SpeciesGroupUserID);
            this.SpeciesGroupName = x.SpeciesGroupName;
            this.SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo);
            this.SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion);
            this.StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            this.LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            this.Extension = Transform.To(x.Extension);
            this.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType SpeciesGroupModificationDate {
            get {
                return this.speciesGroupModificationDateField;
            }
            set {
                this.speciesGroupModificationDateField = value;
                this.RaisePropertyChanged("SpeciesGroupModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SpeciesGroupName {
            get {
                return this.speciesGroupNameField;
            }
            set {
                this.speciesGroupNameField = value;
                this.RaisePropertyChanged("SpeciesGroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public InfoType SpeciesGroupInfo {
            get {
                return this.speciesGroupInfoField;
            }
            set {
                this.speciesGroupInfoField = value;
                this.RaisePropertyChanged("SpeciesGroupInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VersionType SpeciesGroupVersion {
            get {
                return this.speciesGroupVersionField;
            }
            set {
                this.speciesGroupVersionField = value;
                this.RaisePropertyChanged("SpeciesGroupVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemTypeDefinition", Order=5)]
        public StemTypeDefinitionType[] StemTypeDefinition {
            get {
                return this.stemTypeDefinitionField;
            }
            set {
                this.stemTypeDefinitionField = value;
                this.RaisePropertyChanged("StemTypeDefinition");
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
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=8)]
        public string SpeciesGroupPresentationOrder {
            get {
                return this.speciesGroupPresentationOrderField;
            }
            set {
                this.speciesGroupPresentationOrderField = value;
                this.RaisePropertyChanged("SpeciesGroupPresentationOrder");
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
