namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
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
        m2,
        
        /// <remarks/>
        dm2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum AuditorCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Third party")]
        Thirdparty,
        
        /// <remarks/>
        LoggingOrganisation,
        
        /// <remarks/>
        LoggingContractor,
        
        /// <remarks/>
        Other,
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
        LogisticTypeBarkModel,
        
        /// <remarks/>
        BarkTable,
        
        /// <remarks/>
        ConsolidatedFunction,
        
        /// <remarks/>
        ConstantValue,
        
        /// <remarks/>
        Ellipse,
        
        /// <remarks/>
        FiFunctionForPineSpruceBirchTreeSpecies,
        
        /// <remarks/>
        Finnish,
        
        /// <remarks/>
        MatrixDiameter,
        
        /// <remarks/>
        NzpbkTableDkIev2ForSpecies,
        
        /// <remarks/>
        NzpbkTableHrForSpecies,
        
        /// <remarks/>
        Skogforsk2004,
        
        /// <remarks/>
        Skogforsk2010PulpwoodAndSawlogs,
        
        /// <remarks/>
        SpeciesUnspecificTableNo1,
        
        /// <remarks/>
        USA,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        fifthgeneration,
        
        /// <remarks/>
        firstgeneration,
        
        /// <remarks/>
        forest,
        
        /// <remarks/>
        fourthgeneration,
        
        /// <remarks/>
        heat,
        
        /// <remarks/>
        other,
        
        /// <remarks/>
        phloem,
        
        /// <remarks/>
        power,
        
        /// <remarks/>
        secondgeneration,
        
        /// <remarks/>
        zero,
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
        AppearanceGrade,
        
        /// <remarks/>
        First,
        
        /// <remarks/>
        Item000,
        
        /// <remarks/>
        Last,
        
        /// <remarks/>
        Middle,
        
        /// <remarks/>
        OtherOrigProperty,
        
        /// <remarks/>
        SpecifiedQuality,
        
        /// <remarks/>
        Tally,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        bcDefinedByCell,
        
        /// <remarks/>
        bcDefinedByNetto,
        
        /// <remarks/>
        bcDefinedByOversizeFourLessDecimals,
        
        /// <remarks/>
        bcDefinedByOversizeTwoDecimals,
        
        /// <remarks/>
        buckingCriteriaBuckingLayer,
        
        /// <remarks/>
        buckingCriteriaDiameterButt,
        
        /// <remarks/>
        buckingCriteriaDiameterMiddle,
        
        /// <remarks/>
        buckingCriteriaDiameterTop,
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
        firstgeneration,
        
        /// <remarks/>
        StArfForTb,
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
        Local,
        
        /// <remarks/>
        ReferenceHeightIf,
        
        /// <remarks/>
        ReferenceHeightS3,
        
        /// <remarks/>
        function,
        
        /// <remarks/>
        functiontable,
        
        /// <remarks/>
        table,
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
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
        
        /// <remarks/>
        AIRCON,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        PIPING,
        
        /// <remarks/>
        TIRES,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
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
        
        /// <remarks/>
        BATRAN,
        
        /// <remarks/>
        CABFAN,
        
        /// <remarks/>
        CABIN,
        
        /// <remarks/>
        EQUIPMENT,
        
        /// <remarks/>
        HEADLIGHTS,
        
        /// <remarks/>
        MISSINGFUSE,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        RADIO,
        
        /// <remarks/>
        SWITCHES,
        
        /// <remarks/>
        TERMINAL,
        
        /// <remarks/>
        WIRING,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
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
        
        /// <remarks/>
        ACCUMULATOR,
        
        /// <remarks/>
        COOLINGSYSTEM,
        
        /// <remarks/>
        EQUIPMENT,
        
        /// <remarks/>
        MOTORDRIVE,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        PIPING,
        
        /// <remarks/>
        RELIEFVALVE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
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
        
        /// <remarks/>
        BOOM,
        
        /// <remarks/>
        CONTROLLER,
        
        /// <remarks/>
        COOLING,
        
        /// <remarks/>
        COUPLER,
        
        /// <remarks/>
        DRIVELINE,
        
        /// <remarks/>
        ENGTRAN,
        
        /// <remarks/>
        EQUIPMENT,
        
        /// <remarks/>
        FUEL,
        
        /// <remarks/>
        LOCK,
        
        /// <remarks/>
        MOBILITY,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        OUTSIDE,
        
        /// <remarks/>
        SPEEDCONTROL,
        
        /// <remarks/>
        UPPERSTRUCTURE,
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
        CoordinateReferenceSystem1984,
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
        ISO,
        
        /// <remarks/>
        ISO_3166_1_numeric,
        
        /// <remarks/>
        ISO_3166_2,
        
        /// <remarks/>
        ISO3166alpha3,
        
        /// <remarks/>
        MachineConstructionCountryCode,
        
        /// <remarks/>
        SE,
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
        ChipSizeChange,
        
        /// <remarks/>
        FrontImbalance,
        
        /// <remarks/>
        LengthMeasurement,
        
        /// <remarks/>
        OperatorChange,
        
        /// <remarks/>
        ProductionObstacle,
        
        /// <remarks/>
        Stop,
        
        /// <remarks/>
        TroummelStop,
        
        /// <remarks/>
        conditionnotcompleted,
        
        /// <remarks/>
        edgelimit,
        
        /// <remarks/>
        edgelimitforpartstem,
        
        /// <remarks/>
        lengthconditionnotcompleted,
        
        /// <remarks/>
        measuringline,
        
        /// <remarks/>
        measuringlinelimit,
        
        /// <remarks/>
        nolimitspecified,
        
        /// <remarks/>
        redistributioninremovalpossible,
        
        /// <remarks/>
        redistributionremovalimpossible,
        
        /// <remarks/>
        redistributiontoanotherlog,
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
        
        /// <remarks/>
        AMOUNTBYPILECOUNT,
        
        /// <remarks/>
        AMOUNTBYTRUCKCOUNT,
        
        /// <remarks/>
        TOTALESTIMATEDAMOUNT,
        
        /// <remarks/>
        TOTALMEASUREDAMOUNT,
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
        
        /// <remarks/>
        ADU,
        
        /// <remarks/>
        M3,
        
        /// <remarks/>
        M3SOB,
        
        /// <remarks/>
        M3SOB_ILVB_1606,
        
        /// <remarks/>
        M3SUB,
        
        /// <remarks/>
        MT,
        
        /// <remarks/>
        PCS,
        
        /// <remarks/>
        STERE,
        
        /// <remarks/>
        UNKNOWN,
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
        ducOverBarkAllCrossSectionAreaOneDiameter,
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
        Length,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        nearestBigger,
        
        /// <remarks/>
        nearestSmaller,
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
        lowerDiameterClass,
        
        /// <remarks/>
        upperDiameterClass,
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
        inManeuveringPulPosition,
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
        cm,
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
        DistributeEvenly,
        
        /// <remarks/>
        DistributeFreely,
        
        /// <remarks/>
        Item00000000,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        dctAverage,
        
        /// <remarks/>
        dctSpecific,
        
        /// <remarks/>
        percentageOfMeasurmentsToBeWithinIntervall,
        
        /// <remarks/>
        percentileValueLieWithinInterval,
        
        /// <remarks/>
        relativeDistribution,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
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
        
        /// <remarks/>
        ELEC,
        
        /// <remarks/>
        HYD,
        
        /// <remarks/>
        MECH,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        SYS,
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
        
        /// <remarks/>
        Text,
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
        Bulgaria_FSC_STD_BGR_03_2016,
        
        /// <remarks/>
        CarbonNeutral,
        
        /// <remarks/>
        FSC_C106798,
        
        /// <remarks/>
        FSC_STD_40_005,
        
        /// <remarks/>
        FSC_US,
        
        /// <remarks/>
        FSCcontrolled,
        
        /// <remarks/>
        FSCpercentage,
        
        /// <remarks/>
        PEFCcontrolled,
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
        
        /// <remarks/>
        MEASUREDVOLUME,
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
        
        /// <remarks/>
        SOBBUNCHED,
        
        /// <remarks/>
        SUBBUNCHED,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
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
        
        /// <remarks/>
        CROSSCUT,
        
        /// <remarks/>
        ELEC,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        REDUCER,
        
        /// <remarks/>
        ROTATOR,
        
        /// <remarks/>
        TILT,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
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
        
        /// <remarks/>
        CRANE,
        
        /// <remarks/>
        FEEDERS,
        
        /// <remarks/>
        HYD,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        ROTATOR,
        
        /// <remarks/>
        TILT,
        
        /// <remarks/>
        TIP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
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
        
        /// <remarks/>
        BASE,
        
        /// <remarks/>
        BLADES,
        
        /// <remarks/>
        CHAIN,
        
        /// <remarks/>
        CLOSERR,
        
        /// <remarks/>
        CROSS,
        
        /// <remarks/>
        DELIMB,
        
        /// <remarks/>
        OPEN,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        ROTATOR,
        
        /// <remarks/>
        TILT,
        
        /// <remarks/>
        TIP,
        
        /// <remarks/>
        TOP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        LocationKey,
        
        /// <remarks/>
        ObjectKey,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010", IncludeInSchema=false)]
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
        lowerLimitNEG,
        
        /// <remarks/>
        LengthUnitOfMeasure,
        
        /// <remarks/>
        Volume,
        
        /// <remarks/>
        nearestBigger,
        
        /// <remarks/>
        nearestSmaller,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum LengthUnitType {
        
        /// <remarks/>
        cm,
        
        /// <remarks/>
        dm,
        
        /// <remarks/>
        m,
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
        CrecentText,
        
        /// <remarks/>
        DeadText,
        
        /// <remarks/>
        FissureText,
        
        /// <remarks/>
        RotText,
        
        /// <remarks/>
        SpikeText,
        
        /// <remarks/>
        SunCrackText,
        
        /// <remarks/>
        TorsionText,
        
        /// <remarks/>
        WindShakeText,
        
        /// <remarks/>
        limitationAccordingToNordicFinger,
        
        /// <remarks/>
        limitationBuckingAccuracy,
        
        /// <remarks/>
        limitationCurvature,
        
        /// <remarks/>
        limitationDiameterOutOfRound,
        
        /// <remarks/>
        limitationInsectAttack,
        
        /// <remarks/>
        limitationOval,
        
        /// <remarks/>
        limitationRot,
        
        /// <remarks/>
        limitationSnowball,
        
        /// <remarks/>
        limitationSweep,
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
        Exclusive,
        
        /// <remarks/>
        LowerGrade,
        
        /// <remarks/>
        Reject,
        
        /// <remarks/>
        limitationStronger,
        
        /// <remarks/>
        limitationWeaker,
        
        /// <remarks/>
        limitationWeakerOrEqual,
        
        /// <remarks/>
        lrtStopProduction,
        
        /// <remarks/>
        lrtStopProductionAndSetZeroPrice,
        
        /// <remarks/>
        stopProduction,
        
        /// <remarks/>
        stopProductionAndPriceZero,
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
        
        /// <remarks/>
        BUMP,
        
        /// <remarks/>
        ELECTRIC,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        ROTATOR,
        
        /// <remarks/>
        TILT,
        
        /// <remarks/>
        WRIST,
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
        
        /// <remarks/>
        BUMP,
        
        /// <remarks/>
        HYDRAULICS,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        TILT,
        
        /// <remarks/>
        WRIST,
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
        
        /// <remarks/>
        FOLDING,
        
        /// <remarks/>
        INLO,
        
        /// <remarks/>
        LOAD,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        TILT,
        
        /// <remarks/>
        TIP,
        
        /// <remarks/>
        WRIST,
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
        
        /// <remarks/>
        groundtoptub,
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
        [System.Xml.Serialization.XmlEnumAttribute("m3 (price) Estimated")]
        m3priceEstimated,
        
        /// <remarks/>
        m3sobEstimated,
        
        /// <remarks/>
        m3subEstimated,
        
        /// <remarks/>
        FORWARDING,
        
        /// <remarks/>
        PRODUCTIONPERIOD,
        
        /// <remarks/>
        SLOPCONDITION,
        
        /// <remarks/>
        HARVESTING,
        
        /// <remarks/>
        LASTIMPRESSION,
        
        /// <remarks/>
        barkonbutend,
        
        /// <remarks/>
        barkonbutendbarkless,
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
        Baler,
        
        /// <remarks/>
        ProcessorHead,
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
        COOL,
        
        /// <remarks/>
        GREA,
        
        /// <remarks/>
        OIL,
        
        /// <remarks/>
        REPL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum MessageCategoryType {
        
        /// <remarks/>
        bpr,
        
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
        
        /// <remarks/>
        ForwardingDeliveryInstruction,
        
        /// <remarks/>
        Item10,
        
        /// <remarks/>
        FPI,
        
        /// <remarks/>
        FellingBunchingObjectInstructionMessage,
        
        /// <remarks/>
        ForwardingObjectInstruction,
        
        /// <remarks/>
        Instruction,
        
        /// <remarks/>
        Item0,
        
        /// <remarks/>
        Item11,
        
        /// <remarks/>
        Item12,
        
        /// <remarks/>
        Item13,
        
        /// <remarks/>
        Item14,
        
        /// <remarks/>
        Item15,
        
        /// <remarks/>
        Item16,
        
        /// <remarks/>
        Item17,
        
        /// <remarks/>
        Item175_COMM_SPGI,
        
        /// <remarks/>
        Item19,
        
        /// <remarks/>
        Item2,
        
        /// <remarks/>
        Item3,
        
        /// <remarks/>
        Item4,
        
        /// <remarks/>
        Item5,
        
        /// <remarks/>
        Item6,
        
        /// <remarks/>
        Item7,
        
        /// <remarks/>
        Item8,
        
        /// <remarks/>
        OIPO,
        
        /// <remarks/>
        SpeciesGroupInstruction,
        
        /// <remarks/>
        boi,
        
        /// <remarks/>
        bqc,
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
        
        /// <remarks/>
        RER,
        
        /// <remarks/>
        TL,
        
        /// <remarks/>
        WT,
        
        /// <remarks/>
        UTW,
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
        
        /// <remarks/>
        OTHERFORWARDER,
        
        /// <remarks/>
        OTHERHARVESTER,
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
        BUNCHEDLOG,
        
        /// <remarks/>
        BUNCHEDTREE,
        
        /// <remarks/>
        CTLLOG,
        
        /// <remarks/>
        CTLTREE,
        
        /// <remarks/>
        PROCESSEDSTEM,
        
        /// <remarks/>
        SOFTWOODPULPWOOD,
        
        /// <remarks/>
        ToLog,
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
        AsBark,
        
        /// <remarks/>
        Broken,
        
        /// <remarks/>
        Good,
        
        /// <remarks/>
        Lying,
        
        /// <remarks/>
        ReducedBark,
        
        /// <remarks/>
        UnderBark,
        
        /// <remarks/>
        productConditionAlive,
        
        /// <remarks/>
        productConditionFallen,
        
        /// <remarks/>
        productConditionFrozen,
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
        
        /// <remarks/>
        BARKED,
        
        /// <remarks/>
        UNBARKED,
        
        /// <remarks/>
        barkonbutendbark,
        
        /// <remarks/>
        barkonbutendbarkless,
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
        
        /// <remarks/>
        MEALTIME,
        
        /// <remarks/>
        OUC,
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
        Length,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        nearestBigger,
        
        /// <remarks/>
        nearestSmaller,
        
        /// <remarks/>
        vdaVolume,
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
        ButtVol,
        
        /// <remarks/>
        Index,
        
        /// <remarks/>
        LargeEnd,
        
        /// <remarks/>
        vdcNorwegianCubicMetreOverBarkAllDiameters,
        
        /// <remarks/>
        vdcStereMetreEST,
        
        /// <remarks/>
        vdcStereMetreOverBarkTopDiameter,
        
        /// <remarks/>
        volumeDiameterClasses,
        
        /// <remarks/>
        volumeDiameterClassesMerged,
        
        /// <remarks/>
        volumeDiameterNumericalDbhClass,
        
        /// <remarks/>
        volumeDiameterNumericalTopdiameterClass,
        
        /// <remarks/>
        volumeDiameterValue,
        
        /// <remarks/>
        volumeMed,
        
        /// <remarks/>
        volumeUnderBark,
        
        /// <remarks/>
        volumeUtan,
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
        Length,
        
        /// <remarks/>
        LengthCuttingWindow,
        
        /// <remarks/>
        LengthLongLog,
        
        /// <remarks/>
        LengthTally,
        
        /// <remarks/>
        volumeLengthClasses,
        
        /// <remarks/>
        volumeLengthClassesMerged,
        
        /// <remarks/>
        volumeLengthNumericalClasses,
        
        /// <remarks/>
        volumeLengthValue,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum VolumeUnitType {
        
        /// <remarks/>
        m3,
        
        /// <remarks/>
        m3sob,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public enum WeightUnitType {
        
        /// <remarks/>
        kg,
        
        /// <remarks/>
        N,
    }
}
