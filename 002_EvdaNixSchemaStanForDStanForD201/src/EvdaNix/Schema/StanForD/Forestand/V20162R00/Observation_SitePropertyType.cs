namespace EvdaNix.Schema.StanForD.Forestand.V20162R00 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObsS_ASIO", typeof(Observation_SitePropertyTypeObservation_SiteObsS_ASIO), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_Altitude", typeof(Observation_SitePropertyTypeObservation_SiteObsS_Altitude), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_AnnualIncrement", typeof(Observation_SitePropertyTypeObservation_SiteObsS_AnnualIncrement), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ObsS_BearingCapacity", typeof(Observation_SitePropertyTypeObservation_SiteObsS_BearingCapacity), Order=0)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_DegeneratedLand", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_DegeneratedLand : Observation_SiteType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_DegeneratedLand), Order=0)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_Ditching", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_Ditching : Observation_SiteType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_Ditching), Order=0)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_EarlierLandUse", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_EarlierLandUse : Observation_SiteType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_EarlierLandUse), Order=0)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_FrostExposure", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_FrostExposure : Observation_SiteType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_FrostExposure), Order=0)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("LatestTreatment", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class LatestTreatmentType {
        
        private string dateField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("treatment", typeof(Code_LatestTreatment), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("treatment_ref", typeof(RemoteCodePropertyType), Order=1)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ManagementClass", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class ManagementClassType {
        
        private Code_ManagementClass classField;
        
        private Code_PurposeManagementClass purposeField;
        
        private bool purposeFieldSpecified;
        
        private decimal shareField;
        
        private bool shareFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Code_ManagementClass @class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Code_PurposeManagementClass purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal share {
            get {
                return this.shareField;
            }
            set {
                this.shareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shareSpecified {
            get {
                return this.shareFieldSpecified;
            }
            set {
                this.shareFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sis.se/ss637009")]
    [System.Xml.Serialization.XmlRootAttribute("ObsS_MaturityClass", Namespace="http://www.sis.se/ss637009", IsNullable=false)]
    public partial class Observation_SitePropertyTypeObservation_SiteObsS_MaturityClass : Observation_SiteType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("result", typeof(Code_MaturityClass), Order=0)]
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
