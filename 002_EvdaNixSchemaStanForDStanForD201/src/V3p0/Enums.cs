namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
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
        [System.Xml.Serialization.XmlEnumAttribute("Skogforsk 2004, Scots pine")]
        Skogforsk2004Scotspine,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Skogforsk 2004, Norway spruce")]
        Skogforsk2004Norwayspruce,
        
        /// <remarks/>
        GermanDistanceBased,
        
        /// <remarks/>
        FinnishBorkenFSC,
        
        /// <remarks/>
        GermanNBHub,
        
        /// <remarks/>
        Norwegian,
        
        /// <remarks/>
        BokalderType,
        
        /// <remarks/>
        DanishType,
        
        /// <remarks/>
        EstonianType,
        
        /// <remarks/>
        Swedish,
        
        /// <remarks/>
        Item0,
        
        /// <remarks/>
        Item1,
        
        /// <remarks/>
        Item2,
        
        /// <remarks/>
        Item4,
        
        /// <remarks/>
        Item5,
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
        DefSeg,
        
        /// <remarks/>
        NonDefSeg,
        
        /// <remarks/>
        NormSeg,
        
        /// <remarks/>
        PrefSeg,
        
        /// <remarks/>
        ShortestProductFirst,
        
        /// <remarks/>
        LongestProductFirst,
        
        /// <remarks/>
        LowestValueFirst,
        
        /// <remarks/>
        HighestValueFirst,
        
        /// <remarks/>
        AlwaysBuck,
        
        /// <remarks/>
        NeverBuck,
        
        /// <remarks/>
        BuckIfTotalPieceCountLargerThanLimitation,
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
        ExtendedTaper,
        
        /// <remarks/>
        FinnishFSCET8104,
        
        /// <remarks/>
        Default,
        
        /// <remarks/>
        Item0,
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
        EstonianEMI,
        
        /// <remarks/>
        FinnishMetla,
        
        /// <remarks/>
        FinnishArhimetsa,
        
        /// <remarks/>
        ButtEndReductionTable,
        
        /// <remarks/>
        ButtEndReductionEstimation,
        
        /// <remarks/>
        Taperfunction,
        
        /// <remarks/>
        Item0,
        
        /// <remarks/>
        Item1,
        
        /// <remarks/>
        Item2,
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
        unknown,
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
        ToppingTree,
        
        /// <remarks/>
        ClimateConditions,
        
        /// <remarks/>
        OperatorForcedLogLength,
        
        /// <remarks/>
        OperatorFreeLogLength,
        
        /// <remarks/>
        QualityAndFunctionality,
        
        /// <remarks/>
        SystemForcedLogLength,
        
        /// <remarks/>
        ToppingBecauseOfObstacle,
        
        /// <remarks/>
        ToppingTreeFaulty,
        
        /// <remarks/>
        None,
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
        Measured,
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
        None,
        
        /// <remarks/>
        DownwardRounding,
        
        /// <remarks/>
        CropVolumeToDiameterClassLimit,
        
        /// <remarks/>
        DoNotUse,
        
        /// <remarks/>
        Down,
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
        UnderBark,
        
        /// <remarks/>
        DiameterButtSingleTree,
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
        Calculated,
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
        Length,
        
        /// <remarks/>
        ProductDistribution,
        
        /// <remarks/>
        LengthClassDistribution,
        
        /// <remarks/>
        NO,
        
        /// <remarks/>
        FreeWise,
        
        /// <remarks/>
        WindowWise,
        
        /// <remarks/>
        PerProduct,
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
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
        FSCCoC,
        
        /// <remarks/>
        FSCFM,
        
        /// <remarks/>
        PEFCCoC,
        
        /// <remarks/>
        PEFCFM,
        
        /// <remarks/>
        MTCS,
        
        /// <remarks/>
        SFI,
        
        /// <remarks/>
        LEI,
        
        /// <remarks/>
        Item13a_2,
        
        /// <remarks/>
        Item13b,
        
        /// <remarks/>
        Item1,
        
        /// <remarks/>
        Item3,
        
        /// <remarks/>
        Item4,
        
        /// <remarks/>
        No,
        
        /// <remarks/>
        Yes,
        
        /// <remarks/>
        FStypeAD,
        
        /// <remarks/>
        PEFCtypeAD,
        
        /// <remarks/>
        SWEtypeAD,
        
        /// <remarks/>
        FSCtypeAD,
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
        None,
        
        /// <remarks/>
        DownwardRounding,
        
        /// <remarks/>
        CropVolumeToLengthClassLimit,
        
        /// <remarks/>
        DoNotUse,
        
        /// <remarks/>
        DOWN,
        
        /// <remarks/>
        UP,
        
        /// <remarks/>
        NEAR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LengthUnitType {
        
        /// <remarks/>
        cm,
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
        Asp,
        
        /// <remarks/>
        Biometrics,
        
        /// <remarks/>
        DefSeg,
        
        /// <remarks/>
        Hardwood,
        
        /// <remarks/>
        NonDefSeg,
        
        /// <remarks/>
        NonPrefSpcNorms,
        
        /// <remarks/>
        PrefSpcNorms,
        
        /// <remarks/>
        Price,
        
        /// <remarks/>
        StandardCount,
        
        /// <remarks/>
        LimitationOn,
        
        /// <remarks/>
        LimitationAllowsAll,
        
        /// <remarks/>
        LimitationHasHighest,
        
        /// <remarks/>
        LimitationHasLowest,
        
        /// <remarks/>
        LimitationIsCutOn,
        
        /// <remarks/>
        LimitationHasWeakest,
        
        /// <remarks/>
        LimitationHasStrongest,
        
        /// <remarks/>
        LimitationDefectTypeIsCenter,
        
        /// <remarks/>
        LimitationDefectTypeIsSmallestDefectMargins,
        
        /// <remarks/>
        AvveragePerPieceVolume,
        
        /// <remarks/>
        AvveragePerPieceCount,
        
        /// <remarks/>
        AvveragePerPieceVolumeInLengthClass,
        
        /// <remarks/>
        AvveragePerPieceCountInLengthClass,
        
        /// <remarks/>
        MinimumPerPieceVolumeInMatrixCell,
        
        /// <remarks/>
        MinimumPerPieceCountInMatrixCell,
        
        /// <remarks/>
        LimitedVolume,
        
        /// <remarks/>
        LimitedVolumeOrPieces,
        
        /// <remarks/>
        PiecesPerDimension,
        
        /// <remarks/>
        PieceVolumePerDimension,
        
        /// <remarks/>
        PiecesPerGroup,
        
        /// <remarks/>
        PieceVolumePerGroup,
        
        /// <remarks/>
        TotalPieceVolume,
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
        ExcludeStrict,
        
        /// <remarks/>
        ExcludeWeak,
        
        /// <remarks/>
        Include,
        
        /// <remarks/>
        LimitProductionToDemand,
        
        /// <remarks/>
        PreferVolume,
        
        /// <remarks/>
        PreferValue,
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
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        Harnesses,
        
        /// <remarks/>
        Controls,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Working lights")]
        Workinglights,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Sensor(s)")]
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
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
        Notdefined,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hose (pipe)")]
        Hosepipe,
        
        /// <remarks/>
        Valves,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hydraulic cylinder")]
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
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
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
        Calculated,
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
        None,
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
        Bundler,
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Miscellaneous / other")]
        Miscellaneousother,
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
        ogi,
        
        /// <remarks/>
        ogr,
        
        /// <remarks/>
        oin,
        
        /// <remarks/>
        mom,
        
        /// <remarks/>
        pin,
        
        /// <remarks/>
        spi,
        
        /// <remarks/>
        udi,
        
        /// <remarks/>
        thp,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum OperatorWorkTimeCategoryType {
        
        /// <remarks/>
        Mealbreak,
        
        /// <remarks/>
        Planningoutsidemachine,
        
        /// <remarks/>
        Travellingtoworkoutsidemachine,
        
        /// <remarks/>
        Otherworkoutsidemachine,
        
        /// <remarks/>
        MachineWorkTime,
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
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ProductConditionType {
        
        /// <remarks/>
        Buckalways,
        
        /// <remarks/>
        Buckbuttlogonly,
        
        /// <remarks/>
        Donotbuckbuttlog,
        
        /// <remarks/>
        Ordered,
        
        /// <remarks/>
        Specified,
        
        /// <remarks/>
        Suggested,
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        ToBeModified,
        
        /// <remarks/>
        Unchanged,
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
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ScaleWorkCategoryType {
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum ShiftCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not defined")]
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
        Rounded,
        
        /// <remarks/>
        CropVolumeToDiameterClassLimit,
        
        /// <remarks/>
        DoNotUse,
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
        [System.Xml.Serialization.XmlEnumAttribute("Calculated Norwegian mid")]
        CalculatedNorwegianmid,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Calculated Estonian mid")]
        CalculatedEstonianmid,
        
        /// <remarks/>
        Rough,
        
        /// <remarks/>
        ShellChain,
        
        /// <remarks/>
        ShellEdge,
        
        /// <remarks/>
        Solid,
        
        /// <remarks/>
        ThreeSides,
        
        /// <remarks/>
        ButtDiameter,
        
        /// <remarks/>
        ScalingDiameter,
        
        /// <remarks/>
        ProductDiameter,
        
        /// <remarks/>
        FITimberSm,
        
        /// <remarks/>
        OITimberMidDiaDe,
        
        /// <remarks/>
        OITimberMidDia,
        
        /// <remarks/>
        Raw_volume_to_actual_top,
        
        /// <remarks/>
        Raw_volume_to_1_cm_top,
        
        /// <remarks/>
        Raw_volume_to_end__piece__mittstamm_,
        
        /// <remarks/>
        Raw_volume,
        
        /// <remarks/>
        Raw_volume_as_in_New_Opti,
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
        Machined,
        
        /// <remarks/>
        M3Sub,
        
        /// <remarks/>
        MiHigh,
        
        /// <remarks/>
        MiLow,
        
        /// <remarks/>
        MiddleLength,
        
        /// <remarks/>
        ProductLength,
        
        /// <remarks/>
        LengthClassLimit,
        
        /// <remarks/>
        ScalingLength,
        
        /// <remarks/>
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeUnitType {
        
        /// <remarks/>
        m3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum WeightUnitType {
        
        /// <remarks/>
        kg,
    }
}
