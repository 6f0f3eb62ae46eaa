namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionForwardingDeliveryInstructionType : ISpeciesGroupDefinitionForwardingDeliveryInstructionType, ISpeciesGroupDefinitionType, ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion, ISpeciesGroupDefinitionBase, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, System.ComponentModel.INotifyPropertyChanged {

        
        private ModificationDateType speciesGroupModificationDateField;
        
        private UserIDType speciesGroupUserIDField;
        
        private string speciesGroupNameField;
        
        private string speciesGroupInfoField;
        
        private string speciesGroupVersionField;
        
        private StemTypeDefinitionType[] stemTypeDefinitionField;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ExtensionType extensionField;
        
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate {
            get {
                return this.SpeciesGroupModificationDate;
            }
            set {
                this.SpeciesGroupModificationDate = value as ModificationDateType;
            }
        }
        
        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition {
            get {
                return this.StemTypeDefinition;
            }
            set {
                this.StemTypeDefinition = value as StemTypeDefinitionType[];
            }
        }
        
        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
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
        public string SpeciesGroupInfo {
            get {
                return this.speciesGroupInfoField;
            }
            set {
                this.speciesGroupInfoField = value;
                this.RaisePropertyChanged("SpeciesGroupInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SpeciesGroupVersion {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
