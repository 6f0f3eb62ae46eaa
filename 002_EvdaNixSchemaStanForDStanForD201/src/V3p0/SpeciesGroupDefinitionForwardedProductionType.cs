namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionForwardedProductionType : CommonSpeciesGroupDefinitionType, ISpeciesGroupDefinitionForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionForwardedProductionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion, IHasSpeciesGroupKey, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, ICommonSpeciesGroupDefinitionBase, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey
    {
        IInfoType ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }
        IVersionType ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        private string speciesGroupKeyField;

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension
        {
            get {
                return this.Extension;
            }
            set {
                this.Extension = value as ExtensionType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType.LoggingOrganisation
        {
            get {
                return this.LoggingOrganisation;
            }
            set {
                this.LoggingOrganisation = value as LoggingOrganisationType;
            }
        }

        IInfoType IHasSpeciesGroupInfo.SpeciesGroupInfo
        {
            get {
                return this.SpeciesGroupInfo;
            }
            set {
                this.SpeciesGroupInfo = value as InfoType;
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate
        {
            get {
                return this.SpeciesGroupModificationDate;
            }
            set {
                this.SpeciesGroupModificationDate = value as ModificationDateType;
            }
        }

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get {
                return this.SpeciesGroupUserID;
            }
            set {
                this.SpeciesGroupUserID = value as UserIDType;
            }
        }

        IVersionType IHasSpeciesGroupVersion.SpeciesGroupVersion
        {
            get {
                return this.SpeciesGroupVersion;
            }
            set {
                this.SpeciesGroupVersion = value as VersionType;
            }
        }

        IStemTypeDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType.StemTypeDefinition
        {
            get {
                return this.StemTypeDefinition;
            }
            set {
                this.StemTypeDefinition = value as StemTypeDefinitionType[];
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string SpeciesGroupKey
        {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
