namespace EvdaNix.Schema.StanForD.Forestand.V20162R00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Factors_OtherFactorsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Factors_ReindeerHerdingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Factors_SocialValuesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Factors_CulturalValuesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Factors_WaterValuesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Factors_NatureValuesType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("Factors", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public abstract partial class FactorsType {
        
        private LangString[] descriptionField;
        
        private object[] itemsField;
        
        private LangString[] otherRestrictionField;
        
        private object[] items1Field;
        
        private LangString[] managementField;
        
        private bool consultationField;
        
        private bool consultationFieldSpecified;
        
        private object itemField;
        
        private bool valuableHardwoodField;
        
        private bool valuableHardwoodFieldSpecified;
        
        private bool mountainForestField;
        
        private bool mountainForestFieldSpecified;
        
        private ConsiderationPropertyType considerationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("description", Order=0)]
        public LangString[] description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cuttingRestriction", typeof(Code_Restrict), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("cuttingRestriction_ref", typeof(RemoteCodePropertyType), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherRestriction", Order=2)]
        public LangString[] otherRestriction {
            get {
                return this.otherRestrictionField;
            }
            set {
                this.otherRestrictionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("protection", typeof(Code_Protect), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("protection_ref", typeof(RemoteCodePropertyType), Order=3)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("management", Order=4)]
        public LangString[] management {
            get {
                return this.managementField;
            }
            set {
                this.managementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool consultation {
            get {
                return this.consultationField;
            }
            set {
                this.consultationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consultationSpecified {
            get {
                return this.consultationFieldSpecified;
            }
            set {
                this.consultationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("consultationStatus", typeof(Code_Consultation), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("consultationStatus_ref", typeof(RemoteCodePropertyType), Order=6)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool valuableHardwood {
            get {
                return this.valuableHardwoodField;
            }
            set {
                this.valuableHardwoodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valuableHardwoodSpecified {
            get {
                return this.valuableHardwoodFieldSpecified;
            }
            set {
                this.valuableHardwoodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool mountainForest {
            get {
                return this.mountainForestField;
            }
            set {
                this.mountainForestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mountainForestSpecified {
            get {
                return this.mountainForestFieldSpecified;
            }
            set {
                this.mountainForestFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ConsiderationPropertyType consideration {
            get {
                return this.considerationField;
            }
            set {
                this.considerationField = value;
            }
        }
    }
}
