/*
 * Declares the property contracts and enumerations for part of the StanForD 2010 message model. It
 * covers length and limitation definitions, loads and log transport, logs and their measurements,
 * machines and their down time, message headers, operator time, product definitions and matrices,
 * and GNSS quality. The types compose by holding one another: a message document holds a header
 * and machine entries, a machine holds products, stems, loads or monitoring data, and those hold
 * logs, measurements and volumes. Optional value-type members use a companion bool named after
 * them with a Specified suffix, the XmlSerializer pattern. Members without such a flag, such as
 * most DateTime, enum and ulong members, always hold a value, which is DateTime.MinValue, the zero
 * member or 0 when unset, and OneOf marks places where exactly one of several element types is
 * held.
 */
using OneOf;
using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
    public partial interface ILengthCalibrationType : ICommonCalibrationValuesType
    {
        /// <summary>
        /// The reason and free-text description describe this calibration, and the calibration
        /// values themselves come through ICommonCalibrationValuesType.
        /// </summary>
        ICalibrationReasonType LengthCalibrationReason { get; set; }

        string LengthCalibrationDescription { get; set; }

        /// <summary>
        /// Zero or more adjustments are held here, while the butt-log adjustment below is a single
        /// object; nothing in the interface requires either to be non-null.
        /// </summary>
        ILengthCalibrationAdjustmentType[] LengthCalibrationAdjustment { get; set; }

        ILengthCalibrationAdjustmentButtLogType LengthCalibrationAdjustmentButtLog { get; set; }
    }

    /// <summary>
    /// C# numbers enum members from 0 in declaration order, so an unset LengthClassAdjustment reads
    /// as LengthClassAdjustment1, and reordering members changes what any stored integer maps to.
    /// </summary>
    public enum ILengthClassAdjustmentType
    {
        LengthClassAdjustment1,
        LengthClassAdjustment2,
    }

    public partial interface ILengthClassType
    {
        /// <summary>
        /// Class bounds are held as text, so no numeric type or range is enforced here; any
        /// comparison between classes must parse them first.
        /// </summary>
        string LengthClassLowerLimit { get; set; }

        string LengthClassMargin { get; set; }

        ILongTimberDefinitionType LongTimberDefinition { get; set; }
    }

    public partial interface ILengthDefinitionType
    {
        /// <summary>
        /// The adjustment mode, the list of classes and a maximum travel together, but nothing here
        /// ties LengthClassMAX to the classes' lower limits.
        /// </summary>
        ILengthClassAdjustmentType LengthClassAdjustment { get; set; }

        ILengthClassType[] LengthClass { get; set; }

        string LengthClassMAX { get; set; }

        /// <summary>
        /// modificationRestricted is a plain bool, so an implementation that never sets it reports
        /// false; the same flag recurs on the distribution, limitation, location ID, permitted
        /// grade, price and product user ID definitions.
        /// </summary>
        bool modificationRestricted { get; set; }
    }

    public partial interface ILengthDistributionDefinitionType
    {
        bool DistributionAllowed { get; set; }

        IDistributionCategoryType DistributionCategory { get; set; }

        /// <summary>
        /// MAXDeviation is decimal and has no Specified companion, so it always holds a number, 0
        /// when unset.
        /// </summary>
        decimal MAXDeviation { get; set; }

        bool DistributionWithinProduct { get; set; }

        bool modificationRestricted { get; set; }
    }

    /// <summary>
    /// Nolimitation is member 0, so a LimitationCategory that was never assigned reads as no
    /// limitation.
    /// </summary>
    public enum ILimitationCategoryType
    {
        Nolimitation,
        Totalnumberquantityperproduct,
        Totalvolumem3perproduct,
        Numberperdiameterclassperproduct,
        Volumeperdiameterclassperproduct,
        Numberperlengthclassperproduct,
        Volumeperlengthclassperproduct,
        Numberpercelllogsizeclassperproductandtreespecies,
        Volumepercelllogsizeclassperproductandtreespecies,
    }

    public partial interface ILimitationDefinitionType
    {
        /// <summary>
        /// A limitation pairs what is counted with the result that follows; with both left unset
        /// the pair reads as Nolimitation and Noaction.
        /// </summary>
        ILimitationCategoryType LimitationCategory { get; set; }

        ILimitationResultType LimitationResult { get; set; }

        bool modificationRestricted { get; set; }
    }

    /// <summary>
    /// Noaction is the zero member and the default result; the other two members are distinct
    /// values 1 and 2.
    /// </summary>
    public enum ILimitationResultType
    {
        Noaction,
        Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed,
        Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs,
    }

    /// <summary>
    /// Loading is member 0, so a load change whose category is not set reads as Loading.
    /// </summary>
    public enum ILoadChangeCategoryType
    {
        Loading,
        Unloading,
    }

    public partial interface ILoadChangeType
    {
        bool GreenMassSpecified { get; set; }

        ILoadChangeCategoryType loadChangeCategory { get; set; }

        /// <summary>
        /// Coordinates are an array, so a load change may record several positions or none.
        /// </summary>
        ICoordinatesType[] LoadChangeCoordinates { get; set; }

        /// <summary>
        /// Bearing and boom readings are strings here, whereas ILogCoordinatesType carries its
        /// bearing as IMachineBearingType with a decimal value; moving a value between them
        /// requires parsing.
        /// </summary>
        string MachineBearing { get; set; }

        string MaxBoomAngle { get; set; }

        string MaxBoomExtension { get; set; }
    }

    /// <summary>
    /// Same member names and order as ILoadChangeCategoryType but a separate type, so a cast
    /// between them maps by number, Loading to Loading and Unloading to Unloading; adding a member
    /// to only one enum breaks that match.
    /// </summary>
    public enum ILoadGreenMassMethodType
    {
        Loading,
        Unloading,
    }

    public partial interface ILoadGreenMassType
    {
        /// <summary>
        /// Because Loading is the zero member, loadGreenMassMethodSpecified is the only way to tell
        /// an unset method from Loading; when it is false the method is treated as absent.
        /// </summary>
        ILoadGreenMassMethodType loadGreenMassMethod { get; set; }

        bool loadGreenMassMethodSpecified { get; set; }

        /// <summary>
        /// Green mass is decimal, while the item count in ILoadNumberOfItemsType is held as text.
        /// </summary>
        decimal Value { get; set; }
    }

    public enum ILoadNumberCategoryType
    {
        Estimatednumberoflogs,
        Numberofbundles,
    }

    public partial interface ILoadNumberOfItemsType
    {
        /// <summary>
        /// The category says what the count means; with no assignment it reads as
        /// Estimatednumberoflogs, the zero member.
        /// </summary>
        ILoadNumberCategoryType loadNumberOfCategory { get; set; }

        string Value { get; set; }
    }

    public partial interface ILoadType : IHasExtension, IHasOperatorKey
    {
        /// <summary>
        /// Distance and load number are strings; UnloadingTime is a non-nullable DateTime with no
        /// Specified flag, so it always has a value, DateTime.MinValue if never set.
        /// </summary>
        string DistanceFromLastUnloading { get; set; }

        string LoadNumber { get; set; }

        /// <summary>
        /// Each partial load in the array carries its own green mass and item count.
        /// </summary>
        IPartialLoadType[] PartialLoad { get; set; }

        DateTime UnloadingTime { get; set; }
    }

    /// <summary>
    /// Volumem3sob is member 0 and so the category of any load volume whose category was not
    /// assigned.
    /// </summary>
    public enum ILoadVolumeCategoryType
    {
        Volumem3sob,
        Volumem3sub,
        Loosevolumem3,
        Solidvolumeincludingbarkbranchesandneedlesm3,
        Solidvolumeofbundleslengthcrosssectionalaream3,
    }

    public partial interface ILoadVolumeType
    {
        ILoadVolumeCategoryType loadVolumeCategory { get; set; }

        decimal Value { get; set; }
    }

    /// <summary>
    /// The three loader linkage code enums each start with Notdefined at 0 and end with
    /// Miscellaneous, so an unset code reads as Notdefined.
    /// </summary>
    public enum ILoaderLinkageElectricalRepairReasonCodeType
    {
        Notdefined,
        Harnesses,
        Controls,
        Workinglights,
        Sensors,
        Solenoide,
        Miscellaneous,
    }

    public enum ILoaderLinkageHydraulicsRepairReasonCodeType
    {
        Notdefined,
        Hosepipe,
        Valves,
        Hydrauliccylinder,
        Motor,
        Rotator,
        Miscellaneous,
    }

    public enum ILoaderLinkageMechanicalRepairReasonCodeType
    {
        Notdefined,
        Pillarbaseslewingdevice,
        Post,
        Boom,
        Stick,
        Telescopicextension,
        Grapple,
        Dampinglinkage,
        Miscellaneous,
    }

    public partial interface ILoaderLinkageRepairReasonTypeElectricalCode
    {
        /// <summary>
        /// The repair reason code types hold name and code as strings rather than as the matching
        /// code enums, so any mapping between the two is done by callers.
        /// </summary>
        string electricalName { get; set; }

        string Value { get; set; }
    }

    public partial interface ILoaderLinkageRepairReasonTypeHydraulicsCode
    {
        string hydraulicsName { get; set; }

        string Value { get; set; }
    }

    public partial interface ILoaderLinkageRepairReasonTypeMechanicalCode
    {
        string mechanicalName { get; set; }

        string Value { get; set; }
    }

    public partial interface ILocationDefinitionType
    {
        IModificationDateType ModificationDate { get; set; }
    }

    public partial interface ILocationUserIDsType
    {
        /// <summary>
        /// IDs are a string array; the interface excludes neither duplicates nor null entries.
        /// </summary>
        string[] LocationUserID { get; set; }

        bool modificationRestricted { get; set; }
    }

    public partial interface ILogColorMarkingType
    {
        /// <summary>
        /// Three independent flags, so a log can be marked with any combination of colors,
        /// including none.
        /// </summary>
        bool Color1 { get; set; }

        bool Color2 { get; set; }

        bool Color3 { get; set; }
    }

    public partial interface ILogCoordinatesType : ICoordinatesType
    {
        /// <summary>
        /// The log's bearing uses IMachineBearingType, which carries its own optional accuracy on
        /// top of the inherited coordinates.
        /// </summary>
        IMachineBearingType LogBearing { get; set; }
    }

    /// <summary>
    /// The first six members pair top, middle and butt with ob and ub in the same order; Topob is
    /// the default for an unset category.
    /// </summary>
    public enum ILogDiameterCategoryType
    {
        Topob,
        Topub,
        Midob,
        Midub,
        Buttob,
        Buttub,
        MidHKSob,
        MidHKSub,
    }

    public partial interface ILogDiameterHarvestingQualityControlType
    {
        /// <summary>
        /// Quality-control diameters add a measurement category to the fields of ILogDiameterType;
        /// the diameter itself stays a string.
        /// </summary>
        ILogDiameterCategoryType logDiameterCategory { get; set; }

        IDiameterMeasurementCategoryType diameterMeasurementCategory { get; set; }

        string Value { get; set; }
    }

    public partial interface ILogDiameterType
    {
        ILogDiameterCategoryType logDiameterCategory { get; set; }

        string Value { get; set; }
    }

    public partial interface ILogHarvestedProductionType : ILogType, IHasExtension
    {
        /// <summary>
        /// A harvested-production log holds one measurement object, whereas the quality-control log
        /// below holds an array of them.
        /// </summary>
        ILogMeasurementType LogMeasurement { get; set; }
    }

    public partial interface ILogHarvestingQualityControlType : ILogType, IHasExtension
    {
        /// <summary>
        /// Several measurements per log let one log carry entries from machine, operator and
        /// auditor, each tagged with its logMeasurementCategory.
        /// </summary>
        ILogMeasurementHarvestingQualityControlType[] LogMeasurement { get; set; }

        /// <summary>
        /// CalibrationUseLog counts only when CalibrationUseLogSpecified is true; otherwise its
        /// false default is treated as absent.
        /// </summary>
        bool CalibrationUseLog { get; set; }

        bool CalibrationUseLogSpecified { get; set; }

        string LogLengthClass { get; set; }

        string LogDiameterClass { get; set; }
    }

    /// <summary>
    /// Machine is member 0, so measurements and volumes whose category is not set read as machine
    /// values.
    /// </summary>
    public enum ILogMeasurementCategoryType
    {
        Machine,
        Operator,
        Auditor,
    }

    public partial interface ILogMeasurementHarvestingQualityControlType
    {
        ILogDiameterHarvestingQualityControlType[] LogDiameter { get; set; }

        /// <summary>
        /// MeasurementDate has no Specified flag and always carries a DateTime.
        /// </summary>
        DateTime MeasurementDate { get; set; }

        /// <summary>
        /// Control diameters are kept in a separate array from LogDiameter.
        /// </summary>
        IControlLogDiameterType[] ControlLogDiameter { get; set; }

        ILogMeasurementCategoryType logMeasurementCategory { get; set; }
    }

    public partial interface ILogMeasurementType
    {
        ILogDiameterType[] LogDiameter { get; set; }

        ILogMeasurementCategoryType logMeasurementCategory { get; set; }
    }

    public partial interface ILogReferenceType
    {
        /// <summary>
        /// A reference combines a string machine key, a ulong stem key and a string log key; the
        /// stem key has no Specified flag and is 0 when unset.
        /// </summary>
        string HarvesterMachineKey { get; set; }

        ulong StemKey { get; set; }

        string LogKey { get; set; }
    }

    public partial interface ILogTransportType : IHasExtension
    {
        /// <summary>
        /// LogTransportKey and LoadKey are always present as ulong values, while PartialLoadKey is
        /// meaningful only when PartialLoadKeySpecified is true.
        /// </summary>
        ulong LogTransportKey { get; set; }

        /// <summary>
        /// Each reference names its own stem, so one transport entry can cover logs from different
        /// stems.
        /// </summary>
        ILogReferenceType[] LogReference { get; set; }

        ICoordinatesType[] UnloadingLogCoordinates { get; set; }

        ulong LoadKey { get; set; }

        ulong PartialLoadKey { get; set; }

        bool PartialLoadKeySpecified { get; set; }
    }

    public partial interface ILogType : IHasExtension
    {
        /// <summary>
        /// These members are shared by harvested-production and quality-control logs, which both
        /// extend ILogType.
        /// </summary>
        string LogKey { get; set; }

        ILogVolumeType[] LogVolume { get; set; }

        ICuttingCategoryType CuttingCategory { get; set; }

        IDiameterSectionProductionType[] DiameterSectionProduction { get; set; }

        /// <summary>
        /// TopSawing and FindButtEndFunction each pair with a Specified flag; without the flag a
        /// false value cannot be told from an absent one.
        /// </summary>
        bool TopSawing { get; set; }

        bool TopSawingSpecified { get; set; }

        bool FindButtEndFunction { get; set; }

        bool FindButtEndFunctionSpecified { get; set; }
    }

    /// <summary>
    /// Members are lowercase names as they stand; m3price is member 0 and so the default volume
    /// category.
    /// </summary>
    public enum ILogVolumeCategoryType
    {
        m3price,
        m3sob,
        m3sub,
        m3priceEstimated,
        m3sobEstimated,
        m3subEstimated,
    }

    public partial interface ILogVolumeType
    {
        /// <summary>
        /// A volume is tagged both by kind and by who measured it; a log's LogVolume array can
        /// hold, for example, one entry with m3sub and Machine and another with m3sub and Auditor.
        /// </summary>
        ILogVolumeCategoryType logVolumeCategory { get; set; }

        ILogMeasurementCategoryType logMeasurementCategory { get; set; }

        decimal Value { get; set; }
    }

    public partial interface ILoggingFormType
    {
        /// <summary>
        /// agency is treated as present only when agencySpecified is true.
        /// </summary>
        IAgencyType agency { get; set; }

        bool agencySpecified { get; set; }

        string LoggingFormCode { get; set; }

        string LoggingFormDescription { get; set; }
    }

    public partial interface ILoggingOrganisationType
    {
        IContactInformationType ContactInformation { get; set; }

        string District { get; set; }

        string Team { get; set; }
    }

    public partial interface ILogisticTypeBarkModelType : IBarkFunctionItemType
    {
        /// <summary>
        /// Extends IBarkFunctionItemType with six decimal members, each 0 until assigned.
        /// </summary>
        decimal a1 { get; set; }

        decimal a2 { get; set; }

        decimal a3 { get; set; }

        decimal b1 { get; set; }

        decimal b2 { get; set; }

        decimal b3 { get; set; }
    }

    public partial interface ILongTimberDefinitionType
    {
        /// <summary>
        /// Minimum and maximum are strings, and no ordering between them is checked here.
        /// </summary>
        string LongLogButtMIN { get; set; }

        string LongLogButtMAX { get; set; }
    }

    public enum ILongitudeCategoryType
    {
        East,
        West,
    }

    public partial interface ILongitudeType
    {
        /// <summary>
        /// The hemisphere sits in its own enum member, East when unset, so the decimal Value alone
        /// does not fix the position.
        /// </summary>
        ILongitudeCategoryType longitudeCategory { get; set; }

        decimal Value { get; set; }
    }

    public partial interface IMachineAttachmentModelType
    {
        /// <summary>
        /// The attachment, base and head model types each pair the model in Value with a year held
        /// as a string.
        /// </summary>
        string attachmentModelYear { get; set; }

        string Value { get; set; }
    }

    public partial interface IMachineBaseModelType
    {
        string baseModelYear { get; set; }

        string Value { get; set; }
    }

    public partial interface IMachineBearingType : IHasDecimalValue
    {
        /// <summary>
        /// The bearing value comes from IHasDecimalValue; its accuracy is optional through
        /// accuracyMachineBearingSpecified.
        /// </summary>
        decimal accuracyMachineBearing { get; set; }

        bool accuracyMachineBearingSpecified { get; set; }
    }

    /// <summary>
    /// Harvester is member 0, so a machine with no category set reads as a harvester.
    /// </summary>
    public enum IMachineCategoryType
    {
        Harvester,
        Forwarder,
        FellerBuncher,
        Harwarder,
        Bundler,
        Scarifier,
        Skidder,
        Yarder,
        Other,
    }

    public partial interface IMachineDownTimeType
    {
        /// <summary>
        /// OneOf holds exactly one of the four down-time kinds; callers branch with Match or Switch
        /// or test which type is held, and adding a fifth kind changes the generic arity and every
        /// such call.
        /// </summary>
        OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> Item { get; set; }

        /// <summary>
        /// Spare parts are listed alongside whichever down-time kind Item holds.
        /// </summary>
        ISparePartsType[] SpareParts { get; set; }
    }

    public partial interface IMachineForwardedProductionType : IMachineType, IHasExtension, IHasMachineUserID
    {
        IProductDefinitionMachineForwardedProductionType[] ProductDefinition { get; set; }

        ILocationDefinitionMachineType[] LocationDefinition { get; set; }

        IDeliveryDefinitionWithDetailsType[] DeliveryDefinition { get; set; }

        /// <summary>
        /// Loads form their own array next to product, location, delivery and scale definitions,
        /// each load holding its partial loads.
        /// </summary>
        ILoadType[] Load { get; set; }

        IForwardingStatusType[] ForwardingStatus { get; set; }

        IScaleDefinitionType[] ScaleDefinition { get; set; }

        ISpeciesGroupDefinitionForwardedProductionType[] SpeciesGroupDefinition { get; set; }

        IDataTableGroupProductionType[] UserDefinedData { get; set; }
    }

    public partial interface IMachineHarvestedProductionType : IMachineType, IHasExtension, IHasMachineUserID
    {
        IProductDefinitionMachineHarvestedProductionType[] ProductDefinition { get; set; }

        /// <summary>
        /// Harvested production holds its stems directly, with product definitions in a separate
        /// array.
        /// </summary>
        IStemHarvestedProductionType[] Stem { get; set; }

        IDataTableGroupHarvestedProductionType[] UserDefinedData { get; set; }
    }

    public partial interface IMachineHarvestingQualityControlType : IMachineType, IHasExtension, IHasMachineUserID
    {
        /// <summary>
        /// Quality-control content is a single array of item types rather than separate typed
        /// arrays.
        /// </summary>
        IMachineHarvestingQualityControlItemType[] Items { get; set; }
    }

    public partial interface IMachineHeadModelType
    {
        string headModelYear { get; set; }

        string Value { get; set; }
    }

    public partial interface IMachineOperationalMonitoringType : IMachineType, IHasExtension, IHasMachineUserID, IHasObjectDefinitionMachineType
    {
        /// <summary>
        /// Monitoring gathers species groups, shifts, work time, one report interval and settings
        /// for a single machine; engine time, driven distance and fuel consumption are strings.
        /// </summary>
        ISpeciesGroupDefinitionOperationalMonitoringType[] SpeciesGroupDefinition { get; set; }

        IOperatorShiftDefinitionType[] OperatorShiftDefinition { get; set; }

        IOperatorWorkTimeType[] OperatorWorkTime { get; set; }

        IReportIntervalType ReportInterval { get; set; }

        IMonitoringSettingsType[] MonitoringSettings { get; set; }

        string MachineEngineTime { get; set; }

        string MachineDrivenDistance { get; set; }

        string MachineFuelConsumption { get; set; }

        IDataTableGroupOperationalMonitoringType[] UserDefinedData { get; set; }
    }

    public partial interface IMachineOperationalMonitoringTypeIndividualEngineTime : IHasExtension
    {
        /// <summary>
        /// EngineStartTime always has a value; the length is text.
        /// </summary>
        DateTime EngineStartTime { get; set; }

        string EngineTimeLength { get; set; }
    }

    public enum IMachineRunTimeCategoryListType
    {
        /// <summary>
        /// Processing is member 0; IMachineRunTimeCategoryType wraps one of these values.
        /// </summary>
        Processing,
        Terraintravel,
        Otherwork,
    }

    public partial interface IMachineRunTimeCategoryType
    {
        IMachineRunTimeCategoryListType Value { get; set; }
    }

    public partial interface IMachineTotalHarvestedProductionType : IMachineType, IHasExtension, IHasMachineUserID, IHasObjectDefinitionMachineType
    {
        ITotalType[] Total { get; set; }

        IDataTableGroupTotalHarvestedProductionType[] UserDefinedData { get; set; }
    }

    public partial interface IMachineType : IHasExtension, IHasMachineUserID
    {
        /// <summary>
        /// Owner and contractor use the shared contact type, and every machine interface in this
        /// namespace extends IMachineType.
        /// </summary>
        IContactInformationType LoggingContractor { get; set; }

        string MachineApplicationVersion { get; set; }

        string MachineBaseManufacturer { get; set; }

        IMachineBaseModelType MachineBaseModel { get; set; }

        /// <summary>
        /// machineCategory has no Specified flag, so it always reports a category, Harvester when
        /// unset.
        /// </summary>
        IMachineCategoryType machineCategory { get; set; }

        string MachineKey { get; set; }

        IContactInformationType MachineOwner { get; set; }

        string MachineOwnerID { get; set; }

        IOperatorDefinitionType[] OperatorDefinition { get; set; }

        string RegistrationNumber { get; set; }
    }

    public partial interface IMachineWithAttachmentType : IMachineType, IHasExtension, IHasMachineUserID
    {
        /// <summary>
        /// The attachment and head variants each add a manufacturer string and a model object to
        /// IMachineType.
        /// </summary>
        string MachineAttachmentManufacturer { get; set; }

        IMachineAttachmentModelType MachineAttachmentModel { get; set; }
    }

    public partial interface IMachineWithHeadType : IMachineType, IHasExtension, IHasMachineUserID
    {
        string MachineHeadManufacturer { get; set; }

        IMachineHeadModelType MachineHeadModel { get; set; }
    }

    /// <summary>
    /// Othermaintenance is member 0 and the default for an unset code.
    /// </summary>
    public enum IMaintenanceCodeType
    {
        Othermaintenance,
        Controlandcalibration,
        Sawmaintenance,
        Refillingandlubrication,
        Preventivemaintenance,
        Periodicmaintenance,
        Machinewash,
        Outoffuel,
        Refillingaddblue,
    }

    public partial interface IMaintenanceType
    {
        /// <summary>
        /// The manufacturer code is a code and description pair of strings; the standard code is a
        /// separate type with name and Value strings.
        /// </summary>
        IManufacturerCodeType MaintenanceManufacturerCode { get; set; }
    }

    public partial interface IMaintenanceTypeMaintenanceStandardCode
    {
        string maintenanceStandardName { get; set; }

        string Value { get; set; }
    }

    public partial interface IManufacturerCodeType
    {
        string Code { get; set; }

        string CodeDescription { get; set; }
    }

    public partial interface IMeasurerType : IContactInformationType
    {
        IAuditorCategoryType auditorCategory { get; set; }

        bool auditorCategorySpecified { get; set; }
    }

    /// <summary>
    /// Codes stand as written and are not in alphabetical order; bpr is 0 and ypr is 26, and
    /// inserting a member shifts the number of every later one.
    /// </summary>
    public enum IMessageCategoryType
    {
        bpr,
        bqc,
        boi,
        din,
        ena,
        env,
        fdi,
        foi,
        fpr,
        fqc,
        hpd,
        hpr,
        hqc,
        ogi,
        ogr,
        oin,
        mcl,
        mom,
        pin,
        soi,
        spi,
        spr,
        udi,
        thp,
        vti,
        yoi,
        ypr,
    }

    public partial interface IMessageDocumentType
    {
        string version { get; set; }

        /// <summary>
        /// versionDate has no Specified flag, and an unset messageType reads as bpr.
        /// </summary>
        DateTime versionDate { get; set; }

        IMessageCategoryType messageType { get; set; }
    }

    public partial interface IMessageHeaderType
    {
        string ApplicationVersionCreated { get; set; }

        string ApplicationVersionModified { get; set; }

        ICoordinatesType CreationCoordinates { get; set; }

        /// <summary>
        /// CreationDate always holds a DateTime, while the modification date is an object reference
        /// that may be null.
        /// </summary>
        DateTime CreationDate { get; set; }

        IModificationDateType ModificationDate { get; set; }

        string SenderApplication { get; set; }
    }

    public partial interface IMessageType
    {
        /// <summary>
        /// A message holds a single item, two name strings and an array of signatures.
        /// </summary>
        IMessageItemType Item { get; set; }

        string DocumentName { get; set; }

        string SchemaName { get; set; }

        ISignatureType[] Signature { get; set; }
    }

    public partial interface IModificationDateType
    {
        string modificationAuthor { get; set; }

        DateTime Value { get; set; }
    }

    public partial interface IMonitoringSettingsType : IHasMonitoringSettingsKey
    {
        /// <summary>
        /// Filter times are strings; the key comes from IHasMonitoringSettingsKey.
        /// </summary>
        string MonitoringFilterTimeDown { get; set; }

        string MonitoringFilterTimeRun { get; set; }

        string MonitoringFilterTimeMinimum { get; set; }
    }

    public partial interface IMonitoringTimeType : IHasExtension
    {
        DateTime MonitoringStartTime { get; set; }

        string MonitoringTimeLength { get; set; }
    }

    public partial interface IMultiPolygonType
    {
        string GISCoordinateReferenceSystem { get; set; }

        /// <summary>
        /// Geometry travels as a GeoJSON string with its coordinate reference system named
        /// separately; nothing here parses or validates either.
        /// </summary>
        string MultiPolygonGeoJSON { get; set; }
    }

    public partial interface IObjectDefinitionMachineType : ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, IHasObjectKey
    {
        /// <summary>
        /// EndDate is optional through EndDateSpecified, while StartDate always has a value.
        /// </summary>
        DateTime EndDate { get; set; }

        bool EndDateSpecified { get; set; }

        DateTime StartDate { get; set; }

        ISubObjectDefinitionMachineType[] SubObject { get; set; }

        /// <summary>
        /// Machine object definitions carry TextFromMachine, whereas IObjectDefinitionType carries
        /// TextToMachine.
        /// </summary>
        string TextFromMachine { get; set; }
    }

    public partial interface IObjectDefinitionMachineWithDiameterSectionDefinitionsType : IObjectDefinitionMachineType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, IHasObjectKey
    {
        /// <summary>
        /// The interfaces listed after IObjectDefinitionMachineType are already inherited through
        /// it; listing them again changes nothing in C#.
        /// </summary>
        IDiameterSectionDefinitionsHarvestedProductionType DiameterSectionDefinitions { get; set; }
    }

    public partial interface IObjectDefinitionType : ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject
    {
        ISubObjectDefinitionType[] SubObject { get; set; }

        string TextToMachine { get; set; }
    }

    public partial interface IObjectInstructionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension
    {
        /// <summary>
        /// Each message document kind combines IMessageDocumentType and
        /// ISerializeableMessageDocumentType with its own header property.
        /// </summary>
        IMessageHeaderType ObjectInstructionHeader { get; set; }
    }

    public partial interface IOperationalMonitoringType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension
    {
        IMessageHeaderType OperationalMonitoringHeader { get; set; }

        IMachineOperationalMonitoringType[] Machine { get; set; }
    }

    public partial interface IOperatorDefinitionType : IHasOperatorKey, IHasOperatorUserID
    {
        IContactInformationType ContactInformation { get; set; }
    }

    public partial interface IOperatorIndividualWorkTimeType : IOperatorWorkTimeItem, IHasExtension
    {
        /// <summary>
        /// Object and sub-object keys are optional through their Specified flags; CodeListKey has
        /// none and is 0 when unset.
        /// </summary>
        ulong ObjectKey { get; set; }

        bool ObjectKeySpecified { get; set; }

        ulong SubObjectKey { get; set; }

        bool SubObjectKeySpecified { get; set; }

        DateTime MonitoringStartTime { get; set; }

        string MonitoringTimeLength { get; set; }

        string MonitoringTimeDescription { get; set; }

        ulong CodeListKey { get; set; }

        /// <summary>
        /// The work-time category is held as code and name strings, not as
        /// IOperatorWorkTimeCategoryType.
        /// </summary>
        string operatorWorkTimeCategoryCode { get; set; }

        string operatorWorkTimeCategoryName { get; set; }
    }

    /// <summary>
    /// Login is member 0, so an event with no category set reads as a login.
    /// </summary>
    public enum IOperatorLoginEventCategoryType
    {
        Login,
        Logout,
    }

    public partial interface IOperatorLoginEventType
    {
        /// <summary>
        /// OperatorKey is a ulong here but a string in IOperatorLoginTimeType, so matching events
        /// to login times needs a conversion.
        /// </summary>
        ulong OperatorKey { get; set; }

        DateTime EventTime { get; set; }

        ICoordinatesType EventCoordinates { get; set; }

        IOperatorLoginEventCategoryType operatorLoginEventCategory { get; set; }
    }

    public partial interface IOperatorLoginTimeType
    {
        string OperatorKey { get; set; }

        DateTime MonitoringStartTime { get; set; }

        string MonitoringTimeLength { get; set; }

        ICoordinatesType OperatorLogInCoordinates { get; set; }

        ICoordinatesType OperatorLogOutCoordinates { get; set; }
    }

    public partial interface IOperatorShiftDefinitionType : IHasExtension, IHasShiftKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey
    {
        /// <summary>
        /// ShiftCategory and ShiftEndTime are optional through their flags, while ShiftStartTime
        /// always has a value.
        /// </summary>
        string ShiftOrder { get; set; }

        IShiftCategoryType ShiftCategory { get; set; }

        bool ShiftCategorySpecified { get; set; }

        string ShiftDescription { get; set; }

        DateTime ShiftStartTime { get; set; }

        DateTime ShiftEndTime { get; set; }

        bool ShiftEndTimeSpecified { get; set; }
    }

    /// <summary>
    /// MachineRunOrWorkTime is member 0 and the default for an unset category.
    /// </summary>
    public enum IOperatorWorkTimeCategoryType
    {
        MachineRunOrWorkTime,
        OtherAsWaitingforrepair,
        OtherAsTrailertransportation,
        Mealbreak,
        Planningoutsidemachine,
        Travellingtoworkoutsidemachine,
        Otherworkoutsidemachine,
    }

    public partial interface IOtherMachineDataType
    {
        string EngineTime { get; set; }

        string DrivenDistance { get; set; }

        decimal FuelConsumption { get; set; }

        /// <summary>
        /// Each element is exactly one of forwarder or harvester data, so one array can mix both
        /// kinds.
        /// </summary>
        OneOf<IForwarderDataType, IHarvesterDataType>[] Items { get; set; }
    }

    public enum IOtherMachineDownTimeCodeCategoryType
    {
        Waitingforrepair,
        Trailertransportation,
        Unproductiveterrainwork,
        Other,
    }

    public partial interface IOtherMachineDownTimeType
    {
        IManufacturerCodeType OtherMachineDownTimeManufacturerCode { get; set; }
    }

    public partial interface IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode
    {
        string otherMachineDownTimeStandardName { get; set; }

        string Value { get; set; }
    }

    /// <summary>
    /// Here Other is member 0 and Notdefined is 1, unlike the loader linkage enums where Notdefined
    /// is 0.
    /// </summary>
    public enum IOtherRepairReasonType
    {
        Other,
        Notdefined,
    }

    /// <summary>
    /// Roadtravel is member 0, so an unset category reads as Roadtravel rather than Unspecified.
    /// </summary>
    public enum IOtherWorkCategoryType
    {
        Roadtravel,
        Preparingstriproads,
        Towingothermachine,
        Roadsideloadingoftruck,
        Unspecified,
    }

    public partial interface IPartialLoadType
    {
        ILoadGreenMassType LoadGreenMass { get; set; }

        ILoadNumberOfItemsType LoadNumberOfItems { get; set; }
    }

    public partial interface IPermittedGradesDefinitionType
    {
        /// <summary>
        /// Grade numbers are a string array, and both tolerances are strings.
        /// </summary>
        string[] PermittedGradeNumber { get; set; }

        string GradeToleranceTop { get; set; }

        string GradeToleranceButt { get; set; }

        bool modificationRestricted { get; set; }
    }

    public enum IPictureFormatType
    {
        PNG,
        SVG,
    }

    public partial interface IPriceDefinitionType
    {
        IVolumeDiameterAdjustmentType VolumeDiameterAdjustment { get; set; }

        IVolumeDiameterCategoryBaseType VolumeDiameterCategory { get; set; }

        IVolumeLengthCategoryType VolumeLengthCategory { get; set; }

        /// <summary>
        /// VolumeUnderBark is a plain bool, false when unset.
        /// </summary>
        bool VolumeUnderBark { get; set; }

        bool modificationRestricted { get; set; }
    }

    public partial interface IProcessedStem
    {
        IStemGradeType[] StemGrade { get; set; }
    }

    public enum IProcessingCategoryType
    {
        SingleTreeProcessing,
        MultiTreeProcessing,
        SingleTreeFelling,
        MultiTreeFelling,
    }

    /// <summary>
    /// ProductCondition has no Specified flag, so a product whose condition was never set reads as
    /// Buckalways, the zero member.
    /// </summary>
    public enum IProductConditionType
    {
        Buckalways,
        Buckbuttlogonly,
        Donotbuckbuttlog,
    }

    public partial interface IProductDefinitionForwardingDeliveryInstructionType : IHasProductUserID
    {
        IClassifiedProductDefinitionForwardingDeliveryInstructionType Item { get; set; }
    }

    public partial interface IProductDefinitionItemType : IHasExtension, IHasProductInfo, IHasProductVersion
    {
        IModificationDateType ModificationDate { get; set; }

        string ProductGroupName { get; set; }

        string ProductName { get; set; }
    }

    public partial interface IProductDefinitionMachineForwardedProductionType
    {
        IProductDefinitionMachineForwardedProductionItemType Item { get; set; }
    }

    public partial interface IProductDefinitionMachineHarvestedProductionType
    {
        IProductDefinitionMachineHarvestedProductionItemType Item { get; set; }
    }

    public partial interface IProductDefinitionMachineHarvestingQualityControlType
    {
        IProductDefinitionMachineHarvestingQualityControlItemType Item { get; set; }
    }

    public partial interface IProductDefinitionMachineTotalHarvestedProductionType
    {
        IProductDefinitionMachineTotalHarvestedProductionTypeItem Item { get; set; }
    }

    public partial interface IProductDefinitionProductInstructionType : IHasProductUserID
    {
        IClassifiedProductDefinitionProductInstructionType Item { get; set; }
    }

    public partial interface IProductDefinitionWithCommonDetailsType : ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion
    {
        /// <summary>
        /// Diameter, length and price definitions are added on top of the common product data.
        /// </summary>
        IDiameterDefinitionType DiameterDefinition { get; set; }

        ILengthDefinitionType LengthDefinition { get; set; }

        IPriceDefinitionType PriceDefinition { get; set; }
    }

    public partial interface IProductDefinitionWithDetailsType : IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion
    {
        /// <summary>
        /// ProductCreationDate counts only when ProductCreationDateSpecified is true;
        /// ManualFreeBuck and TopLogFreeBuck have no flag and default to false.
        /// </summary>
        DateTime ProductCreationDate { get; set; }

        bool ProductCreationDateSpecified { get; set; }

        bool ManualFreeBuck { get; set; }

        bool TopLogFreeBuck { get; set; }

        IProductConditionType ProductCondition { get; set; }

        ICuttingWindowDefinitionType CuttingWindowDefinition { get; set; }

        IPermittedGradesDefinitionType PermittedGradesDefinition { get; set; }

        ILengthDistributionDefinitionType LengthDistributionDefinition { get; set; }

        ILimitationDefinitionType LimitationDefinition { get; set; }

        IProductMatrixType ProductMatrixes { get; set; }

        string LongLogButtHeight { get; set; }
    }

    public partial interface IProductInstructionType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension
    {
        IMessageHeaderType ProductInstructionHeader { get; set; }

        IProductDefinitionProductInstructionType[] ProductDefinition { get; set; }
    }

    public partial interface IProductMatrixItemType
    {
        string Price { get; set; }

        string Distribution { get; set; }

        string Limitation { get; set; }

        IBuckingCriteriaType BuckingCriteria { get; set; }

        /// <summary>
        /// BuckingCriteria counts only when BuckingCriteriaSpecified is true.
        /// </summary>
        bool BuckingCriteriaSpecified { get; set; }

        ILogColorMarkingType LogColorMarking { get; set; }

        /// <summary>
        /// Each item carries its own diameter and length lower limits as strings, so the matrix is
        /// a flat array; nothing here prevents two items with the same pair.
        /// </summary>
        string diameterClassLowerLimit { get; set; }

        string lengthClassLowerLimit { get; set; }
    }

    public partial interface IProductMatrixType
    {
        IProductMatrixItemType[] ProductMatrixItem { get; set; }
    }

    public partial interface IProductUserIDType
    {
        /// <summary>
        /// The ID value is paired with a textToMachine string.
        /// </summary>
        string textToMachine { get; set; }

        string Value { get; set; }
    }

    public partial interface IProductUserIDsType
    {
        bool modificationRestricted { get; set; }

        IProductUserIDType[] ProductUserID { get; set; }
    }

    /// <summary>
    /// Invalid is member 0, so a quality never assigned reads as Invalid; members follow
    /// declaration order, so PPPRTKFix is 11 and PPPRTKFloat is 12.
    /// </summary>
    public enum IQualityIndicatorGNSSType
    {
        Invalid,
        Normal,
        DGPS,
        PPS,
        RTKFix,
        RTKFloat,
        PPPRTK,
        Custom,
        Estimated,
        Manual,
        Simulated,
        PPPRTKFix,
        PPPRTKFloat,
    }

    /// <summary>
    /// Bothdiametersandlengthsregistered is member 0 and the default mode.
    /// </summary>
    public enum IRandomControlStemMeasurementModeType
    {
        Bothdiametersandlengthsregistered,
        Onlylengthsregistered,
        Nolengthsordiametersregisteredincaliper,
    }
}
