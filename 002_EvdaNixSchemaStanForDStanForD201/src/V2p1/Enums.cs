namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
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
        nearestBigger,
        
        /// <remarks/>
        nearestSmaller,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        DownwardRounding,
        
        /// <remarks/>
        Truncate,
        
        /// <remarks/>
        Rounded,
        
        /// <remarks/>
        noAdjustment,
        
        /// <remarks/>
        proportionalAdjustment,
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
        limitationAccordingToNordicFinger,
        
        /// <remarks/>
        limitationBuckingAccuracy,
        
        /// <remarks/>
        limitationCurvature,
        
        /// <remarks/>
        limitationInsectAttack,
        
        /// <remarks/>
        limitationOval,
        
        /// <remarks/>
        limitationRot,
        
        /// <remarks/>
        limitationSweep,
        
        /// <remarks/>
        limitationDiameterOutOfRound,
        
        /// <remarks/>
        limitationSnowball,
        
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
        lengthStep,
        
        /// <remarks/>
        bulb,
        
        /// <remarks/>
        crook,
        
        /// <remarks/>
        userDefined,
        
        /// <remarks/>
        longestStemInTheLayer,
        
        /// <remarks/>
        shortestStemInTheLayer,
        
        /// <remarks/>
        percentageOfVolume,
        
        /// <remarks/>
        shortestLogIsValueMaximizing,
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
        limitationWeakerOrEqual,
        
        /// <remarks/>
        limitationStronger,
        
        /// <remarks/>
        limitationWeaker,
        
        /// <remarks/>
        ExcludeStrict,
        
        /// <remarks/>
        ExcludeWeak,
        
        /// <remarks/>
        Include,
        
        /// <remarks/>
        nearestDecimetre,
        
        /// <remarks/>
        shortestLogInLayerInDecimetre,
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
        
        /// <remarks/>
        timber,
        
        /// <remarks/>
        nontimber,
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
        
        /// <remarks/>
        OperatorComputer,
        
        /// <remarks/>
        Glitch,
        
        /// <remarks/>
        CBPlate,
        
        /// <remarks/>
        Radio,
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
        
        /// <remarks/>
        Filter,
        
        /// <remarks/>
        Leakage,
        
        /// <remarks/>
        OtherWorkCange_Oil,
        
        /// <remarks/>
        Oil,
        
        /// <remarks/>
        Pump,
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
        
        /// <remarks/>
        Hydraulic,
        
        /// <remarks/>
        Tube,
        
        /// <remarks/>
        Electric,
        
        /// <remarks/>
        Counter,
        
        /// <remarks/>
        Joint,
        
        /// <remarks/>
        Loader,
        
        /// <remarks/>
        Sleeve,
        
        /// <remarks/>
        Bearing,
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
        small,
        
        /// <remarks/>
        inbark_bottom,
        
        /// <remarks/>
        underbark_bottom,
        
        /// <remarks/>
        underbark,
        
        /// <remarks/>
        inbark,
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
        m3sobEstimated,
        
        /// <remarks/>
        m3subEstimated,
        
        /// <remarks/>
        solid,
        
        /// <remarks/>
        correction,
        
        /// <remarks/>
        unallocated,
        
        /// <remarks/>
        stamved_under_bark_m3,
        
        /// <remarks/>
        stamved_inglar_m3,
        
        /// <remarks/>
        ubark_m3_fub,
        
        /// <remarks/>
        inbark_m3_fub,
        
        /// <remarks/>
        innebark_m3,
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
        RUNNER,
        
        /// <remarks/>
        forwarder_2,
        
        /// <remarks/>
        processorfeller,
        
        /// <remarks/>
        processorfeller_2,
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
        SRTransport,
        
        /// <remarks/>
        SRPreventive,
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
        MachineRunTime,
        
        /// <remarks/>
        Trailertransportation,
        
        /// <remarks/>
        Waitingforrepair,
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
        
        /// <remarks/>
        Phone,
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
        PROCESSED,
        
        /// <remarks/>
        UPROCESSED,
        
        /// <remarks/>
        HQC,
        
        /// <remarks/>
        Skotat,
        
        /// <remarks/>
        Avkvistade,
        
        /// <remarks/>
        ProccessedStems,
        
        /// <remarks/>
        SortingCategoryUnKnown,
        
        /// <remarks/>
        PartiallyProccessedStems,
        
        /// <remarks/>
        NotProcessedBucked,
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
        productConditionAlive,
        
        /// <remarks/>
        productConditionFrozen,
        
        /// <remarks/>
        productConditionFallen,
        
        /// <remarks/>
        Ordered,
        
        /// <remarks/>
        Specified,
        
        /// <remarks/>
        Suggested,
        
        /// <remarks/>
        green,
        
        /// <remarks/>
        rot,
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
        
        /// <remarks/>
        alarm,
        
        /// <remarks/>
        all,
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
        
        /// <remarks/>
        measured,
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
        
        /// <remarks/>
        all,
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
        
        /// <remarks/>
        sample,
        
        /// <remarks/>
        max,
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
        
        /// <remarks/>
        searchresult,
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
        
        /// <remarks/>
        innebark_m3,
        
        /// <remarks/>
        ubark_m3,
        
        /// <remarks/>
        SOBBunch,
        
        /// <remarks/>
        SUBBunch,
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
        nearestBigger,
        
        /// <remarks/>
        nearestSmaller,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Rounded,
        
        /// <remarks/>
        noAdjustment,
        
        /// <remarks/>
        toWholeNumber,
        
        /// <remarks/>
        lowerEnd,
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
        volumeDiameterNumericalDbhClass,
        
        /// <remarks/>
        volumeDiameterNumericalTopdiameterClass,
        
        /// <remarks/>
        volumeDiameterValue,
        
        /// <remarks/>
        volumeDiameterClasses,
        
        /// <remarks/>
        volumeDiameterClassesMerged,
        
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
        ESTIMATED,
        
        /// <remarks/>
        MEASURED,
        
        /// <remarks/>
        REGISTERED,
        
        /// <remarks/>
        overBark,
        
        /// <remarks/>
        butUnderbarkOverbarkLength,
        
        /// <remarks/>
        timberUnderbarkOverbarkLength,
        
        /// <remarks/>
        timberUnderbarkOverbarkBranch,
        
        /// <remarks/>
        butUnderbarkOverbarkBranch,
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        squared,
        
        /// <remarks/>
        constantWhenX,
        
        /// <remarks/>
        CNNXATB,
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
        volumeLengthValue,
        
        /// <remarks/>
        volumeLengthClasses,
        
        /// <remarks/>
        volumeLengthClassesMerged,
        
        /// <remarks/>
        volumeLengthNumericalClasses,
        
        /// <remarks/>
        Machined,
        
        /// <remarks/>
        M3Sub,
        
        /// <remarks/>
        MiHigh,
        
        /// <remarks/>
        MiLow,
        
        /// <remarks/>
        REGISTERED,
        
        /// <remarks/>
        overBark,
        
        /// <remarks/>
        length,
        
        /// <remarks/>
        normal,
        
        /// <remarks/>
        trim,
        
        /// <remarks/>
        measured,
        
        /// <remarks/>
        evenMetre,
        
        /// <remarks/>
        decimetre,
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
