using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [XmlInclude(typeof(ProductDefinitionWithDetailsType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionWithCommonDetailsType : CommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithCommonDetailsType, IProductDefinitionWithCommonDetailsType
    {
        V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }

        V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition
            { get => DiameterDefinition; set => DiameterDefinition = value as DiameterDefinitionType; }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition
            { get => LengthDefinition; set => LengthDefinition = value as LengthDefinitionType; }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition
            { get => PriceDefinition; set => PriceDefinition = value as PriceDefinitionType; }

        private DiameterDefinitionType diameterDefinitionField;

        private LengthDefinitionType lengthDefinitionField;

        private PriceDefinitionType priceDefinitionField;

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
