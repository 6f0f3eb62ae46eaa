namespace EvdaNix.Schema.StanForD.Forestand.V20162R00 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Observation_PopulationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Observation_SiteType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Observation_TreeType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Observation", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public abstract partial class ObservationType : AbstractFeatureType {
        
        private LangString[] noteField;
        
        private InventoryPropertyType[] inventoryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("note", Order=0)]
        public LangString[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Observation_PopulationPropertyType {
        
        private Observation_PopulationType itemField;
        
        private bool ownsField;
        
        public Observation_PopulationPropertyType() {
            this.ownsField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AbsoluteBiomass", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AbsoluteBiomass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AbsoluteStandVolume", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AbsoluteStandVolume), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AbsoluteStemNumber", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AbsoluteStemNumber), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AgeDominantTrees", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AgeDominantTrees), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AreaBiomass", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AreaBiomass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AreaStandVolume", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AreaStandVolume), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AreaStemNumber", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AreaStemNumber), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AreaWeightedAge", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AreaWeightedAge), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AreaWeightedBreastAge", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AreaWeightedBreastAge), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_BreastAge", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_BreastAge), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_BreastAgeDominantTrees", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_BreastAgeDominantTrees), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_ButtLogMeanQuality", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_ButtLogMeanQuality), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_CrownDensity", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_CrownDensity), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_D60D20FormQuotient", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_D60D20FormQuotient), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_DiameterDistribution", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_DiameterDistribution), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_DominantHeight", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_DominantHeight), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_DominantSpecies", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_DominantSpecies), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_EvenAgedClass", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_EvenAgedClass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_HValue", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_HValue), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_HeightCurve", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_HeightCurve), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_HeightDistribution", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_HeightDistribution), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_MeanAge", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_MeanAge), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_MeanDiameter", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_MeanDiameter), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_MeanFormQuotient", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_MeanFormQuotient), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_MeanHeight", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_MeanHeight), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_MeanTreeDiameter", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_MeanTreeDiameter), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_MeanTreeHeight", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_MeanTreeHeight), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_Soil", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_Soil), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_SpeciesDistributionArea", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_SpeciesDistributionArea), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_SpeciesDistributionStems", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_SpeciesDistributionStems), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_SpeciesDistributionVolume", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_SpeciesDistributionVolume), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_StandBasalArea", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_StandBasalArea), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_StandDamage", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_StandDamage), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_VolumeDensity", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_VolumeDensity), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_VolumeWeightedAge", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_VolumeWeightedAge), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_VolumeWeightedBreastAge", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_VolumeWeightedBreastAge), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_WeightedDiameter", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_WeightedDiameter), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_WeightedHeight", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_WeightedHeight), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Observation_Population", typeof(Observation_PopulationType), Order=0)]
        public Observation_PopulationType Item {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ObsP_ButtLogMeanQuality", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_PopulationPropertyTypeObservation_PopulationObsP_ButtLogMeanQuality : Observation_PopulationType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_ButtLogQuality), Order=0)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Distribution", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class DistributionType {
        
        private UoM uoIntervalField;
        
        private UoM uoAmountField;
        
        private bool uoAmountFieldSpecified;
        
        private DecimalPairPropertyType[] entryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UoM uoInterval {
            get {
                return this.uoIntervalField;
            }
            set {
                this.uoIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UoM uoAmount {
            get {
                return this.uoAmountField;
            }
            set {
                this.uoAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uoAmountSpecified {
            get {
                return this.uoAmountFieldSpecified;
            }
            set {
                this.uoAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("entry", Order=2)]
        public DecimalPairPropertyType[] entry {
            get {
                return this.entryField;
            }
            set {
                this.entryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DecimalPair", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class DecimalPairType {
        
        private decimal cField;
        
        private decimal vField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal c {
            get {
                return this.cField;
            }
            set {
                this.cField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal v {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
    }
}
