namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AgencyType {
        
        /// <remarks/>
        Buyer,
        
        /// <remarks/>
        ForestOwner,
        
        /// <remarks/>
        LoggingContractor,
        
        /// <remarks/>
        LoggingOrganisation,
        
        /// <remarks/>
        MachineOwner,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Seller,
        
        /// <remarks/>
        AKD,
        
        /// <remarks/>
        AKDEnt,
        
        /// <remarks/>
        AlmunteBeteendeAB,
        
        /// <remarks/>
        Elmia,
        
        /// <remarks/>
        ODling,
        
        /// <remarks/>
        SingoScandinavia,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AreaUnitType {
        
        /// <remarks/>
        ha,
        
        /// <remarks/>
        Item1,
        
        /// <remarks/>
        M2,
        
        /// <remarks/>
        AREA_UNITY_METERS2,
        
        /// <remarks/>
        dam2,
        
        /// <remarks/>
        sqm,
        
        /// <remarks/>
        square_metre,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BarkFunctionCategoryType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Swedish Zacco")]
        SwedishZacco,
        
        /// <remarks/>
        German,
        
        /// <remarks/>
        GermanDistanceBased,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Skogforsk 2004, Scots pine")]
        Skogforsk2004Scotspine,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Skogforsk 2004, Norway spruce")]
        Skogforsk2004Norwayspruce,
        
        /// <remarks/>
        LogisticTypeBarkModel,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Bark,
        
        /// <remarks/>
        Finnish_Laasasenaho,
        
        /// <remarks/>
        bitterlichBarkFunctionEE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BioEnergyAdaptionType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Logging residues")]
        Loggingresidues,
        
        /// <remarks/>
        Stumps,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Logging residues and stumps")]
        Loggingresiduesandstumps,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BoomPositioningCategoryType {
        
        /// <remarks/>
        Felling,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Last log cut")]
        Lastlogcut,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum BuckingCriteriaType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("No limit")]
        Nolimit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Forbidden to buck the log even manually")]
        Forbiddentobuckthelogevenmanually,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("The log is excluded from apportionment bucking,only bucking according to value allowed")]
        Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Only logs bucked manually allowed")]
        Onlylogsbuckedmanuallyallowed,
        
        /// <remarks/>
        BOTTOM,
        
        /// <remarks/>
        Discard,
        
        /// <remarks/>
        Remove_side_branches,
        
        /// <remarks/>
        Root,
        
        /// <remarks/>
        TOP,
        
        /// <remarks/>
        butt,
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        tobs,
        
        /// <remarks/>
        tubs,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ButtEndProfileExtrapolationFunctionCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Poikela 2007")]
        Poikela2007,
        
        /// <remarks/>
        Finnish_MallikuoreExtrapolation,
        
        /// <remarks/>
        customExtrapolation,
        
        /// <remarks/>
        FedEtAl2021,
        
        /// <remarks/>
        Lemma44,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ButtEndProfileExtrapolationMethodType {
        
        /// <remarks/>
        ExtrapolationFunction,
        
        /// <remarks/>
        ExtrapolationTable,
        
        /// <remarks/>
        Both,
        
        /// <remarks/>
        Function,
        
        /// <remarks/>
        Table,
        
        /// <remarks/>
        ConstantDifference,
        
        /// <remarks/>
        Empty,
        
        /// <remarks/>
        MultiplicativeApproach,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        stemWallGrowth,
        
        /// <remarks/>
        stemWallGrowthUpToMax200,
        
        /// <remarks/>
        taper,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CalibrationReasonType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Repair of measurement system")]
        Repairofmeasurementsystem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Change in weather conditions")]
        Changeinweatherconditions,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Other reason")]
        Otherreason,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CarrierAirRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Compressor,
        
        /// <remarks/>
        Valves,
        
        /// <remarks/>
        Pipes,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Anti-freeze (coolant) equipment")]
        Antifreezecoolantequipment,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CarrierElectricalRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Alternator,
        
        /// <remarks/>
        Starter,
        
        /// <remarks/>
        Harnesses,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Electrical connection box")]
        Electricalconnectionbox,
        
        /// <remarks/>
        Instruments,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Working lights")]
        Workinglights,
        
        /// <remarks/>
        Controls,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Sensor(s)")]
        Sensors,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Chair equipment")]
        Chairequipment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Communication equipment")]
        Communicationequipment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Fire extinguisher")]
        Fireextinguisher,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CarrierHydraulicsRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Pump,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic motor")]
        Hydraulicmotor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hose (pipe)")]
        Hosepipe,
        
        /// <remarks/>
        Valves,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic cylinders")]
        Hydrauliccylinders,
        
        /// <remarks/>
        Controls,
        
        /// <remarks/>
        Filter,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CarrierMechanicalRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Frame,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hitch, oscillation joint")]
        Hitchoscillationjoint,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Front axle")]
        Frontaxle,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rear axle")]
        Rearaxle,
        
        /// <remarks/>
        Bogies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracks and chains")]
        Tracksandchains,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Brake system")]
        Brakesystem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Diesel engine")]
        Dieselengine,
        
        /// <remarks/>
        Gearbox,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Fuel system")]
        Fuelsystem,
        
        /// <remarks/>
        Cab,
        
        /// <remarks/>
        Seat,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Fire extinguisher")]
        Fireextinguisher,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CompressionCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZIP/DEFLATE")]
        ZIPDEFLATE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ControlLogDiameterCategoryType {
        
        /// <remarks/>
        ub,
        
        /// <remarks/>
        ob,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CoordinateReferenceSystemType {
        
        /// <remarks/>
        WGS84,
        
        /// <remarks/>
        Item1,
        
        /// <remarks/>
        NoCoordinates,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CountryCodeCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ISO 3166")]
        ISO3166,
        
        /// <remarks/>
        ISO6523,
        
        /// <remarks/>
        Item,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum CuttingReasonType {
        
        /// <remarks/>
        Automatic,
        
        /// <remarks/>
        Decay,
        
        /// <remarks/>
        Damage,
        
        /// <remarks/>
        Crook,
        
        /// <remarks/>
        Sweep,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Grade break")]
        Gradebreak,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Pulpwood grade")]
        Pulpwoodgrade,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Top break")]
        Topbreak,
        
        /// <remarks/>
        Spinning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Other manual")]
        Othermanual,
        
        /// <remarks/>
        Fork,
        
        /// <remarks/>
        Live_branch,
        
        /// <remarks/>
        Mandatory,
        
        /// <remarks/>
        Metal,
        
        /// <remarks/>
        Product_definition,
        
        /// <remarks/>
        Scale,
        
        /// <remarks/>
        Tjosting,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DataCategoryType {
        
        /// <remarks/>
        @enum,
        
        /// <remarks/>
        @string,
        
        /// <remarks/>
        integer,
        
        /// <remarks/>
        @decimal,
        
        /// <remarks/>
        date,
        
        /// <remarks/>
        boolean,
        
        /// <remarks/>
        sequentialInteger,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DeliveryEstimationMethodType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Manual estimation by operator")]
        Manualestimationbyoperator,
        
        /// <remarks/>
        Scale,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Estimation through Harvested Production message")]
        EstimationthroughHarvestedProductionmessage,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DeliveryEstimationUnitType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
        Volumem3sob,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
        Volumem3sub,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Green mass, kg")]
        Greenmasskg,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number of logs")]
        Numberoflogs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number of loads")]
        Numberofloads,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
        Loosevolumem3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
        Solidvolumeincludingbarkbranchesandneedlesm3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
        Solidvolumeofbundleslengthcrosssectionalaream3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number of bundles")]
        Numberofbundles,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DensityCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Under bark")]
        Underbark,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("On bark")]
        Onbark,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not specified")]
        Notspecified,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Over bark")]
        Overbark,
        
        /// <remarks/>
        OvBDiameters,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterClassAdjustmentType {
        
        /// <remarks/>
        DiameterClassAdjustment1,
        
        /// <remarks/>
        DiameterClassAdjustment2,
        
        /// <remarks/>
        DOWNWARDS,
        
        /// <remarks/>
        Down,
        
        /// <remarks/>
        UPWARDS,
        
        /// <remarks/>
        none,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterClassCategoryType {
        
        /// <remarks/>
        Top,
        
        /// <remarks/>
        Midpoint,
        
        /// <remarks/>
        BUTT,
        
        /// <remarks/>
        Equidistant,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        none,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterMeasurementCategory {
        
        /// <remarks/>
        Average,
        
        /// <remarks/>
        First,
        
        /// <remarks/>
        Second,
        
        /// <remarks/>
        MeasuredByHarvester,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterSectionUsageType {
        
        /// <remarks/>
        Buyer,
        
        /// <remarks/>
        Commercial,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DiameterUnitType {
        
        /// <remarks/>
        mm,
        
        /// <remarks/>
        Item1,
        
        /// <remarks/>
        centimetre,
        
        /// <remarks/>
        millimetre_over_bark,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DistributionCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number of logs")]
        Numberoflogs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume of logs")]
        Volumeoflogs,
        
        /// <remarks/>
        ABSOLUTE,
        
        /// <remarks/>
        Actual,
        
        /// <remarks/>
        PERCENTAGE,
        
        /// <remarks/>
        Pseudo,
        
        /// <remarks/>
        Real,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        none,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum DisturbanceCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Miscellaneous / other")]
        Miscellaneousother,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Planning/follow up")]
        Planningfollowup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Machine stuck")]
        Machinestuck,
        
        /// <remarks/>
        Weather,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Ordered stop")]
        Orderedstop,
        
        /// <remarks/>
        Administrationtelephone,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public enum EmbeddedTypeEncodingMethod {
        
        /// <remarks/>
        Base64,
        
        /// <remarks/>
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ExtensionActionType {
        
        /// <remarks/>
        Copy,
        
        /// <remarks/>
        Ignore,
        
        /// <remarks/>
        Append,
        
        /// <remarks/>
        UpdateOrInsert,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ForestCertificationType {
        
        /// <remarks/>
        FSC,
        
        /// <remarks/>
        PEFC,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not known")]
        Notknown,
        
        /// <remarks/>
        SFI,
        
        /// <remarks/>
        FF,
        
        /// <remarks/>
        FSC_Forest_management_certification,
        
        /// <remarks/>
        Invalid,
        
        /// <remarks/>
        MTK,
        
        /// <remarks/>
        NEPCon,
        
        /// <remarks/>
        NOLOGO,
        
        /// <remarks/>
        PEFCF,
        
        /// <remarks/>
        PFSC,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum FormatFillStyleType {
        
        /// <remarks/>
        SolidFill,
        
        /// <remarks/>
        TransparentFill,
        
        /// <remarks/>
        HorizontalFill,
        
        /// <remarks/>
        VerticalFill,
        
        /// <remarks/>
        UpwardDiagonalFill,
        
        /// <remarks/>
        DownwardDiagonalFill,
        
        /// <remarks/>
        CrossFill,
        
        /// <remarks/>
        DiagonalCrossFill,
        
        /// <remarks/>
        LightGrayFill,
        
        /// <remarks/>
        GrayFill,
        
        /// <remarks/>
        DarkGrayFill,
        
        /// <remarks/>
        HalfTransparentFill,
        
        /// <remarks/>
        DottedFill,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum FormatLineStyleType {
        
        /// <remarks/>
        Solid,
        
        /// <remarks/>
        Dash,
        
        /// <remarks/>
        Dot,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dash-Dot")]
        DashDot,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Double solid")]
        Doublesolid,
        
        /// <remarks/>
        HashLine,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ForwardedVolumeCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
        Volumem3sob,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
        Volumem3sub,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
        Loosevolumem3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
        Solidvolumeincludingbarkbranchesandneedlesm3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
        Solidvolumeofbundleslengthcrosssectionalaream3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum GISFileModifiedType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not modified")]
        Notmodified,
        
        /// <remarks/>
        Modified,
        
        /// <remarks/>
        New,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum HarvestedLogsVolumeCategoryType {
        
        /// <remarks/>
        m3sob,
        
        /// <remarks/>
        m3sub,
        
        /// <remarks/>
        m3sobEstimated,
        
        /// <remarks/>
        m3subEstimated,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum HarvestingHeadElectricalRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Harnesses,
        
        /// <remarks/>
        Controls,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Bucking computer")]
        Buckingcomputer,
        
        /// <remarks/>
        Sensor,
        
        /// <remarks/>
        Solenoide,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum HarvestingHeadHydraulicsRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Pipes (hoses)")]
        Pipeshoses,
        
        /// <remarks/>
        Valves,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic cylinder")]
        Hydrauliccylinder,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Saw motor")]
        Sawmotor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Feed roller motor")]
        Feedrollermotor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Chain tensioner")]
        Chaintensioner,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum HarvestingHeadMechanicalRepairReasonCodeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Frame,
        
        /// <remarks/>
        Guarding,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Feed roller arms")]
        Feedrollerarms,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Feed roller")]
        Feedroller,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Delimbing knives")]
        Delimbingknives,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Saw unit")]
        Sawunit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Chain tensioner")]
        Chaintensioner,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Chain lubrication")]
        Chainlubrication,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Measuring devices")]
        Measuringdevices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Color marking")]
        Colormarking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Stump treatment")]
        Stumptreatment,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        LocationKey,
        
        /// <remarks/>
        ObjectKey,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        ObjectKey,
        
        /// <remarks/>
        ShifKey,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LatitudeCategoryType {
        
        /// <remarks/>
        North,
        
        /// <remarks/>
        South,
        
        /// <remarks/>
        High,
        
        /// <remarks/>
        Low,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LengthClassAdjustmentType {
        
        /// <remarks/>
        LengthClassAdjustment1,
        
        /// <remarks/>
        LengthClassAdjustment2,
        
        /// <remarks/>
        DOWNWARDS,
        
        /// <remarks/>
        Down,
        
        /// <remarks/>
        UPWARDS,
        
        /// <remarks/>
        none,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LengthUnitType {
        
        /// <remarks/>
        cm,
        
        /// <remarks/>
        Item1,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        DISTANCE_UNITY_METERS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LimitationCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("No limitation")]
        Nolimitation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Total number, quantity per product")]
        Totalnumberquantityperproduct,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Total volume, m3 per product")]
        Totalvolumem3perproduct,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number per diameter class per product")]
        Numberperdiameterclassperproduct,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume per diameter class per product")]
        Volumeperdiameterclassperproduct,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number per length class per product")]
        Numberperlengthclassperproduct,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume per length class per product")]
        Volumeperlengthclassperproduct,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number per cell (log size class) per product and tree species")]
        Numberpercelllogsizeclassperproductandtreespecies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume per cell (log size class) per product and tree species")]
        Volumepercelllogsizeclassperproductandtreespecies,
        
        /// <remarks/>
        ALL,
        
        /// <remarks/>
        DATE,
        
        /// <remarks/>
        DESTINATION,
        
        /// <remarks/>
        DefectType,
        
        /// <remarks/>
        DistorsionErosion,
        
        /// <remarks/>
        FreeBuck,
        
        /// <remarks/>
        HeartRotDefect,
        
        /// <remarks/>
        KnotQuality,
        
        /// <remarks/>
        MATRIX_DIA,
        
        /// <remarks/>
        MATRIX_LEN,
        
        /// <remarks/>
        MATRIX_MANU,
        
        /// <remarks/>
        MATRIX_STEM,
        
        /// <remarks/>
        MATRIX_TREE,
        
        /// <remarks/>
        MATRIX_USER,
        
        /// <remarks/>
        SpruceDefect,
        
        /// <remarks/>
        StemBend,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LimitationResultType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("No action")]
        Noaction,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Production is stopped, forbidden to buck logs, only manually bucked logs allowed")]
        Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Production is stopped, forbidden to buck logs including manual bucking of logs")]
        Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs,
        
        /// <remarks/>
        LIMIT_PRODUCE_DIFFERENT_PRODUCT,
        
        /// <remarks/>
        LIMIT_STOP_TREATMENT_AND_SET_PRICE_TO_ZERO,
        
        /// <remarks/>
        Mark,
        
        /// <remarks/>
        PERMITTED,
        
        /// <remarks/>
        RESTRICTED,
        
        /// <remarks/>
        Stop,
        
        /// <remarks/>
        USERDEFINED,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        notLimited,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LoadGreenMassMethodType {
        
        /// <remarks/>
        Loading,
        
        /// <remarks/>
        Unloading,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LoadNumberCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Estimated number of logs")]
        Estimatednumberoflogs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number of bundles")]
        Numberofbundles,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LoadVolumeCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sob")]
        Volumem3sob,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume, m3sub")]
        Volumem3sub,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Loose volume, m3")]
        Loosevolumem3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume including bark, branches and needles, m3")]
        Solidvolumeincludingbarkbranchesandneedlesm3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Solid volume of bundles (length*cross sectional area), m3")]
        Solidvolumeofbundleslengthcrosssectionalaream3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LoaderLinkageElectricalRepairReasonCodeType {
        
        /// <remarks/>
        Notdefined,
        
        /// <remarks/>
        Harnesses,
        
        /// <remarks/>
        Controls,
        
        /// <remarks/>
        Workinglights,
        
        /// <remarks/>
        Sensors,
        
        /// <remarks/>
        Solenoide,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LoaderLinkageHydraulicsRepairReasonCodeType {
        
        /// <remarks/>
        Notdefined,
        
        /// <remarks/>
        Hosepipe,
        
        /// <remarks/>
        Valves,
        
        /// <remarks/>
        Hydrauliccylinder,
        
        /// <remarks/>
        Motor,
        
        /// <remarks/>
        Rotator,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LoaderLinkageMechanicalRepairReasonCodeType {
        
        /// <remarks/>
        Notdefined,
        
        /// <remarks/>
        Pillarbaseslewingdevice,
        
        /// <remarks/>
        Post,
        
        /// <remarks/>
        Boom,
        
        /// <remarks/>
        Stick,
        
        /// <remarks/>
        Telescopicextension,
        
        /// <remarks/>
        Grapple,
        
        /// <remarks/>
        Dampinglinkage,
        
        /// <remarks/>
        Miscellaneous,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LogDiameterCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Top ob")]
        Topob,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Top ub")]
        Topub,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mid ob")]
        Midob,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mid ub")]
        Midub,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Butt ob")]
        Buttob,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Butt ub")]
        Buttub,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mid HKS ob")]
        MidHKSob,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mid HKS ub")]
        MidHKSub,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LogMeasurementCategoryType {
        
        /// <remarks/>
        Machine,
        
        /// <remarks/>
        Operator,
        
        /// <remarks/>
        Auditor,
        
        /// <remarks/>
        EndPoint,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LogVolumeCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("m3 (price)")]
        m3price,
        
        /// <remarks/>
        m3sob,
        
        /// <remarks/>
        m3sub,
        
        /// <remarks/>
        m3sobEstimated,
        
        /// <remarks/>
        m3subEstimated,
        
        /// <remarks/>
        Undefined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LongitudeCategoryType {
        
        /// <remarks/>
        East,
        
        /// <remarks/>
        West,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum MachineCategoryType {
        
        /// <remarks/>
        Harvester,
        
        /// <remarks/>
        Forwarder,
        
        /// <remarks/>
        Harwarder,
        
        /// <remarks/>
        Scarifier,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Roadside_processor,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum MachineRunTimeCategoryListType {
        
        /// <remarks/>
        Processing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Terrain travel")]
        Terraintravel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Other work")]
        Otherwork,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum MaintenanceCodeType {
        
        /// <remarks/>
        NaN,
        
        /// <remarks/>
        Othermaintenance,
        
        /// <remarks/>
        Controlandcalibration,
        
        /// <remarks/>
        Sawmaintenance,
        
        /// <remarks/>
        Refillingandlubrication,
        
        /// <remarks/>
        Preventivemaintenance,
        
        /// <remarks/>
        Periodicmaintenance,
        
        /// <remarks/>
        Machinewash,
        
        /// <remarks/>
        Outoffuel,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum MessageCategoryType {
        
        /// <remarks/>
        env,
        
        /// <remarks/>
        fdi,
        
        /// <remarks/>
        foi,
        
        /// <remarks/>
        fpr,
        
        /// <remarks/>
        fqc,
        
        /// <remarks/>
        hpr,
        
        /// <remarks/>
        hqc,
        
        /// <remarks/>
        mom,
        
        /// <remarks/>
        ogi,
        
        /// <remarks/>
        ogr,
        
        /// <remarks/>
        oin,
        
        /// <remarks/>
        pin,
        
        /// <remarks/>
        spi,
        
        /// <remarks/>
        thp,
        
        /// <remarks/>
        udi,
        
        /// <remarks/>
        SpeciesGroupInstruction,
        
        /// <remarks/>
        ALL,
        
        /// <remarks/>
        ForwardingObjectInstruction,
        
        /// <remarks/>
        HarvestedProduction,
        
        /// <remarks/>
        Item3,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        ObjectInstruction,
        
        /// <remarks/>
        productpresentation,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OperatorWorkTimeCategoryType {
        
        /// <remarks/>
        MachineWorkTime,
        
        /// <remarks/>
        Otherworkoutsidemachine,
        
        /// <remarks/>
        Mealbreak,
        
        /// <remarks/>
        Planningoutsidemachine,
        
        /// <remarks/>
        Travellingtoworkoutsidemachine,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OrientationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Right side of load space")]
        Rightsideofloadspace,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Left side of load space")]
        Leftsideofloadspace,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OtherMachineDownTimeCodeCategoryType {
        
        /// <remarks/>
        Waitingforrepair,
        
        /// <remarks/>
        Trailertransportation,
        
        /// <remarks/>
        Unproductiveterrainwork,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OtherRepairReasonType {
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Notdefined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OtherWorkCategoryType {
        
        /// <remarks/>
        Roadtravel,
        
        /// <remarks/>
        Preparingstriproads,
        
        /// <remarks/>
        Towingothermachine,
        
        /// <remarks/>
        Roadsideloadingoftruck,
        
        /// <remarks/>
        Unspecified,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OutputDataLocationType {
        
        /// <remarks/>
        ProductionObject,
        
        /// <remarks/>
        MonitoringObject,
        
        /// <remarks/>
        MonitoringShift,
        
        /// <remarks/>
        ProductionLocation,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ProcessingCategoryType {
        
        /// <remarks/>
        SingleTreeProcessing,
        
        /// <remarks/>
        MultiTreeProcessing,
        
        /// <remarks/>
        SingleTreeFelling,
        
        /// <remarks/>
        MultiTreeFelling,
        
        /// <remarks/>
        Mainline_harvesting,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ProductConditionType {
        
        /// <remarks/>
        Buckalways,
        
        /// <remarks/>
        Donotbuckbuttlog,
        
        /// <remarks/>
        Buckbuttlogonly,
        
        /// <remarks/>
        BARK,
        
        /// <remarks/>
        Butt,
        
        /// <remarks/>
        CUT_ALWAYS,
        
        /// <remarks/>
        CUT_NEVER_ON_TOP_LOG,
        
        /// <remarks/>
        CUT_ONLY_ON_TOP_LOG,
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        UNSPECIFIED,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        green,
        
        /// <remarks/>
        under,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum RandomControlStemMeasurementModeType {
        
        /// <remarks/>
        Bothdiametersandlengthsregistered,
        
        /// <remarks/>
        Onlylengthsregistered,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum RandomControlStemRejectedReasonType {
        
        /// <remarks/>
        Notrejected,
        
        /// <remarks/>
        Stemdefect,
        
        /// <remarks/>
        Outofreach,
        
        /// <remarks/>
        Partofstemmixedupwithotherstems,
        
        /// <remarks/>
        Poorweather,
        
        /// <remarks/>
        Buckingsystemerror,
        
        /// <remarks/>
        Caliperbroken,
        
        /// <remarks/>
        Otherreasonsnotdefined,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum RandomControlStemSelectionType {
        
        /// <remarks/>
        Randomlyselectedstem,
        
        /// <remarks/>
        Manuallybyoperatorselectedstem,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum RandomFrequencyCategoryType {
        
        /// <remarks/>
        Numberofstems,
        
        /// <remarks/>
        Time,
        
        /// <remarks/>
        Volume,
        
        /// <remarks/>
        Notinuse,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ReasonReversingType {
        
        /// <remarks/>
        Manualreversing,
        
        /// <remarks/>
        Predelimbing,
        
        /// <remarks/>
        Rebucking,
        
        /// <remarks/>
        Stuckcontrol,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ReceiverPositionType {
        
        /// <remarks/>
        Basemachineposition,
        
        /// <remarks/>
        Cranetippositionwhenfellingthetree,
        
        /// <remarks/>
        Left,
        
        /// <remarks/>
        Right,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ReportFilterCategoryType {
        
        /// <remarks/>
        Nofilter,
        
        /// <remarks/>
        Objectfilter,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ScaleCategoryType {
        
        /// <remarks/>
        Cranetipscale,
        
        /// <remarks/>
        Loadbearerscale,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ScaleControlCategoryType {
        
        /// <remarks/>
        Initial,
        
        /// <remarks/>
        During,
        
        /// <remarks/>
        Final,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ScaleWorkCategoryType {
        
        /// <remarks/>
        Static,
        
        /// <remarks/>
        Dynamic,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ShiftCategoryType {
        
        /// <remarks/>
        Notdefined,
        
        /// <remarks/>
        Morning,
        
        /// <remarks/>
        Day,
        
        /// <remarks/>
        Evening,
        
        /// <remarks/>
        Night,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum SignatureCategoryType {
        
        /// <remarks/>
        XMLSignature,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StanForD2010AcknowledgementStatusType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum StemVolumeCategoryType {
        
        /// <remarks/>
        m3sob,
        
        /// <remarks/>
        m3sub,
        
        /// <remarks/>
        m3sobEstimated,
        
        /// <remarks/>
        m3subEstimated,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum TableTriggerPointType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum TrackingCategoryType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum UnutilizedTimeCategoryType {
        
        /// <remarks/>
        Mealbreak,
        
        /// <remarks/>
        Otherunutilizedtime,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeDiameterAdjustmentType {
        
        /// <remarks/>
        Measureddiameterinmm,
        
        /// <remarks/>
        Measureddiameterroundeddownwardstocm,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        UPWARDS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeDiameterCategoryType {
        
        /// <remarks/>
        Alldiameterssolidvolume,
        
        /// <remarks/>
        Top,
        
        /// <remarks/>
        Mid,
        
        /// <remarks/>
        CalculatedNorwegianmid,
        
        /// <remarks/>
        CalculatedEstonianmid,
        
        /// <remarks/>
        Butt,
        
        /// <remarks/>
        OB20,
        
        /// <remarks/>
        OB25,
        
        /// <remarks/>
        OB50,
        
        /// <remarks/>
        OUB,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        VolumeDiameterCategoryEST,
        
        /// <remarks/>
        VolumeDiameterCategoryM,
        
        /// <remarks/>
        VolumeDiameterCategoryNo,
        
        /// <remarks/>
        VolumeDiameterCategoryO,
        
        /// <remarks/>
        VolumeDiameterCategoryS,
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        theSame,
        
        /// <remarks/>
        tobs,
        
        /// <remarks/>
        tubs,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeLengthCategoryType {
        
        /// <remarks/>
        Physicallengthcm,
        
        /// <remarks/>
        LengthasdefinedinLengthClasses,
        
        /// <remarks/>
        Roundeddownwardstonearestdmmodule,
        
        /// <remarks/>
        Roundedtonearestmiddm,
        
        /// <remarks/>
        ARRIMAGE,
        
        /// <remarks/>
        MID,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        OB,
        
        /// <remarks/>
        OUB,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        over,
        
        /// <remarks/>
        theSame,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeUnitType {
        
        /// <remarks/>
        m3,
        
        /// <remarks/>
        Item1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum WeightUnitType {
        
        /// <remarks/>
        kg,
        
        /// <remarks/>
        Item1,
        
        /// <remarks/>
        TONNE,
    }
}
