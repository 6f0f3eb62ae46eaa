using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{



    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionMachineForwardedProductionType : ISpeciesGroupDefinitionMachineForwardedProductionType, INotifyPropertyChanged {
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType ISpeciesGroupDefinitionMachineForwardedProductionType.Extension { get => Extension; set => Extension = value as ExtensionType; }
        EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType ISpeciesGroupDefinitionMachineForwardedProductionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType ISpeciesGroupDefinitionMachineForwardedProductionType.SpeciesGroupModificationDate { get => SpeciesGroupModificationDate; set => SpeciesGroupModificationDate = value as ModificationDateType; }
        IUserIDType ISpeciesGroupDefinitionMachineForwardedProductionType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }
        EvdaNix.Schema.StanForD.StanForD2010.IStemTypeDefinitionType[] ISpeciesGroupDefinitionMachineForwardedProductionType.StemTypeDefinition { get => StemTypeDefinition; set => StemTypeDefinition = value as StemTypeDefinitionType[]; }


        private ModificationDateType speciesGroupModificationDateField;

        private UserIDType speciesGroupUserIDField;

        private string speciesGroupNameField;

        private string speciesGroupInfoField;

        private string speciesGroupVersionField;

        private StemTypeDefinitionType[] stemTypeDefinitionField;

        private LoggingOrganisationType loggingOrganisationField;

        private ExtensionType extensionField;

        private string speciesGroupKeyField;

        #region Private Interface implementations
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate { get => SpeciesGroupModificationDate; set => SpeciesGroupModificationDate = value as ModificationDateType; }
        IUserIDType IHasSpeciesGroupUserID.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }
        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition { get => StemTypeDefinition; set => StemTypeDefinition = value as StemTypeDefinitionType[]; }
        #endregion

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public ModificationDateType SpeciesGroupModificationDate {
            get {
                return this.speciesGroupModificationDateField;
            }
            set {
                this.speciesGroupModificationDateField = value;
                this.RaisePropertyChanged("SpeciesGroupModificationDate");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string SpeciesGroupName {
            get {
                return this.speciesGroupNameField;
            }
            set {
                this.speciesGroupNameField = value;
                this.RaisePropertyChanged("SpeciesGroupName");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string SpeciesGroupInfo {
            get {
                return this.speciesGroupInfoField;
            }
            set {
                this.speciesGroupInfoField = value;
                this.RaisePropertyChanged("SpeciesGroupInfo");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string SpeciesGroupVersion {
            get {
                return this.speciesGroupVersionField;
            }
            set {
                this.speciesGroupVersionField = value;
                this.RaisePropertyChanged("SpeciesGroupVersion");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("StemTypeDefinition", Order=5)]
        public StemTypeDefinitionType[] StemTypeDefinition {
            get {
                return this.stemTypeDefinitionField;
            }
            set {
                this.stemTypeDefinitionField = value;
                this.RaisePropertyChanged("StemTypeDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=6)]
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
        [XmlElementAttribute(Order=7)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=8, DataType="positiveInteger")]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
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
