namespace EvdaNix.Schema.StanForD.Forestand.V20162R00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    public partial class FactorsPropertyType {
        
        private FactorsType itemField;
        
        private bool ownsField;
        
        public FactorsPropertyType() {
            this.ownsField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Factors", typeof(FactorsType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Factors_CulturalValues", typeof(Factors_CulturalValuesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Factors_NatureValues", typeof(Factors_NatureValuesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Factors_OtherFactors", typeof(Factors_OtherFactorsType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Factors_ReindeerHerding", typeof(Factors_ReindeerHerdingType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Factors_SocialValues", typeof(Factors_SocialValuesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Factors_WaterValues", typeof(Factors_WaterValuesType), Order=0)]
        public FactorsType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool owns {
            get {
                return this.ownsField;
            }
            set {
                this.ownsField = value;
            }
        }
    }
}
