namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [XmlInclude(typeof(SpeciesGroupDefinitionOperationalMonitoringType))]
    [XmlInclude(typeof(SpeciesGroupDefinitionForwardedProductionType))]
    [XmlInclude(typeof(SpeciesGroupDefinitionWithKeyType))]
    [XmlInclude(typeof(SpeciesGroupDefinitionWithDetailsType))]
    [XmlInclude(typeof(SpeciesGroupDefinitionWithDetailsAndBarkFunctionType))]
    [XmlInclude(typeof(SpeciesGroupDefinitionSpeciesGroupInstructionType))]
    [XmlInclude(typeof(SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType))]
    [XmlInclude(typeof(SpeciesGroupDefinitionWithDBHType))]
    [XmlInclude(typeof(SpeciesGroupDefinitionWithDBHAndKeyType))]
    public partial class CommonSpeciesGroupDefinitionType : 
        ICommonSpeciesGroupDefinitionType, 
        StanForD2010.ICommonSpeciesGroupDefinitionType,
        IHasExtension, 
        StanForD2010.IHasSpeciesGroupUserID, 
        IHasSpeciesGroupInfo,
        IHasSpeciesGroupVersion,
        V2p1.ICommonSpeciesGroupDefinitionBase,
        V3p0.ICommonSpeciesGroupDefinitionBase,
        V3p0.IHasSpeciesGroupInfo,
        V3p0.IHasSpeciesGroupVersion,
        IHasSpeciesGroupUserID,
        System.ComponentModel.INotifyPropertyChanged
    {

        private ModificationDateType speciesGroupModificationDateField;

        private string speciesGroupUserIDField;

        private string speciesGroupNameField;

        private InfoType speciesGroupInfoField;

        private VersionType speciesGroupVersionField;

        private StemTypeDefinitionType[] stemTypeDefinitionField;

        private LoggingOrganisationType loggingOrganisationField;

        private ExtensionType extensionField;

        private string speciesGroupPresentationOrderField;
        
        #region Implementation of StanForD2010.ICommonSpeciesGroupDefinitionType

        StanForD2010.IModificationDateType StanForD2010.ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate {
            get => SpeciesGroupModificationDate;
            set => SpeciesGroupModificationDate = value as ModificationDateType;
        }

        IStemTypeDefinitionType[] StanForD2010.ICommonSpeciesGroupDefinitionType.StemTypeDefinition {
            get => StemTypeDefinition;
            set => StemTypeDefinition = value as StemTypeDefinitionType[];
        }

        ILoggingOrganisationType StanForD2010.ICommonSpeciesGroupDefinitionType.LoggingOrganisation {
            get => LoggingOrganisation;
            set => LoggingOrganisation = value as LoggingOrganisationType;
        }

        #endregion Implementation of StanForD2010.ICommonSpeciesGroupDefinitionType

        #region Implementation of IHasExtension

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        #endregion Implementation of IHasExtension

        #region Implementation of V3p0.IHasSpeciesGroupInfo

        V3p0.IInfoType V3p0.IHasSpeciesGroupInfo.SpeciesGroupInfo {
            get => SpeciesGroupInfo;
            set => SpeciesGroupInfo = value as InfoType;
        }

        #endregion Implementation of V3p0.IHasSpeciesGroupInfo

        #region Implementation of V3p0.IHasSpeciesGroupVersion

        V3p0.IVersionType V3p0.IHasSpeciesGroupVersion.SpeciesGroupVersion {
            get => SpeciesGroupVersion;
            set => SpeciesGroupVersion = value as VersionType;
        }

        #endregion Implementation of V3p0.IHasSpeciesGroupVersion

        #region Constructors

        public CommonSpeciesGroupDefinitionType()
        {
        }

        public CommonSpeciesGroupDefinitionType(V3p0.ICommonSpeciesGroupDefinitionType x)
        {
            SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo);
            SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion);
            StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            Extension = Transform.To(x.Extension);
            SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
        }

        public CommonSpeciesGroupDefinitionType(ICommonSpeciesGroupDefinitionType x)
        {
            SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            SpeciesGroupUserID = x.SpeciesGroupUserID;
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo);
            SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion);
            StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            Extension = Transform.To(x.Extension);
            SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
        }

        #endregion Constructors
        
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
        public string SpeciesGroupUserID {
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
