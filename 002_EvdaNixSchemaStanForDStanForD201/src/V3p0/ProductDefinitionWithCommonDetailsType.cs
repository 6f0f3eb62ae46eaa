using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType( Namespace = "urn:skogforsk:stanford2010" )]
    [XmlInclude( typeof( ClassifiedProductDefinitionProductInstructionType ) )]
    [XmlInclude( typeof( ClassifiedProductDefinitionMachineHarvestedProductionType ) )]
    [XmlInclude( typeof( ClassifiedProductDefinitionMachineTotalHarvestedProductionType ) )]
    [XmlInclude( typeof( ClassifiedProductDefinitionMachineHarvestingQualityControlType ) )]
    [XmlInclude( typeof( ProductDefinitionWithDetailsType ) )]
    public partial class ProductDefinitionWithCommonDetailsType : CommonProductDefinitionType, IProductDefinitionWithCommonDetailsType
    {

        private DiameterDefinitionType diameterDefinitionField;

        private LengthDefinitionType lengthDefinitionField;

        private PriceDefinitionType priceDefinitionField;

        #region IProductDefinitionWithCommonDetailsType
        IDiameterDefinitionType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType.DiameterDefinition { get => DiameterDefinition; set => DiameterDefinition = value as DiameterDefinitionType; }
        ILengthDefinitionType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType.LengthDefinition { get => LengthDefinition; set => LengthDefinition = value as LengthDefinitionType; }
        IPriceDefinitionType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType.PriceDefinition { get => PriceDefinition; set => PriceDefinition = value as PriceDefinitionType; }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DiameterDefinitionType DiameterDefinition
        {
            get
            {
                return this.diameterDefinitionField;
            }
            set
            {
                this.diameterDefinitionField = value;
                this.RaisePropertyChanged("DiameterDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public LengthDefinitionType LengthDefinition
        {
            get
            {
                return this.lengthDefinitionField;
            }
            set
            {
                this.lengthDefinitionField = value;
                this.RaisePropertyChanged("LengthDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public PriceDefinitionType PriceDefinition
        {
            get
            {
                return this.priceDefinitionField;
            }
            set
            {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }
    }
}
