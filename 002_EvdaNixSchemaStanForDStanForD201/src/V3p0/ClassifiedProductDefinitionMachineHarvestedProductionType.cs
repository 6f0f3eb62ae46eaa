namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineHarvestedProductionType : ProductDefinitionWithDetailsType, IClassifiedProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, IHasSpeciesGroupUserID, IHasSpeciesGroupKey, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase, IProductDefinitionMachineHarvestedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType, IClassifiedProductDefinitionMachineBase, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType
    {
        IInfoType IClassifiedProductDefinitionMachineHarvestedProductionType.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }
        EvdaNix.Schema.StanForD.StanForD2010.IUserIDType IClassifiedProductDefinitionMachineHarvestedProductionType.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType; }
        IVersionType IClassifiedProductDefinitionMachineHarvestedProductionType.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

        private UserIDType productUserIDField;
        private string speciesGroupKeyField;

        IUserIDType IClassifiedProductDefinitionMachineBase.ProductUserID
        {
            get
            {
                return this.ProductUserID;
            }
            set
            {
                this.ProductUserID = value as UserIDType;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID
        {
            get
            {
                return this.productUserIDField;
            }
            set
            {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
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
