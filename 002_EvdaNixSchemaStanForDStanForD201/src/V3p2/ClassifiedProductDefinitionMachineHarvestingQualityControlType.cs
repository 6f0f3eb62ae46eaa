namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineHarvestingQualityControlType : ProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType, IClassifiedProductDefinitionMachineHarvestingQualityControlType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IProductDefinitionMachineHarvestingQualityControlItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase
    {
        private UserIDType productUserIDField;
        private string speciesGroupKeyField;

        /// <remarks/>
        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition { get => DiameterDefinition; set => DiameterDefinition = value as DiameterDefinitionType; }

        /// <remarks/>
        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition { get => LengthDefinition; set => LengthDefinition = value as LengthDefinitionType; }

        /// <remarks/>
        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition { get => PriceDefinition; set => PriceDefinition = value as PriceDefinitionType; }

        /// <remarks/>
        IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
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
