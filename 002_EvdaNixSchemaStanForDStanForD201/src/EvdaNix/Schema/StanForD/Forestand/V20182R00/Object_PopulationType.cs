namespace EvdaNix.Schema.StanForD.Forestand.V20182R00 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("Object_Population", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Object_Population_DifferenceType))]
    public partial class Object_PopulationType : ObjectType {
        
        private object itemField;
        
        private object[] itemsField;
        
        private Quantity minSizeField;
        
        private object[] items1Field;
        
        private Code_LandUseTrad landUseTradField;
        
        private bool landUseTradFieldSpecified;
        
        private Code_LandUseSVL landUseSVLField;
        
        private bool landUseSVLFieldSpecified;
        
        private Observation_PopulationPropertyType[] obsField;
        
        [System.Xml.Serialization.XmlElementAttribute("treeLayer", typeof(Code_TreeLayer), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("treeLayer_ref", typeof(RemoteCodePropertyType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("treeSpecies", typeof(Code_Species), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("treeSpecies_ref", typeof(RemoteCodePropertyType), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Quantity minSize {
            get {
                return this.minSizeField;
            }
            set {
                this.minSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("treeCategory", typeof(Code_TreeCategory), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("treeCategory_ref", typeof(RemoteCodePropertyType), Order=3)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Code_LandUseTrad landUseTrad {
            get {
                return this.landUseTradField;
            }
            set {
                this.landUseTradField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool landUseTradSpecified {
            get {
                return this.landUseTradFieldSpecified;
            }
            set {
                this.landUseTradFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Code_LandUseSVL landUseSVL {
            get {
                return this.landUseSVLField;
            }
            set {
                this.landUseSVLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool landUseSVLSpecified {
            get {
                return this.landUseSVLFieldSpecified;
            }
            set {
                this.landUseSVLFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("obs", Order=6)]
        public Observation_PopulationPropertyType[] obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
            }
        }
    }
}
