namespace EvdaNix.Schema.StanForD.Forestand.V20162R00
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsT_AnnualRings", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_TreePropertyTypeObservation_TreeObsT_AnnualRings : Observation_TreeType
    {
        private Quantity specField;
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Quantity spec
        {
            get
            {
                return this.specField;
            }
            set
            {
                this.specField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }
    }
}
