namespace EvdaNix.Schema.StanForD.Forestand.V20162R00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsT_HeightGrowth", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_TreePropertyTypeObservation_TreeObsT_HeightGrowth : Observation_TreeType {
        
        private string specField;
        
        private Quantity resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Quantity result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
}
