namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
        FSCInternational,
        
        /// <remarks/>
        FSCSweden,
        
        /// <remarks/>
        FSCCoC,
        
        /// <remarks/>
        FSCFM,
        
        /// <remarks/>
        PEFCCoC,
        
        /// <remarks/>
        PEFCFM,
        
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
        MTCxxxStandard,
        
        /// <remarks/>
        SFIxxxCOC,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public enum DiameterCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Over bark")]
        Overbark,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum DiameterClassCategoryType {
        
        /// <remarks/>
        Top,
        
        /// <remarks/>
        Midpoint,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Calculated Norwegian mid")]
        CalculatedNorwegianmid,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Calculated Estonian mid")]
        CalculatedEstonianmid,
        
        /// <remarks/>
        lowerDiameterClass,
        
        /// <remarks/>
        upperDiameterClass,
        
        /// <remarks/>
        UnderBark,
        
        /// <remarks/>
        TOPFREE1,
        
        /// <remarks/>
        undefined,
        
        /// <remarks/>
        normal,
        
        /// <remarks/>
        dolk,
        
        /// <remarks/>
        license,
        
        /// <remarks/>
        production,
        
        /// <remarks/>
        variable,
        
        /// <remarks/>
        evenDiametersMM,
        
        /// <remarks/>
        evenDiametersCM,
        
        /// <remarks/>
        ubark_mm,
        
        /// <remarks/>
        ubark_toppdiameter_mm,
        
        /// <remarks/>
        ubark_underkant_topp_mm,
        
        /// <remarks/>
        ubark_bottom,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum DiameterSectionUsageType {
        
        /// <remarks/>
        Buyer,
        
        /// <remarks/>
        Commercial,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum DiameterUnitType {
        
        /// <remarks/>
        mm,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum DiameterMeasurementCategory {
        
        /// <remarks/>
        Average,
        
        /// <remarks/>
        First,
        
        /// <remarks/>
        Second,
        
        /// <remarks/>
        overBark,
        
        /// <remarks/>
        underBark,
        
        /// <remarks/>
        dbh,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum DiameterClassAdjustmentType {
        
        /// <remarks/>
        DiameterClassAdjustment1,
        
        /// <remarks/>
        DiameterClassAdjustment2,
        
        /// <remarks/>
        nearestBigger,
        
        /// <remarks/>
        nearestSmaller,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        DownwardRounding,
        
        /// <remarks/>
        Truncated,
        
        /// <remarks/>
        Rounded,
        
        /// <remarks/>
        noAdjustment,
        
        /// <remarks/>
        alignedToRounded,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum DistributionCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Number of logs")]
        Numberoflogs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volume of logs")]
        Volumeoflogs,
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        Item00000000,
        
        /// <remarks/>
        percentageOfMeasurmentsToBeWithinIntervall,
        
        /// <remarks/>
        percentileValueLieWithinInterval,
        
        /// <remarks/>
        Length,
        
        /// <remarks/>
        FIXED,
        
        /// <remarks/>
        VARIABLE,
        
        /// <remarks/>
        Main,
        
        /// <remarks/>
        equalDistributionFor0Max100,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
        Total,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
        SubBunched,
        
        /// <remarks/>
        SobBunched,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    public enum EmbeddedTypeEncodingMethod {
        
        /// <remarks/>
        Base64,
        
        /// <remarks/>
        None,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
        DisturbanceOfCapacity,
        
        /// <remarks/>
        DisturbanceOfCooperation,
        
        /// <remarks/>
        DisturbanceOfEnvironment,
        
        /// <remarks/>
        DisturbanceOfForestStand,
        
        /// <remarks/>
        DisturbanceOfWireRelated,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
        Measuring,
        
        /// <remarks/>
        Glitch,
        
        /// <remarks/>
        CBPlate,
        
        /// <remarks/>
        MeasuringDevice,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
        Filter,
        
        /// <remarks/>
        Pump,
        
        /// <remarks/>
        OtherWorkCangeOil,
        
        /// <remarks/>
        GeneralWork,
        
        /// <remarks/>
        CutterLeakage,
        
        /// <remarks/>
        FeedLeakage,
        
        /// <remarks/>
        Oil,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010:codelist")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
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
        Bar,
        
        /// <remarks/>
        ChainCuttingEdge,
        
        /// <remarks/>
        Feeding,
        
        /// <remarks/>
        Hook,
        
        /// <remarks/>
        Saft,
        
        /// <remarks/>
        Gate,
        
        /// <remarks/>
        Tube,
        
        /// <remarks/>
        Valve,
    }

    /// <summary>
    /// Contains the parameters that specifies the bark factor function.
    /// </summary>
    public interface IBarkFunctionSpeciesGroupInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType {
        
        /// <remarks/>
        bool modificationRestricted {get;set;}
    }

    /// <summary>
    /// Contains the parameters that specifies the butt end profile extrapolation function.
    /// </summary>
    public interface IButtEndProfileExtrapolationSpeciesGroupInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType {
        
        /// <remarks/>
        bool modificationRestricted {get;set;}
    }
    
    /// <remarks/>
    public interface IControlValuesType : EvdaNix.Schema.StanForD.StanForD2010.IControlValuesType, IMachineHarvestingQualityControlItemType {
        
        /// <summary>
        /// Contains the information for a tree species group.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface IControlMeasurementDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IControlMeasurementDefinitionType {
        
        /// <remarks/>
        IContactInformationType Measurer {get;set;}
    }
    
    /// <summary>
    /// Contains coordinates and the receiver position.
    /// </summary>
    public interface ICoordinatesType : EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType {
        
        /// <remarks/>
        IReceiverPositionType receiverPosition {get;set;}
    }
    
    /// <summary>
    /// Maintenance type information.
    /// </summary>
    public interface IMaintenanceType : EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType {
        
        /// <remarks/>
        IMaintenanceCodeType MaintenanceStandardCode {
            get;
                set;
        }
    }

    /// <summary>
    /// Identification key for shift.
    /// </summary>
    public interface IHasShiftKey {
        
        /// <remarks/>
        string ShifKey {get;set;}
    }

    /// <summary>
    /// Contains information needed to define a datatable (monitoring data).
    /// </summary>
    public interface IDataTableGroupOperationalMonitoringType : IDataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupOperationalMonitoringType {
        
        /// <remarks/>
        string Item {get;set;}
    }

    /// <summary>
    /// Contains information needed to define a datatable (production data).
    /// </summary>
    public interface IDataTableGroupProductionType : IDataTableGroupType, EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType {
        
        /// <remarks/>
        string Item {get;set;}
    }

    /// <summary>
    /// Information about the forwarded volume.
    /// </summary>
    public interface ILoadType : EvdaNix.Schema.StanForD.StanForD2010.ILoadType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasOperatorKey {
    
        /// <summary>
        /// Unique load key.
        /// </summary>
        string LoadKey {get;set;}
    }

    /// <remarks/>
    public interface IPartialLoadType : EvdaNix.Schema.StanForD.StanForD2010.IPartialLoadType {
        
        /// <remarks/>
        string DeliveryKey {get;set;}
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType LoadingCoordinates {get;set;}
        
        /// <remarks/>
        ILoadVolumeType[] LoadVolume {get;set;}
        
        /// <remarks/>
        string LocationKey {get;set;}
        
        /// <remarks/>
        string PartialLoadKey {get;set;}
        
        /// <remarks/>
        string ScaleKey {get;set;}
    }

    /// <remarks/>
    public interface ILogType : EvdaNix.Schema.StanForD.StanForD2010.ILogType, IHasExtension {
        
        /// <remarks/>
        string ProductKey {get;set;}
    }

    /// <remarks/>
    public interface ILogMeasurementType : EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementType {
        
        /// <remarks/>
        string LogLength {get;set;}
    }

    /// <remarks/>
    public interface ILogMeasurementHarvestingQualityControlType : EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementHarvestingQualityControlType {
        
        /// <remarks/>
        string LogLength {get;set;}
    }

    /// <summary>
    /// Contains operational monitoring data for one machine in the operation.
    /// </summary>
    public interface IMachineOperationalMonitoringType : IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType, IHasObjectDefinitionMachineType {
        
        /// <remarks/>
        OneOf<ICombinedMachineWorkTimeType, EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType>[] Items {get;set;}
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType[] Items1 {get;set;}
        
        /// <remarks/>
        IOperatorLoginTimeType[] OperatorLoginTime {get;set;}
    }

    /// <remarks/>
    public interface IIndividualMachineWorkTimeType : IMonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMonitoringTimeType, IHasExtension, IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType {
        
        /// <remarks/>
        string MonitoringSettingsKey {get;set;}
        
        /// <remarks/>
        OneOf<EvdaNix.Schema.StanForD.StanForD2010.IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> Item {get;set;}
    }

    /// <remarks/>
    public interface IOperatorWorkTimeType : IMonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMonitoringTimeType, IHasExtension, IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey, IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IOperatorWorkTimeType {
        
        /// <remarks/>
        string ShifKey {get;set;}
        
        /// <remarks/>
        IOperatorWorkTimeCategoryType OperatorWorkTimeCategory {get;set;}
    }

    /// <remarks/>
    public interface IMachineRunTimeCategoryType : EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType {
        
        /// <remarks/>
        IOtherWorkCategoryType otherWorkCategory {get;set;}
        
        /// <remarks/>
        bool otherWorkCategorySpecified {get;set;}
    }

    /// <remarks/>
    public interface IOtherMachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.IOtherMachineDownTimeType {
        
        /// <remarks/>
        IOtherMachineDownTimeCodeCategoryType OtherMachineDownTimeStandardCode {get;set;}
    }

    /// <summary>
    /// Contains total harvested production for one machine.
    /// </summary>
    public interface IMachineTotalHarvestedProductionType : IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType, IHasObjectDefinitionMachineType, IHasSpeciesGroupDefinitionWithDetailsAndKeyType {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition {get;set;}
    }

    /// <summary>
    /// Definition of units that contains information about species group.
    /// </summary>
    public interface ICommonSpeciesGroupDefinitionBase {
        
        /// <summary>
        /// Optional presentation order, used for presenting the forwarded species groups in a specified order in the application.
        /// </summary>
        string SpeciesGroupPresentationOrder {get;set;}
    }

    /// <summary>
    /// Message header.
    /// </summary>
    public interface IMessageHeaderType : EvdaNix.Schema.StanForD.StanForD2010.IMessageHeaderType {
        
        /// <remarks/>
        string CountryCode {get;set;}
    }

    /// <summary>
    /// A common class for all communicated messages.
    /// </summary>
    public interface IMessageType : EvdaNix.Schema.StanForD.StanForD2010.IMessageType {
        
        /// <remarks/>
        ICompressionType Compression {
            get;
                set;
        }
    }

    /// <summary>
    /// Repair type information.
    /// </summary>
    public interface IRepairType : EvdaNix.Schema.StanForD.StanForD2010.IRepairType {
        
        /// <remarks/>
        OneOf<EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.IHarvestingHeadRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType, IOtherRepairReasonType> Item {get;set;}
        
        /// <summary>
        /// Manufacturer code.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.IManufacturerCodeType RepairManufacturerCode {get;set;}
    }

    /// <remarks/>
    public interface ICarrierRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType {
        
        /// <remarks/>
        OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> Item {get;set;}
    }

    /// <remarks/>
    public interface ILoaderLinkageRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType {
        
        /// <remarks/>
        OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> Item {get;set;}
    }
    
    /// <summary>
    /// Defines elements for an individual trees with multi-stem function.
    /// </summary>
    public interface IMultiTreeStem : EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeStem {
        
        /// <remarks/>
        string StemBunchKey {get;set;}
    }

    /// <summary>
    /// Contains a date when the definition was last changed.
    /// </summary>
    public interface IObjectDefinitionBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType ObjectModificationDate {get;set;}
    }

    /// <summary>
    /// Defines an object.
    /// </summary>
    public interface IObjectDefinitionForwardingObjectInstructionBase : ICommonObjectDefinitionBase, IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject {
        
        /// <remarks/>
        IUserIDType[] DeliveryUserID {get;set;}
    }
    
    /// <summary>
    /// Defines an object in object instructions.
    /// </summary>
    public interface IObjectDefinitionObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, IObjectDefinitionType, ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject, IObjectDefinitionBase {
        
        /// <remarks/>
        IUserIDType[] DiameterSectionUserID {get;set;}

        /// <summary>
        /// User definied product definitions.
        /// </summary>
        IUserIDType[] ProductUserID {get;set;}
    }
    
    /// <remarks/>
    public interface IObjectInstructionBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition {get;set;}
    }
    
    /// <summary>
    /// Defines object instructions.
    /// </summary>
    public interface IObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension, IObjectInstructionBase {
        
        /// <remarks/>
        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionObjectInstructionType[] ObjectDefinition {get;set;}
    }
    
    /// <remarks/>
    public interface ICommonDeliveryDefinitionBase {
        
        /// <remarks/>
        IUserIDType DeliveryUserID {get;set;}

        /// <remarks/>
        IDensityType[] Density {get;set;}
    }

    /// <remarks/>
    public interface ICommonDeliveryDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.ICommonDeliveryDefinitionType, ICommonDeliveryDefinitionBase {

        /// <remarks/>
        string DeliveryInfo {get;set;}

        /// <remarks/>
        string DeliveryVersion {get;set;}
    }

    /// <summary>
    /// Defines instructions for forwarding operation.
    /// </summary>
    public interface IForwardingObjectInstructionType : EvdaNix.Schema.StanForD.StanForD2010.IForwardingObjectInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {

        /// <summary>
        /// Defines an object.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType[] ObjectDefinition {get;set;}
    }

    /// <summary>
    /// Forwarding status.
    /// </summary>
    public interface IForwardingStatusType : EvdaNix.Schema.StanForD.StanForD2010.IForwardingStatusType {
        
        /// <remarks/>
        string DeliveryKey {get;set;}
        
        /// <remarks/>
        string LocationKey {get;set;}
    }

    /// <summary>
    /// Contains information about a delivery.
    /// </summary>
    public interface IHasDeliveryInfo : EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryInfo {
        
        /// <remarks/>
        string DeliveryInfo {get;set;}
    }
    
    /// <summary>
    /// Identifier key for delivery.
    /// </summary>
    public interface IHasDeliveryKey : EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryKey {
        
        /// <remarks/>
        string DeliveryKey {get;set;}
    }

    /// <summary>
    /// User identifier for a delivery.
    /// </summary>
    public interface IHasDeliveryUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryUserID {
        
        /// <remarks/>
        IUserIDType DeliveryUserID {get;set;}
    }

    /// <summary>
    /// Delivery.
    /// </summary>
    public interface IHasDeliveryVersion : EvdaNix.Schema.StanForD.StanForD2010.IHasDeliveryVersion {
        
        /// <remarks/>
        string DeliveryVersion {get;set;}
    }

    /// <summary>
    /// Contains a common information about a location.
    /// </summary>
    public interface IHasLocationInfo : EvdaNix.Schema.StanForD.StanForD2010.IHasLocationInfo {
        
        /// <remarks/>
        string LocationInfo {get;set;}
    }

    /// <summary>
    /// Contains a common information about a location.
    /// </summary>
    public interface IHasLocationKey : EvdaNix.Schema.StanForD.StanForD2010.IHasLocationKey {
        
        /// <remarks/>
        string LocationKey {get;set;}
    }

    /// <summary>
    /// Contains a common information about a location.
    /// </summary>
    public interface IHasLocationUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasLocationUserID {
        
        /// <remarks/>
        IUserIDType LocationUserID {get;set;}
    }

    /// <summary>
    /// Contains a common information about a location.
    /// </summary>
    public interface IHasLocationVersion : EvdaNix.Schema.StanForD.StanForD2010.IHasLocationVersion {
        
        /// <remarks/>
        string LocationVersion {get;set;}
    }

    /// <remarks/>
    public interface IHasMachineUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID {
        
        /// <remarks/>
        IUserIDType MachineUserID {get;set;}
    }

    /// <remarks/>
    public interface IHasMonitoringSettingsKey : EvdaNix.Schema.StanForD.StanForD2010.IHasMonitoringSettingsKey {
        
        /// <remarks/>
        string MonitoringSettingsKey {get;set;}
    }

    /// <remarks/>
    public interface IHasObjectKey : EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey {
        
        /// <remarks/>
        string ObjectKey {get;set;}
    }

    /// <remarks/>
    public interface IHasObjectUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID {
        
        /// <remarks/>
        IUserIDType ObjectUserID {get;set;}
    }

    /// <remarks/>
    public interface IHasOperatorKey : EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorKey {
        
        /// <remarks/>
        string OperatorKey {get;set;}
    }

    /// <remarks/>
    public interface IHasOperatorUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasOperatorUserID {
        
        /// <remarks/>
        IUserIDType OperatorUserID {get;set;}
    }

    /// <remarks/>
    public interface IHasSpeciesGroupInfo : EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo {
        
        /// <remarks/>
        string SpeciesGroupInfo {get;set;}
    }

    /// <remarks/>
    public interface IHasSpeciesGroupKey : EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupKey {
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }

    /// <remarks/>
    public interface IHasSpeciesGroupUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID {
        
        /// <remarks/>
        IUserIDType SpeciesGroupUserID {get;set;}
    }

    /// <remarks/>
    public interface IHasSpeciesGroupVersion : EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion {
        
        /// <remarks/>
        string SpeciesGroupVersion {get;set;}
    }

    /// <remarks/>
    public interface IHasSubObjectKey : EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey {
        
        /// <remarks/>
        string SubObjectKey {get;set;}
    }

    /// <remarks/>
    public interface IHasSubObjectUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectUserID {
        
        /// <remarks/>
        IUserIDType SubObjectUserID {get;set;}
    }

    /// <remarks/>
    public interface ILocationDefinitionMachineType : ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationVersion, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, IHasLocationKey, IHasObjectKey, IHasSubObjectKey {
    
        /// <remarks/>
        string RoadCondition {get;set;}
    }

    /// <summary>
    /// Contains information about a product.
    /// </summary>
    public interface IHasProductInfo : EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo {
        
        /// <remarks/>
        string ProductInfo {get;set;}
    }
    
    /// <summary>
    /// Key identifier for a product.
    /// </summary>
    public interface IHasProductKey : EvdaNix.Schema.StanForD.StanForD2010.IHasProductKey {
        
        /// <remarks/>
        string ProductKey {get;set;}
    }
    
    /// <summary>
    /// Multiple key identifier for a product.
    /// </summary>
    public interface IHasProductKeys : EvdaNix.Schema.StanForD.StanForD2010.IHasProductKeys {
        
        /// <remarks/>
        string[] ProductKey {get;set;}
    }
    
    /// <summary>
    /// Contains user definied presentation order for product.
    /// </summary>
    public interface IHasProductPresentationOrder {
        
        /// <remarks/>
        string ProductPresentationOrder {get;set;}
    }
    
    /// <summary>
    /// User identifier for a product.
    /// </summary>
    public interface IHasProductUserID : EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserID {
        
        /// <remarks/>
        IUserIDType ProductUserID {get;set;}
    }
    
    /// <summary>
    /// User identifier for a product.
    /// </summary>
    public interface IHasProductUserIDs : EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserIDs {
        
        /// <remarks/>
        IUserIDType[] ProductUserID {get;set;}
    }

    /// <summary>
    /// Contains the version for a product.
    /// </summary>
    public interface IHasProductVersion : EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion {
        
        /// <remarks/>
        string ProductVersion {get;set;}
    }
    
    /// <summary>
    /// Contains an real estate ID.
    /// </summary>
    public interface IHasRealEstateIDObject : EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject {
        
        /// <remarks/>
        IRealEstateIDObjectType RealEstateIDObject {get;set;}
    }
    
    /// <summary>
    /// Contains an real estate ID.
    /// </summary>
    public interface IHasRealEstateIDSubObject : EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDSubObject {
        
        /// <remarks/>
        IRealEstateIDObjectType RealEstateIDSubObject {get;set;}
    }
    
    /// <summary>
    /// Defines a diameter section for a machine.
    /// </summary>
    public interface IDiameterSectionDefinitionMachineType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionType, IDiameterSectionDefinitionType {
        
        /// <remarks/>
        string DiameterSectionKey {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }

    /// <summary>
    /// Defines a diameter section.
    /// </summary>
    public interface IDiameterSectionDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionDefinitionType {
        
        /// <remarks/>
        IUserIDType DiameterSectionUserID {get;set;}
    }

    /// <summary>
    /// Contains production results of diameter section measurement.
    /// </summary>
    public interface IDiameterSectionProductionType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionProductionType {
        
        /// <remarks/>
        string DiameterSectionKey {get;set;}
    }
    
    /// <summary>
    /// Contains a diameter measured in cross-section.
    /// </summary>
    public interface IDiameterValueType : EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType {
        
        /// <remarks/>
        string diameterPosition {
            get;
                set;
        }
        
        /// <remarks/>
        IDiameterMeasurementCategoryType diameterMeasurementCategory {
            get;
                set;
        }
    }

    /// <summary>
    /// Disturbance type information.
    /// </summary>
    public interface IDisturbanceType : EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType {
        
        /// <remarks/>
        IDisturbanceCodeType DisturbanceStandardCode {get;set;}
    }
        
    /// <summary>
    /// Contains a product definition. The containing of product definitions is based on units that uses them.
    /// </summary>
    public interface IProductDefinitionType {
        
        /// <remarks/>
        string ProductKey {get;set;}

        /// <remarks/>
        object Item {get;set;}
    }

    /// <remarks/>
    public interface ICommonProductDefinitionMachineType : ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineHarvestedProductionItemType {
        
        /// <remarks/>
        IUserIDType ProductUserID {get;set;}
        
        /// <remarks/>
        string SpeciesGroupKey {get;set;}
    }

    /// <remarks/>
    public interface IProductMatrixType : EvdaNix.Schema.StanForD.StanForD2010.IProductMatrixType {
        
        /// <remarks/>
        bool modificationRestricted {get;set;}
    }

    /// <remarks/>
    public interface IRowType : EvdaNix.Schema.StanForD.StanForD2010.IRowType {
        
        /// <remarks/>
        string OperatorKey {get;set;}
    }

    /// <remarks/>
    public interface IAttachmentType : EvdaNix.Schema.StanForD.StanForD2010.IAttachmentType {
        
        ICompressionType Compression {
            get;
                set;
        }

        string SchemaName {
            get;
            set;
        }
    }

    /// <remarks/>
    public enum IReceiverPositionType {
        Basemachineposition,
        Cranetippositionwhenfellingthetree,
    }
}
