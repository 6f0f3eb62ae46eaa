namespace EvdaNix.Schema.StanForD.Forestand.V20182R00 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    public partial class Observation_PopulationPropertyType {
        
        private Observation_PopulationType itemField;
        
        private bool ownsField;
        
        public Observation_PopulationPropertyType() {
            this.ownsField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AbsoluteBiomass", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AbsoluteBiomass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AbsoluteStandVolume", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AbsoluteStandVolume), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AbsoluteStandVolumeSUB", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AbsoluteStandVolumeSUB), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AbsoluteStemNumber", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AbsoluteStemNumber), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AgeDominantTrees", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AgeDominantTrees), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AreaBiomass", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AreaBiomass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AreaStandVolume", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AreaStandVolume), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsP_AreaStandVolumeSUB", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_AreaStandVolumeSUB), Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("ObsP_MeanStemVolumeSUB", typeof(Observation_PopulationPropertyTypeObservation_PopulationObsP_MeanStemVolumeSUB), Order=0)]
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
}
