namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    using System.ComponentModel;
    using System.Xml.Serialization;


    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionProductInstructionType :
        ProductDefinitionWithDetailsType,
        IClassifiedProductDefinitionProductInstructionType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType,
        IHasSpeciesGroupUserID,
        EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType,
        IProductDefinitionWithDetailsType,
        IProductDefinitionWithCommonDetailsType,
        ICommonProductDefinitionType,
        IProductDefinitionItemType,
        IHasExtension,
        IHasProductInfo,
        IHasProductVersion,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionBase,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithDetailsType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithCommonDetailsType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType
    {
        V3p0.IVersionType V3p0.IClassifiedProductDefinitionProductInstructionType.ProductVersion {
            get => ProductVersion;
            set => ProductVersion = value as VersionType;
        }

        V3p0.IInfoType V3p0.IClassifiedProductDefinitionProductInstructionType.ProductInfo {
            get => ProductInfo;
            set => ProductInfo = value as InfoType;
        }

        private UserIDType speciesGroupUserIDField;

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get => SpeciesGroupUserID;
            set => SpeciesGroupUserID = value as UserIDType;
        }

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation
        {
            get => LoggingOrganisation;
            set => LoggingOrganisation = value as LoggingOrganisationType;
        }

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition
        {
            get => DiameterDefinition;
            set => DiameterDefinition = value as DiameterDefinitionType;
        }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition
        {
            get => LengthDefinition;
            set => LengthDefinition = value as LengthDefinitionType;
        }

        IModificationDateType IProductDefinitionItemType.ModificationDate
        {
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition
        {
            get => PriceDefinition;
            set => PriceDefinition = value as PriceDefinitionType;
        }

        IContactInformationType ICommonProductDefinitionType.ProductBuyer
        {
            get => ProductBuyer;
            set => ProductBuyer = value as ContactInformationType;
        }

        IContactInformationType[] ICommonProductDefinitionType.ProductDestination
        {
            get => ProductDestination;
            set => ProductDestination = value as ContactInformationType[];
        }

        V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo
        {
            get => ProductInfo;
            set => ProductInfo = value as InfoType;
        }

        V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion
        {
            get => ProductVersion;
            set => ProductVersion = value as VersionType;
        }

        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition
        {
            get => CuttingWindowDefinition;
            set => CuttingWindowDefinition = value as CuttingWindowDefinitionType;
        }

        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition
        {
            get => LengthDistributionDefinition;
            set => LengthDistributionDefinition = value as LengthDistributionDefinitionType;
        }

        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition
        {
            get => LimitationDefinition;
            set => LimitationDefinition = value as LimitationDefinitionType;
        }

        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition
        {
            get => PermittedGradesDefinition;
            set => PermittedGradesDefinition = value as PermittedGradesDefinitionType;
        }

        IProductConditionType IProductDefinitionWithDetailsType.ProductCondition
        {
            get => Transform.To(ProductCondition);
            set => ProductCondition = Transform.To(value);
        }

        IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes
        {
            get => ProductMatrixes;
            set => ProductMatrixes = value as ProductMatrixType;
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        [XmlElement(Order = 0)]
        public UserIDType SpeciesGroupUserID
        {
            get => speciesGroupUserIDField;
            set
            {
                speciesGroupUserIDField = value;
                RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionProductInstructionType :
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType,
        IProductDefinitionProductInstructionType,
        IHasProductUserID,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID,
        INotifyPropertyChanged
    {
        private UserIDType productUserIDField;

        private ClassifiedProductDefinitionProductInstructionType itemField;

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID.ProductUserID
        {
            get => ProductUserID;
            set => ProductUserID = value as UserIDType;
        }

        IClassifiedProductDefinitionProductInstructionType IProductDefinitionProductInstructionType.Item
        {
            get => Item;
            set => Item = value as ClassifiedProductDefinitionProductInstructionType;
        }

        [XmlElement(Order = 0)]
        public UserIDType ProductUserID
        {
            get => productUserIDField;
            set
            {
                productUserIDField = value;
                RaisePropertyChanged("ProductUserID");
            }
        }

        [XmlElement("ClassifiedProductDefinition", Order = 1)]
        public ClassifiedProductDefinitionProductInstructionType Item
        {
            get => itemField;
            set
            {
                itemField = value;
                RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class SpeciesDefinitionType :
        ISpeciesDefinitionType,
        INotifyPropertyChanged
    {
        private string speciesNameField;

        private string speciesUserIDField;

        [XmlElement(Order = 0)]
        public string SpeciesName
        {
            get => speciesNameField;
            set
            {
                speciesNameField = value;
                RaisePropertyChanged("SpeciesName");
            }
        }

        [XmlElement(Order = 1)]
        public string SpeciesUserID
        {
            get => speciesUserIDField;
            set
            {
                speciesUserIDField = value;
                RaisePropertyChanged("SpeciesUserID");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionSpeciesGroupInstructionType :
        SpeciesGroupDefinitionWithDetailsType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType,
        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType,
        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType,
        ICommonSpeciesGroupDefinitionType,
        IHasExtension,
        IHasSpeciesGroupUserID,
        IHasSpeciesGroupInfo,
        IHasSpeciesGroupVersion,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID,
        ISpeciesGroupDefinitionSpeciesGroupInstructionType
    {
        V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction {
            get => BarkFunction;
            set => BarkFunction = value as BarkFunctionType;
        }

        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.StemCode {
            get => StemCode;
            set => StemCode = value as StemCodeType[];
        }

        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupInfo {
            get => SpeciesGroupInfo;
            set => SpeciesGroupInfo = value as InfoType;
        }

        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupVersion {
            get => SpeciesGroupVersion;
            set => SpeciesGroupVersion = value as VersionType;
        }

        private SpeciesDefinitionType[] speciesDefinitionField;

        ISpeciesDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition
        {
            get => SpeciesDefinition;
            set => SpeciesDefinition = value as SpeciesDefinitionType[];
        }

        [XmlElement("SpeciesDefinition", Order = 0)]
        public SpeciesDefinitionType[] SpeciesDefinition
        {
            get => speciesDefinitionField;
            set
            {
                speciesDefinitionField = value;
                RaisePropertyChanged("SpeciesDefinition");
            }
        }
    }
}
