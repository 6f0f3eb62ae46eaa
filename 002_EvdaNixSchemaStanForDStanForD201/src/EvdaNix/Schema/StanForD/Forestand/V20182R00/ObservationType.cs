namespace EvdaNix.Schema.StanForD.Forestand.V20182R00 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("Observation", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Observation_PopulationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Observation_SiteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Observation_TreeType))]
    public abstract partial class ObservationType : AbstractFeatureType {
        
        private LangString[] noteField;
        
        private InventoryPropertyType[] inventoryField;
        
        [System.Xml.Serialization.XmlElementAttribute("note", Order=0)]
        public LangString[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("inventory", Order=1)]
        public InventoryPropertyType[] inventory {
            get {
                return this.inventoryField;
            }
            set {
                this.inventoryField = value;
            }
        }
    }
}
