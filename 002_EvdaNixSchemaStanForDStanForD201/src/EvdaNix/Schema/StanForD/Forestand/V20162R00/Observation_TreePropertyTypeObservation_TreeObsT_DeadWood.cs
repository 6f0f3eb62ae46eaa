namespace EvdaNix.Schema.StanForD.Forestand.V20162R00
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsT_DeadWood", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_TreePropertyTypeObservation_TreeObsT_DeadWood : Observation_TreeType
    {
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_DeadWood), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result_ref", typeof(RemoteCodePropertyType), Order=0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
