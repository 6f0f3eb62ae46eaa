namespace EvdaNix.Schema.StanForD.Forestand.V20182R00 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("PopulationDamage", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class PopulationDamageType {
        
        private object itemField;
        
        private string numberField;
        
        private Quantity volumeField;
        
        private Quantity areaField;
        
        private decimal numberShareField;
        
        private bool numberShareFieldSpecified;
        
        private decimal volumeShareField;
        
        private bool volumeShareFieldSpecified;
        
        private decimal areaShareField;
        
        private bool areaShareFieldSpecified;
        
        private string dateField;
        
        [System.Xml.Serialization.XmlElementAttribute("type", typeof(Code_DamageCause), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("type_ref", typeof(RemoteCodePropertyType), Order=0)]
        public object Item {
            get => this.itemField;
            set => this.itemField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string number {
            get => this.numberField;
            set => this.numberField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Quantity volume {
            get => this.volumeField;
            set => this.volumeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Quantity area {
            get => this.areaField;
            set => this.areaField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal numberShare {
            get => this.numberShareField;
            set => this.numberShareField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberShareSpecified {
            get => this.numberShareFieldSpecified;
            set => this.numberShareFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal volumeShare {
            get => this.volumeShareField;
            set => this.volumeShareField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool volumeShareSpecified {
            get => this.volumeShareFieldSpecified;
            set => this.volumeShareFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal areaShare {
            get => this.areaShareField;
            set => this.areaShareField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool areaShareSpecified {
            get => this.areaShareFieldSpecified;
            set => this.areaShareFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string date {
            get => this.dateField;
            set => this.dateField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    public partial class Observation_SitePropertyType {
        
        private Observation_SiteType itemField;
        
        private bool ownsField;
        
        public Observation_SitePropertyType() {
            this.ownsField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ObsS_ASIO", typeof(Observation_SitePropertyTypeObservation_SiteObsS_ASIO), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Altitude", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Altitude), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_AnnualIncrement", typeof(Observation_SitePropertyTypeObservation_SiteObsS_AnnualIncrement), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_BearingCapacity", typeof(Observation_SitePropertyTypeObservation_SiteObsS_BearingCapacity), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_BroadLeafDominanceObjective", typeof(Observation_SitePropertyTypeObservation_SiteObsS_BroadLeafDominanceObjective), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Climate", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Climate), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_CoastDistance", typeof(Observation_SitePropertyTypeObservation_SiteObsS_CoastDistance), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_ContinuityClass", typeof(Observation_SitePropertyTypeObservation_SiteObsS_ContinuityClass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_DegeneratedLand", typeof(Observation_SitePropertyTypeObservation_SiteObsS_DegeneratedLand), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Ditching", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Ditching), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_EarlierLandUse", typeof(Observation_SitePropertyTypeObservation_SiteObsS_EarlierLandUse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_FrostExposure", typeof(Observation_SitePropertyTypeObservation_SiteObsS_FrostExposure), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_GroundLayer", typeof(Observation_SitePropertyTypeObservation_SiteObsS_GroundLayer), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_HumusDepth", typeof(Observation_SitePropertyTypeObservation_SiteObsS_HumusDepth), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_LateralSoilWater", typeof(Observation_SitePropertyTypeObservation_SiteObsS_LateralSoilWater), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_LatestTreatment", typeof(Observation_SitePropertyTypeObservation_SiteObsS_LatestTreatment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Latitude", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Latitude), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_ManagementClass", typeof(Observation_SitePropertyTypeObservation_SiteObsS_ManagementClass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_MaturityClass", typeof(Observation_SitePropertyTypeObservation_SiteObsS_MaturityClass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_ParticleFraction", typeof(Observation_SitePropertyTypeObservation_SiteObsS_ParticleFraction), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_PeatlandShare", typeof(Observation_SitePropertyTypeObservation_SiteObsS_PeatlandShare), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_RoadAccessibility", typeof(Observation_SitePropertyTypeObservation_SiteObsS_RoadAccessibility), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SIH", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SIH), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SII", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SII), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SIS", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SIS), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SVLLandUse", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SVLLandUse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_ShadowClass", typeof(Observation_SitePropertyTypeObservation_SiteObsS_ShadowClass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SiteDamage", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SiteDamage), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SiteQuality", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SiteQuality), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Slope", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Slope), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SlopeBearing", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SlopeBearing), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SlopeClass", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SlopeClass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SlopeDirection", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SlopeDirection), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Soil", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Soil), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SoilDepth", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SoilDepth), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SoilDepthClass", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SoilDepthClass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SoilMoisture", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SoilMoisture), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SoilTexture", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SoilTexture), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Species", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Species), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_StripRoadDistance", typeof(Observation_SitePropertyTypeObservation_SiteObsS_StripRoadDistance), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_StripRoadLength", typeof(Observation_SitePropertyTypeObservation_SiteObsS_StripRoadLength), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_StripRoadShare", typeof(Observation_SitePropertyTypeObservation_SiteObsS_StripRoadShare), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_StripRoadWidth", typeof(Observation_SitePropertyTypeObservation_SiteObsS_StripRoadWidth), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_SurfaceStructure", typeof(Observation_SitePropertyTypeObservation_SiteObsS_SurfaceStructure), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_TerrainAccessibility", typeof(Observation_SitePropertyTypeObservation_SiteObsS_TerrainAccessibility), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_TerrainDistance", typeof(Observation_SitePropertyTypeObservation_SiteObsS_TerrainDistance), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_TraditionalLandUse", typeof(Observation_SitePropertyTypeObservation_SiteObsS_TraditionalLandUse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Vegetation", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Vegetation), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_WaterManagementClass", typeof(Observation_SitePropertyTypeObservation_SiteObsS_WaterManagementClass), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_WatershedDistance", typeof(Observation_SitePropertyTypeObservation_SiteObsS_WatershedDistance), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_WindExposure", typeof(Observation_SitePropertyTypeObservation_SiteObsS_WindExposure), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Observation_Site", typeof(Observation_SiteType), Order=0)]
        public Observation_SiteType Item {
            get => this.itemField;
            set => this.itemField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool owns {
            get => this.ownsField;
            set => this.ownsField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_DegeneratedLand", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_DegeneratedLand : Observation_SiteType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_DegeneratedLand), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result_ref", typeof(RemoteCodePropertyType), Order=0)]
        public object Item {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_Ditching", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_Ditching : Observation_SiteType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_Ditching), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result_ref", typeof(RemoteCodePropertyType), Order=0)]
        public object Item {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_EarlierLandUse", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_EarlierLandUse : Observation_SiteType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_EarlierLandUse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result_ref", typeof(RemoteCodePropertyType), Order=0)]
        public object Item {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_FrostExposure", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_FrostExposure : Observation_SiteType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_FrostExposure), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result_ref", typeof(RemoteCodePropertyType), Order=0)]
        public object Item {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
}
