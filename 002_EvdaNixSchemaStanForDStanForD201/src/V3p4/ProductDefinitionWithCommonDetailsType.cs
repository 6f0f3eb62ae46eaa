using System;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlInclude(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlInclude(typeof(ProductDefinitionWithDetailsType))]
    [System.Xml.Serialization.XmlInclude(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    public class ProductDefinitionWithCommonDetailsType : CommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionWithCommonDetailsType, IProductDefinitionWithCommonDetailsType {
        
        private DiameterDefinitionType diameterDefinitionField;
        
        private LengthDefinitionType lengthDefinitionField;
        
        private PriceDefinitionType priceDefinitionField;
        
        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition { get => this.DiameterDefinition; set => this.DiameterDefinition = value as DiameterDefinitionType; }
        
        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition { get => this.LengthDefinition; set => this.LengthDefinition = value as LengthDefinitionType; }
        
        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition { get => this.PriceDefinition; set => this.PriceDefinition = value as PriceDefinitionType; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DiameterDefinitionType DiameterDefinition {
            get {
                return this.diameterDefinitionField;
            }
            set {
                this.diameterDefinitionField = value;
                this.RaisePropertyChanged("DiameterDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LengthDefinitionType LengthDefinition {
            get {
                return this.lengthDefinitionField;
            }
            set {
                this.lengthDefinitionField = value;
                this.RaisePropertyChanged("LengthDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PriceDefinitionType PriceDefinition {
            get {
                return this.priceDefinitionField;
            }
            set {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }
    }
}
