namespace EvdaNix.Schema.StanForD.Forestand.V20162R00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("DecimalTriple", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class DecimalTripleType {
        
        private decimal xField;
        
        private decimal yField;
        
        private decimal zField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal x {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }
    }
}
