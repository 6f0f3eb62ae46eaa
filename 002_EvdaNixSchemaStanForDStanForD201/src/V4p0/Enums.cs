namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AgencyType {
        
        Buyer,
        
        ForestOwner,
        
        LoggingContractor,
        
        LoggingOrganisation,
        
        MachineOwner,
        
        Other,
        
        Seller,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AreaUnitType {
        
        ha,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AuditorCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Third party")]
        Thirdparty,
        
        LoggingOrganisation,
        
        LoggingContractor,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BarkFunctionCategoryType {
        
        Consolidated,
        
        MatrixDiameter,
        
        MatrixDistanceDBH,
        
        NonLinearLatitude,
        
        Logistic,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BioEnergyAdaptionType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Logging residues")]
        Loggingresidues,
        
        Stumps,
        
        [System.Xml.Serialization.XmlEnumAttribute("Logging residues and stumps")]
        Loggingresiduesandstumps,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BoomPositioningCategoryType {
        
        Felling,
        
        [System.Xml.Serialization.XmlEnumAttribute("Last log cut")]
        Lastlogcut,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BuckingCriteriaType {
        
        [System.Xml.Serialization.XmlEnumAttribute("No limit")]
        Nolimit,
        
        [System.Xml.Serialization.XmlEnumAttribute("Forbidden to buck the log even manually")]
        Forbiddentobuckthelogevenmanually,
        
        [System.Xml.Serialization.XmlEnumAttribute("The log is excluded from apportionment bucking,only bucking according to value allowed")]
        Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Only logs bucked manually allowed")]
        Onlylogsbuckedmanuallyallowed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ButtEndProfileExtrapolationFunctionCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Poikela 2007")]
        Poikela2007,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ButtEndProfileExtrapolationMethodType {
        
        ExtrapolationFunction,
        
        ExtrapolationTable,
        
        Both,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CalibrationReasonType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Repair of measurement system")]
        Repairofmeasurementsystem,
        
        [System.Xml.Serialization.XmlEnumAttribute("Change in weather conditions")]
        Changeinweatherconditions,
        
        [System.Xml.Serialization.XmlEnumAttribute("Other reason")]
        Otherreason,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CompressionCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("ZIP/DEFLATE")]
        ZIPDEFLATE,
        
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ControlLogDiameterCategoryType {
        
        ub,
        
        ob,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CoordinateReferenceSystemType {
        
        WGS84,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CountryCodeCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("ISO 3166")]
        ISO3166,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CuttingReasonType {
        
        Automatic,
        
        Decay,
        
        Damage,
        
        Crook,
        
        Sweep,
        
        [System.Xml.Serialization.XmlEnumAttribute("Grade break")]
        Gradebreak,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pulpwood grade")]
        Pulpwoodgrade,
        
        [System.Xml.Serialization.XmlEnumAttribute("Top break")]
        Topbreak,
        
        Spinning,
        
        [System.Xml.Serialization.XmlEnumAttribute("Other manual")]
        Othermanual,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DataCategoryType {
        
        @enum,
        
        @string,
        
        integer,
        
        @decimal,
        
        date,
        
        boolean,
        
        sequentialInteger,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DeliveryEstimationMethodType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Manual estimation by operator")]
        Manualestimationbyoperator,
        
        Scale,
        
        [System.Xml.Serialization.XmlEnumAttribute("Estimation through Harvested Production message")]
        EstimationthroughHarvestedProductionmessage,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DeliveryEstimationUnitType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
        Volumem3sob,
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
        Volumem3sub,
        
        [System.Xml.Serialization.XmlEnumAttribute("Green mass, kg")]
        Greenmasskg,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of logs")]
        Numberoflogs,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of loads")]
        Numberofloads,
        
        [System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
        Loosevolumem3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
        Solidvolumeincludingbarkbranchesandneedlesm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
        Solidvolumeofbundleslengthcrosssectionalaream3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of bundles")]
        Numberofbundles,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Over bark")]
        Overbark,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterClassAdjustmentType {
        
        DiameterClassAdjustment1,
        
        DiameterClassAdjustment2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterClassCategoryType {
        
        Top,
        
        Midpoint,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterMeasurementCategoryType {
        
        Average,
        
        First,
        
        Second,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterSectionUsageType {
        
        Buyer,
        
        Commercial,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterUnitType {
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DistributionCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Number of logs")]
        Numberoflogs,
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume of logs")]
        Volumeoflogs,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum EncodingMethodType {
        
        Base64,
        
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ExtensionActionType {
        
        Copy,
        
        Ignore,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum FillStyleType {
        
        SolidFill,
        
        TransparentFill,
        
        HorizontalFill,
        
        VerticalFill,
        
        UpwardDiagonalFill,
        
        DownwardDiagonalFill,
        
        CrossFill,
        
        DiagonalCrossFill,
        
        LightGrayFill,
        
        GrayFill,
        
        DarkGrayFill,
        
        HalfTransparentFill,
        
        DottedFill,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ForestCertificationType {
        
        FSC,
        
        PEFC,
        
        Other,
        
        None,
        
        [System.Xml.Serialization.XmlEnumAttribute("Not known")]
        Notknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum FormatFillStyleType {
        
        SolidFill,
        
        TransparentFill,
        
        HorizontalFill,
        
        VerticalFill,
        
        UpwardDiagonalFill,
        
        DownwardDiagonalFill,
        
        CrossFill,
        
        DiagonalCrossFill,
        
        LightGrayFill,
        
        GrayFill,
        
        DarkGrayFill,
        
        HalfTransparentFill,
        
        DottedFill,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum FormatLineStyleType {
        
        Solid,
        
        Dash,
        
        Dot,
        
        [System.Xml.Serialization.XmlEnumAttribute("Dash-Dot")]
        DashDot,
        
        [System.Xml.Serialization.XmlEnumAttribute("Double solid")]
        Doublesolid,
        
        HashLine,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ForwardedVolumeCategoryType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
        Volumem3sob,
        
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
        Volumem3sub,
        
        [System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
        Loosevolumem3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
        Solidvolumeincludingbarkbranchesandneedlesm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
        Solidvolumeofbundleslengthcrosssectionalaream3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum GISFileModifiedType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not modified")]
        Notmodified,
        
        Modified,
        
        New,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum HarvestedLogsVolumeCategoryType {
        
        m3sob,
        
        m3sub,
        
        m3sobEstimated,
        
        m3subEstimated,
    }
}
