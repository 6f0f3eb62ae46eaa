using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    [XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public class ProductDefinitionWithCommonDetailsType : CommonProductDefinitionType
    {

        private DiameterDefinitionType diameterDefinitionField;

        private LengthDefinitionType lengthDefinitionField;

        private PriceDefinitionType priceDefinitionField;

        [XmlElementAttribute(Order = 0)]
        public DiameterDefinitionType DiameterDefinition
        {
            get
            {
                return this.diameterDefinitionField;
            }
            set
            {
                this.diameterDefinitionField = value;
                RaisePropertyChanged("DiameterDefinition");
            }
        }

        [XmlElementAttribute(Order = 1)]
        public LengthDefinitionType LengthDefinition
        {
            get
            {
                return this.lengthDefinitionField;
            }
            set
            {
                this.lengthDefinitionField = value;
                RaisePropertyChanged("LengthDefinition");
            }
        }

        [XmlElementAttribute(Order = 2)]
        public PriceDefinitionType PriceDefinition
        {
            get
            {
                return this.priceDefinitionField;
            }
            set
            {
                this.priceDefinitionField = value;
                RaisePropertyChanged("PriceDefinition");
            }
        }
    }
}
