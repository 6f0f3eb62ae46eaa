using System.Xml.Serialization;
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionProductInstructionType : ProductDefinitionWithDetailsType, V3p1.IClassifiedProductDefinitionProductInstructionType, IClassifiedProductDefinitionProductInstructionType, V2p1.IClassifiedProductDefinitionProductInstructionBase
    {
        private UserIDType speciesGroupUserIDField;

        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition
        {
            get { return CuttingWindowDefinition; }
            set { CuttingWindowDefinition = value as CuttingWindowDefinitionType; }
        }

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition
        {
            get { return DiameterDefinition; }
            set { DiameterDefinition = value as DiameterDefinitionType; }
        }

        IExtensionType IHasExtension.Extension
        {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition
        {
            get { return LengthDefinition; }
            set { LengthDefinition = value as LengthDefinitionType; }
        }

        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition
        {
            get { return LengthDistributionDefinition; }
            set { LengthDistributionDefinition = value as LengthDistributionDefinitionType; }
        }

        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition
        {
            get { return LimitationDefinition; }
            set { LimitationDefinition = value as LimitationDefinitionType; }
        }

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation
        {
            get { return LoggingOrganisation; }
            set { LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IModificationDateType IProductDefinitionItemType.ModificationDate
        {
            get { return ModificationDate; }
            set { ModificationDate = value as ModificationDateType; }
        }

        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition
        {
            get { return PermittedGradesDefinition; }
            set { PermittedGradesDefinition = value as PermittedGradesDefinitionType; }
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition
        {
            get { return PriceDefinition; }
            set { PriceDefinition = value as PriceDefinitionType; }
        }

        IContactInformationType ICommonProductDefinitionType.ProductBuyer
        {
            get { return ProductBuyer; }
            set { ProductBuyer = value as ContactInformationType; }
        }

        IProductConditionType IProductDefinitionWithDetailsType.ProductCondition
        {
            get { return Transform.To(ProductCondition); }
            set { ProductCondition = Transform.To(value); }
        }

        IContactInformationType[] ICommonProductDefinitionType.ProductDestination
        {
            get { return ProductDestination; }
            set { ProductDestination = value as ContactInformationType[]; }
        }

        V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo
        {
            get { return ProductInfo; }
            set { ProductInfo = value as InfoType; }
        }

        IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes
        {
            get { return ProductMatrixes; }
            set { ProductMatrixes = value as ProductMatrixType; }
        }

        V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion
        {
            get { return ProductVersion; }
            set { ProductVersion = value as VersionType; }
        }

        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get { return SpeciesGroupUserID; }
            set { SpeciesGroupUserID = value as UserIDType; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UserIDType SpeciesGroupUserID
        {
            get
            {
                return this.speciesGroupUserIDField;
            }
            set
            {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }
}
