namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionProductInstructionType : ProductDefinitionWithDetailsType, V4p0.IClassifiedProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, V4p0.IHasSpeciesGroupUserID {

        private string speciesGroupUserIDField;

        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition { get => CuttingWindowDefinition; set => CuttingWindowDefinition = value as CuttingWindowDefinitionType; }
        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition { get => DiameterDefinition; set => DiameterDefinition = value as DiameterDefinitionType; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition { get => LengthDefinition; set => LengthDefinition = value as LengthDefinitionType; }
        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition { get => LengthDistributionDefinition; set => LengthDistributionDefinition = value as LengthDistributionDefinitionType; }
        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition { get => LimitationDefinition; set => LimitationDefinition = value as LimitationDefinitionType; }
        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        StanForD2010.IModificationDateType IProductDefinitionItemType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition { get => PermittedGradesDefinition; set => PermittedGradesDefinition = value as PermittedGradesDefinitionType; }
        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition { get => PriceDefinition; set => PriceDefinition = value as PriceDefinitionType; }
        IContactInformationType ICommonProductDefinitionType.ProductBuyer { get => ProductBuyer; set => ProductBuyer = value as ContactInformationType; }
        IProductConditionType IProductDefinitionWithDetailsType.ProductCondition { get => Transform.To(ProductCondition); set => ProductCondition = Transform.To(value); }
        IContactInformationType[] ICommonProductDefinitionType.ProductDestination { get => ProductDestination; set => ProductDestination = value as ContactInformationType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }
        IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes { get => ProductMatrixes; set => ProductMatrixes = value as ProductMatrixType; }
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }
}
