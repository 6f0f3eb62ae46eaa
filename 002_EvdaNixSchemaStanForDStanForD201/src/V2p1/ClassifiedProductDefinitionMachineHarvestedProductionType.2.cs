using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineHarvestedProductionType : CommonProductDefinitionMachineType {
        
        private System.DateTime productCreationDateField;
        
        private bool productCreationDateFieldSpecified;
        
        private bool manualFreeBuckField;
        
        private bool topLogFreeBuckField;
        
        private ProductConditionType productConditionField;
        
        private DiameterDefinitionType diameterDefinitionField;
        
        private LengthDefinitionType lengthDefinitionField;
        
        private CuttingWindowDefinitionType cuttingWindowDefinitionField;
        
        private PermittedGradesDefinitionType permittedGradesDefinitionField;
        
        private PriceDefinitionType priceDefinitionField;
        
        private LengthDistributionDefinitionType lengthDistributionDefinitionField;
        
        private LimitationDefinitionType limitationDefinitionField;
        
        private ProductMatrixType productMatrixesField;
        
        private string longLogButtHeightField;
        
        private string productPresentationOrderField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public System.DateTime ProductCreationDate {
            get {
                return this.productCreationDateField;
            }
            set {
                this.productCreationDateField = value;
                this.RaisePropertyChanged("ProductCreationDate");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ProductCreationDateSpecified {
            get {
                return this.productCreationDateFieldSpecified;
            }
            set {
                this.productCreationDateFieldSpecified = value;
                this.RaisePropertyChanged("ProductCreationDateSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public bool ManualFreeBuck {
            get {
                return this.manualFreeBuckField;
            }
            set {
                this.manualFreeBuckField = value;
                this.RaisePropertyChanged("ManualFreeBuck");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public bool TopLogFreeBuck {
            get {
                return this.topLogFreeBuckField;
            }
            set {
                this.topLogFreeBuckField = value;
                this.RaisePropertyChanged("TopLogFreeBuck");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public ProductConditionType ProductCondition {
            get {
                return this.productConditionField;
            }
            set {
                this.productConditionField = value;
                this.RaisePropertyChanged("ProductCondition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=4)]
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
        [XmlElementAttribute(Order=5)]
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
        [XmlElementAttribute(Order=6)]
        public CuttingWindowDefinitionType CuttingWindowDefinition {
            get {
                return this.cuttingWindowDefinitionField;
            }
            set {
                this.cuttingWindowDefinitionField = value;
                this.RaisePropertyChanged("CuttingWindowDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public PermittedGradesDefinitionType PermittedGradesDefinition {
            get {
                return this.permittedGradesDefinitionField;
            }
            set {
                this.permittedGradesDefinitionField = value;
                this.RaisePropertyChanged("PermittedGradesDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public PriceDefinitionType PriceDefinition {
            get {
                return this.priceDefinitionField;
            }
            set {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=9)]
        public LengthDistributionDefinitionType LengthDistributionDefinition {
            get {
                return this.lengthDistributionDefinitionField;
            }
            set {
                this.lengthDistributionDefinitionField = value;
                this.RaisePropertyChanged("LengthDistributionDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=10)]
        public LimitationDefinitionType LimitationDefinition {
            get {
                return this.limitationDefinitionField;
            }
            set {
                this.limitationDefinitionField = value;
                this.RaisePropertyChanged("LimitationDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=11)]
        public ProductMatrixType ProductMatrixes {
            get {
                return this.productMatrixesField;
            }
            set {
                this.productMatrixesField = value;
                this.RaisePropertyChanged("ProductMatrixes");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="nonNegativeInteger", Order=12)]
        public string LongLogButtHeight {
            get {
                return this.longLogButtHeightField;
            }
            set {
                this.longLogButtHeightField = value;
                this.RaisePropertyChanged("LongLogButtHeight");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger", Order=13)]
        public string ProductPresentationOrder {
            get {
                return this.productPresentationOrderField;
            }
            set {
                this.productPresentationOrderField = value;
                this.RaisePropertyChanged("ProductPresentationOrder");
            }
        }
    }
}
