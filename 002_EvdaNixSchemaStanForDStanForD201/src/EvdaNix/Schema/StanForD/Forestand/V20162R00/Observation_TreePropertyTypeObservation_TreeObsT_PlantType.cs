namespace EvdaNix.Schema.StanForD.Forestand.V20162R00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsT_PlantType", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_TreePropertyTypeObservation_TreeObsT_PlantType : Observation_TreeType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_PlantType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result_ref", typeof(RemoteCodePropertyType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
