namespace EvdaNix.Schema.StanForD.Forestand.V20182R00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("SpeciesAbundance", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class SpeciesAbundanceType {
        
        private RemoteCodePropertyType species_refField;
        
        private RemoteCodePropertyType[] abundance_refField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RemoteCodePropertyType species_ref {
            get {
                return this.species_refField;
            }
            set {
                this.species_refField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("abundance_ref", Order=1)]
        public RemoteCodePropertyType[] abundance_ref {
            get {
                return this.abundance_refField;
            }
            set {
                this.abundance_refField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    public partial class Observation_TreePropertyType {
        
        private Observation_TreeType itemField;
        
        private bool ownsField;
        
        public Observation_TreePropertyType() {
            this.ownsField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObsT_AbsoluteBiomass", typeof(Observation_TreePropertyTypeObservation_TreeObsT_AbsoluteBiomass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_AbsoluteFormQuotient", typeof(Observation_TreePropertyTypeObservation_TreeObsT_AbsoluteFormQuotient), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_AgeBreastHeight", typeof(Observation_TreePropertyTypeObservation_TreeObsT_AgeBreastHeight), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_AnnualRings", typeof(Observation_TreePropertyTypeObservation_TreeObsT_AnnualRings), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_AnnualRingsStump", typeof(Observation_TreePropertyTypeObservation_TreeObsT_AnnualRingsStump), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_BarkThickness", typeof(Observation_TreePropertyTypeObservation_TreeObsT_BarkThickness), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_BasalArea", typeof(Observation_TreePropertyTypeObservation_TreeObsT_BasalArea), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_BasicFormFactor", typeof(Observation_TreePropertyTypeObservation_TreeObsT_BasicFormFactor), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_BreastFormFactor", typeof(Observation_TreePropertyTypeObservation_TreeObsT_BreastFormFactor), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_ButtLogQuality", typeof(Observation_TreePropertyTypeObservation_TreeObsT_ButtLogQuality), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_CrownDiameter", typeof(Observation_TreePropertyTypeObservation_TreeObsT_CrownDiameter), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_D60D20FormQuotient", typeof(Observation_TreePropertyTypeObservation_TreeObsT_D60D20FormQuotient), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_DeadWood", typeof(Observation_TreePropertyTypeObservation_TreeObsT_DeadWood), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_DecayStage", typeof(Observation_TreePropertyTypeObservation_TreeObsT_DecayStage), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_Diameter", typeof(Observation_TreePropertyTypeObservation_TreeObsT_Diameter), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_HeightDryCrown", typeof(Observation_TreePropertyTypeObservation_TreeObsT_HeightDryCrown), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_HeightGreenCrown", typeof(Observation_TreePropertyTypeObservation_TreeObsT_HeightGreenCrown), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_HeightGrowth", typeof(Observation_TreePropertyTypeObservation_TreeObsT_HeightGrowth), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_MidFormFactor", typeof(Observation_TreePropertyTypeObservation_TreeObsT_MidFormFactor), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_NatureValueProperty", typeof(Observation_TreePropertyTypeObservation_TreeObsT_NatureValueProperty), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_PlantType", typeof(Observation_TreePropertyTypeObservation_TreeObsT_PlantType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_RadialGrowth", typeof(Observation_TreePropertyTypeObservation_TreeObsT_RadialGrowth), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_StemTaper", typeof(Observation_TreePropertyTypeObservation_TreeObsT_StemTaper), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_StemVolume", typeof(Observation_TreePropertyTypeObservation_TreeObsT_StemVolume), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_StumpDiameter", typeof(Observation_TreePropertyTypeObservation_TreeObsT_StumpDiameter), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_StumpHeight", typeof(Observation_TreePropertyTypeObservation_TreeObsT_StumpHeight), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_Sweep", typeof(Observation_TreePropertyTypeObservation_TreeObsT_Sweep), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_TreeAge", typeof(Observation_TreePropertyTypeObservation_TreeObsT_TreeAge), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_TreeDefect", typeof(Observation_TreePropertyTypeObservation_TreeObsT_TreeDefect), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_TreeHeight", typeof(Observation_TreePropertyTypeObservation_TreeObsT_TreeHeight), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_TreeQuality", typeof(Observation_TreePropertyTypeObservation_TreeObsT_TreeQuality), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_TreeSpecies", typeof(Observation_TreePropertyTypeObservation_TreeObsT_TreeSpecies), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsT_TreeType", typeof(Observation_TreePropertyTypeObservation_TreeObsT_TreeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Observation_Tree", typeof(Observation_TreeType), Order=0)]
        public Observation_TreeType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsT_AnnualRings", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_TreePropertyTypeObservation_TreeObsT_AnnualRings : Observation_TreeType {
        
        private Quantity specField;
        
        private string resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Quantity spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsT_BarkThickness", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_TreePropertyTypeObservation_TreeObsT_BarkThickness : Observation_TreeType {
        
        private Quantity specField;
        
        private Quantity resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Quantity spec {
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
