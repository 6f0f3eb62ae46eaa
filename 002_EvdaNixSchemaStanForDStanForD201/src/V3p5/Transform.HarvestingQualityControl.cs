/*
 * Converts StanForD 2010 harvesting-quality-control data from the V2p1, V3p0, V3p1, V3p3, V3p4 and
 * V4p0 interface shapes into the V3p5 concrete types. Each interface-typed To overload is a
 * dispatcher: it tests the input against version interfaces in a fixed order and hands it to the
 * first matching version-specific overload. That overload returns default when IsDefault flags the
 * input, and otherwise builds a new V3p5 object field by field, converting nested values through
 * further To overloads. The array overloads pass each element back through the dispatcher. A
 * modification date is threaded from machine conversion down to control values, and only the V2p1
 * machine path supplies one.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

    public static partial class Transform
    {
        #region "LengthCalibrationType
        /// <summary>
        /// V4p0 is tested before V2p1, so an object implementing both is converted as V4p0. A null
        /// input fails both type tests and yields default, as does an input that implements neither
        /// interface.
        /// </summary>
        public static LengthCalibrationType To(this ILengthCalibrationType x) =>
            x is V4p0.ILengthCalibrationType v4p0 ? To(v4p0) :
            x is V2p1.ILengthCalibrationType v2p1 ? To(v2p1) : default;

        /// <summary>
        /// When IsDefault reports the input as default, no object is built and default is returned.
        /// Otherwise every field is copied or converted. SpeciesGroupUserID goes through the
        /// two-argument To overload with false, and OperatorKey is copied as is.
        /// </summary>
        public static LengthCalibrationType To(this V2p1.ILengthCalibrationType x) =>
        !IsDefault(x)
        ? new LengthCalibrationType
        {
            SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
            OperatorKey = x.OperatorKey,
            CalibrationDate = x.CalibrationDate,
            LengthCalibrationReason = To(x.LengthCalibrationReason),
            LengthCalibrationDescription = x.LengthCalibrationDescription,
            LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment),
            LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog)
        }
        : default;

        /// <summary>
        /// Same field set as the V2p1 overload, with two differences. SpeciesGroupUserID is
        /// converted with the generic To&lt;UserIDType&gt; instead of the two-argument overload.
        /// OperatorKey passes through ToStr rather than being copied, so the V4p0 key and the V3p5
        /// key do not share a type here.
        /// </summary>
        public static LengthCalibrationType To(this V4p0.ILengthCalibrationType x) =>
        !IsDefault(x)
        ? new LengthCalibrationType
        {
            SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
            OperatorKey = x.OperatorKey.ToStr(),
            CalibrationDate = x.CalibrationDate,
            LengthCalibrationReason = To(x.LengthCalibrationReason),
            LengthCalibrationDescription = x.LengthCalibrationDescription,
            LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment),
            LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog)
        }
        : default;

        /// <summary>
        /// Each element is converted by the lambda, which calls the interface dispatcher, so every
        /// element is routed by its own version. Null, empty and unmatched elements are handled by
        /// the shared StanForD2010 helper and the dispatcher's default result.
        /// </summary>
        public static LengthCalibrationType[] To(this ILengthCalibrationType[] xs) =>
            StanForD2010.Transform.To<ILengthCalibrationType, LengthCalibrationType>(xs, x => To(x));
        #endregion

        #region LogDiameterHarvestingQualityControlType
        /// <summary>
        /// Only one interface exists for this type, so there is no version dispatch. The two
        /// category fields go through their own To converters, and Value is copied unchanged.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new LogDiameterHarvestingQualityControlType
        {
            logDiameterCategory = To(x.logDiameterCategory),
            diameterMeasurementCategory = To(x.diameterMeasurementCategory),
            Value = x.Value
        }
        : default;

        /// <summary>
        /// Delegates to the shared StanForD2010 helper with the single-interface converter above,
        /// one call per element.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs) =>
            StanForD2010.Transform.To<ILogDiameterHarvestingQualityControlType, LogDiameterHarvestingQualityControlType>(xs, x => To(x));
        #endregion

        #region LogHarvestingQualityControlType

        /// <summary>
        /// Unlike the length-calibration dispatcher, V2p1 is tested before V4p0. An object
        /// implementing both interfaces therefore takes the V2p1 path. Null or unmatched input
        /// returns default.
        /// </summary>
        public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x) =>
            x is V2p1.ILogHarvestingQualityControlType v2p1 ? To(v2p1) :
            x is V4p0.ILogHarvestingQualityControlType v4p0 ? To(v4p0) : default;

        /// <summary>
        /// Copies LogKey and ProductKey directly and converts nested structures (volume, cutting
        /// category, diameter sections, extension, measurement) through their own To overloads.
        /// Each optional flag is copied together with its Specified companion, so a false flag
        /// stays distinguishable from an absent one. Default input yields default.
        /// </summary>
        public static LogHarvestingQualityControlType To(this V2p1.ILogHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new LogHarvestingQualityControlType
        {
            LogKey = x.LogKey,
            ProductKey = x.ProductKey,
            LogVolume = To(x.LogVolume),
            CuttingCategory = To(x.CuttingCategory),
            DiameterSectionProduction = To(x.DiameterSectionProduction),
            TopSawing = x.TopSawing,
            TopSawingSpecified = x.TopSawingSpecified,
            FindButtEndFunction = x.FindButtEndFunction,
            FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
            Extension = To(x.Extension),
            LogMeasurement = To(x.LogMeasurement),
            CalibrationUseLog = x.CalibrationUseLog,
            CalibrationUseLogSpecified = x.CalibrationUseLogSpecified,
            LogLengthClass = x.LogLengthClass,
            LogDiameterClass = x.LogDiameterClass,
        }
        : default;

        /// <summary>
        /// Mirrors the V2p1 overload field for field, except that ProductKey passes through ToStr.
        /// LogKey is still copied directly.
        /// </summary>
        public static LogHarvestingQualityControlType To(this V4p0.ILogHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new LogHarvestingQualityControlType
        {
            LogKey = x.LogKey,
            ProductKey = x.ProductKey.ToStr(),
            LogVolume = To(x.LogVolume),
            CuttingCategory = To(x.CuttingCategory),
            DiameterSectionProduction = To(x.DiameterSectionProduction),
            TopSawing = x.TopSawing,
            TopSawingSpecified = x.TopSawingSpecified,
            FindButtEndFunction = x.FindButtEndFunction,
            FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
            Extension = To(x.Extension),
            LogMeasurement = To(x.LogMeasurement),
            CalibrationUseLog = x.CalibrationUseLog,
            CalibrationUseLogSpecified = x.CalibrationUseLogSpecified,
            LogLengthClass = x.LogLengthClass,
            LogDiameterClass = x.LogDiameterClass,
        }
        : default;

        /// <summary>
        /// Converts each element through the log dispatcher, so arrays mixing V2p1 and V4p0 logs
        /// are handled element by element.
        /// </summary>
        public static LogHarvestingQualityControlType[] To(this ILogHarvestingQualityControlType[] xs) =>
            StanForD2010.Transform.To<ILogHarvestingQualityControlType, LogHarvestingQualityControlType>(xs, x => To(x));
        #endregion

        #region LogMeasurementHarvestingQualityControlType
        /// <summary>
        /// V4p0 is checked first, then V2p1; anything else, including null, becomes default.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x) =>
            x is V4p0.ILogMeasurementHarvestingQualityControlType v4p0 ? To(v4p0) :
            x is V2p1.ILogMeasurementHarvestingQualityControlType v2p1 ? To(v2p1) : default;

        /// <summary>
        /// LogDiameter and ControlLogDiameter are arrays converted through the
        /// LogDiameterHarvestingQualityControlType overloads, and LogLength and MeasurementDate are
        /// copied unchanged. Default input yields default.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this V2p1.ILogMeasurementHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new LogMeasurementHarvestingQualityControlType
        {
            LogDiameter = To(x.LogDiameter),
            LogLength = x.LogLength,
            MeasurementDate = x.MeasurementDate,
            ControlLogDiameter = To(x.ControlLogDiameter),
            logMeasurementCategory = To(x.logMeasurementCategory)
        }
        : default;

        /// <summary>
        /// Differs from the V2p1 overload only in LogLength, which passes through ToStr instead of
        /// being copied directly.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this V4p0.ILogMeasurementHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new LogMeasurementHarvestingQualityControlType
        {
            LogDiameter = To(x.LogDiameter),
            LogLength = x.LogLength.ToStr(),
            MeasurementDate = x.MeasurementDate,
            ControlLogDiameter = To(x.ControlLogDiameter),
            logMeasurementCategory = To(x.logMeasurementCategory)
        }
        : default;

        /// <summary>
        /// Maps each element through the measurement dispatcher via the shared StanForD2010 helper.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType[] To(this ILogMeasurementHarvestingQualityControlType[] xs) =>
            StanForD2010.Transform.To<ILogMeasurementHarvestingQualityControlType, LogMeasurementHarvestingQualityControlType>(xs, x => To(x));
        #endregion


        #region MachineHarvestingQualityControlType
        /// <summary>
        /// Versions are tried from newest to oldest: V4p0, V3p4, V3p3, V3p0, then V2p1. An object
        /// implementing several interfaces takes the first match. modificationDate is forwarded
        /// only on the V2p1 path; the other versions ignore it.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x, IModificationDateType modificationDate) =>
            x is V4p0.IMachineHarvestingQualityControlType v4p0 ? To(v4p0) :
            x is V3p4.IMachineHarvestingQualityControlType v3p4 ? To(v3p4) :
            x is V3p3.IMachineHarvestingQualityControlType v3p3 ? To(v3p3) :
            x is V3p0.IMachineHarvestingQualityControlType v3p0 ? To(v3p0) :
            x is V2p1.IMachineHarvestingQualityControlType v2p1 ? To(v2p1, modificationDate) : default;

        /// <summary>
        /// Items are converted with the supplied modificationDate, which then reaches any
        /// control-value items. SpeciesGroupDefinition is not a property here; it comes from
        /// GetSpeciesGroupDefinition() followed by To(). BaseMachineManufacturerID and Tracking are
        /// not set, so they keep the V3p5 type's defaults.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V2p1.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate) =>
        !IsDefault(x)
        ? new MachineHarvestingQualityControlType
        {
            MachineKey = x.MachineKey,
            MachineUserID = To(x.MachineUserID, false),
            MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion,
            MachineBaseManufacturer = x.MachineBaseManufacturer,
            MachineBaseModel = To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber,
            MachineOwner = To(x.MachineOwner, true),
            LoggingContractor = To(x.LoggingContractor, true),
            OperatorDefinition = To(x.OperatorDefinition),
            Extension = To(x.Extension),
            machineCategory = To(x.machineCategory),
            MachineHeadManufacturer = x.MachineHeadManufacturer,
            MachineHeadModel = To(x.MachineHeadModel),
            Items = x.Items.To(modificationDate),
            SpeciesGroupDefinition = x.GetSpeciesGroupDefinition().To()
        }
        : default;

        /// <summary>
        /// Compared with V2p1, Items.To() is called without a modification date, so its null
        /// default reaches control-value conversion. SpeciesGroupDefinition is read directly, and
        /// BaseMachineManufacturerID is copied. Tracking is not set.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p0.IMachineHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new MachineHarvestingQualityControlType
        {
            MachineKey = x.MachineKey,
            MachineUserID = To(x.MachineUserID, false),
            MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion,
            MachineBaseManufacturer = x.MachineBaseManufacturer,
            MachineBaseModel = To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber,
            MachineOwner = To(x.MachineOwner, true),
            LoggingContractor = To(x.LoggingContractor, true),
            OperatorDefinition = To(x.OperatorDefinition),
            Extension = To(x.Extension),
            machineCategory = To(x.machineCategory),
            MachineHeadManufacturer = x.MachineHeadManufacturer,
            MachineHeadModel = To(x.MachineHeadModel),
            Items = x.Items.To(),
            SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
            BaseMachineManufacturerID = x.BaseMachineManufacturerID
        }
        : default;

        /// <summary>
        /// Same as the V3p0 overload, plus Tracking, which is built by ToTrackCoordinates rather
        /// than a plain To overload.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p3.IMachineHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new MachineHarvestingQualityControlType
        {
            MachineKey = x.MachineKey,
            MachineUserID = To(x.MachineUserID, false),
            MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion,
            MachineBaseManufacturer = x.MachineBaseManufacturer,
            MachineBaseModel = To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber,
            MachineOwner = To(x.MachineOwner, true),
            LoggingContractor = To(x.LoggingContractor, true),
            OperatorDefinition = To(x.OperatorDefinition),
            Extension = To(x.Extension),
            machineCategory = To(x.machineCategory),
            MachineHeadManufacturer = x.MachineHeadManufacturer,
            MachineHeadModel = To(x.MachineHeadModel),
            SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
            Items = x.Items.To(),
            BaseMachineManufacturerID = x.BaseMachineManufacturerID,
            Tracking = ToTrackCoordinates(x.Tracking),
        }
        : default;

        /// <summary>
        /// Same as the V3p3 overload, except that Tracking is converted with To instead of
        /// ToTrackCoordinates.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p4.IMachineHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new MachineHarvestingQualityControlType
        {
            MachineKey = x.MachineKey,
            MachineUserID = To(x.MachineUserID, false),
            MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion,
            MachineBaseManufacturer = x.MachineBaseManufacturer,
            MachineBaseModel = To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber,
            MachineOwner = To(x.MachineOwner, true),
            LoggingContractor = To(x.LoggingContractor, true),
            OperatorDefinition = To(x.OperatorDefinition),
            Extension = To(x.Extension),
            machineCategory = To(x.machineCategory),
            MachineHeadManufacturer = x.MachineHeadManufacturer,
            MachineHeadModel = To(x.MachineHeadModel),
            SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
            Items = x.Items.To(),
            BaseMachineManufacturerID = x.BaseMachineManufacturerID,
            Tracking = To(x.Tracking),
        }
        : default;

        /// <summary>
        /// V4p0 names the head fields differently, so MachineHeadManufacturer and MachineHeadModel
        /// are filled from MachineAttachmentManufacturer and MachineAttachmentModel. MachineUserID
        /// uses the generic To&lt;UserIDType&gt;. Tracking is not set, so a V4p0 source yields no
        /// tracking data here.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V4p0.IMachineHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new MachineHarvestingQualityControlType
        {
            MachineKey = x.MachineKey,
            MachineUserID = To<UserIDType>(x.MachineUserID),
            MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion,
            MachineBaseManufacturer = x.MachineBaseManufacturer,
            MachineBaseModel = To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber,
            MachineOwner = To(x.MachineOwner, true),
            LoggingContractor = To(x.LoggingContractor, true),
            OperatorDefinition = To(x.OperatorDefinition),
            Extension = To(x.Extension),
            machineCategory = To(x.machineCategory),
            MachineHeadManufacturer = x.MachineAttachmentManufacturer,
            MachineHeadModel = To(x.MachineAttachmentModel),
            SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
            Items = x.Items.To(),
            BaseMachineManufacturerID = x.BaseMachineManufacturerID
        }
        : default;

        /// <summary>
        /// modificationDate defaults to null and is passed unchanged to every element's dispatch.
        /// Only V2p1 machines make use of it.
        /// </summary>
        public static MachineHarvestingQualityControlType[] To(this IMachineHarvestingQualityControlType[] xs, IModificationDateType modificationDate=null) =>
            StanForD2010.Transform.To<IMachineHarvestingQualityControlType, MachineHarvestingQualityControlType>(xs, x => To(x, modificationDate));
        #endregion

        #region MachineHarvestingQualityControlItemType
        /// <summary>
        /// Items are returned as object because an item converts to one of two unrelated result
        /// types. Calibration values are tested before control values. Only control values receive
        /// modificationDate. An item matching neither interface becomes default.
        /// </summary>
        public static object To(this IMachineHarvestingQualityControlItemType x, IModificationDateType modificationDate) =>
            x is ICalibrationValuesType calibrationValues ? To(calibrationValues) :
            x is IControlValuesType controlValues ? To(controlValues, modificationDate) : default;

        /// <summary>
        /// The result is an object array that can mix calibration and control results in input
        /// order. When modificationDate is omitted, null is forwarded to each control-value
        /// conversion.
        /// </summary>
        public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, IModificationDateType modificationDate = null) =>
            StanForD2010.Transform.To<IMachineHarvestingQualityControlItemType, object>(xs, x => To(x, modificationDate));
        #endregion

        #region ProductDefinitionMachineHarvestingQualityControlType
        /// <summary>
        /// V4p0 is tested before V2p1; null or unmatched input returns default.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this IProductDefinitionMachineHarvestingQualityControlType x) =>
            x is V4p0.IProductDefinitionMachineHarvestingQualityControlType v4p0 ? To(v4p0) :
            x is V2p1.IProductDefinitionMachineHarvestingQualityControlType v2p1 ? To(v2p1) : default;

        /// <summary>
        /// ProductKey is copied directly. Item is routed through the item dispatcher below, which
        /// picks the classified or unclassified conversion.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this V2p1.IProductDefinitionMachineHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new ProductDefinitionMachineHarvestingQualityControlType
        {
            ProductKey = x.ProductKey,
            Item = To(x.Item)
        }
        : default;

        /// <summary>
        /// Same as the V2p1 overload except that ProductKey passes through ToStr.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this V4p0.IProductDefinitionMachineHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new ProductDefinitionMachineHarvestingQualityControlType
        {
            ProductKey = x.ProductKey.ToStr(),
            Item = To(x.Item)
        }
        : default;

        /// <summary>
        /// Classified items are tested first, then unclassified machine product definitions. The
        /// result is object because the two paths produce different types.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x) =>
            x is IClassifiedProductDefinitionMachineHarvestingQualityControlType classifital ? To(classifital) :
            x is IUnclassifiedProductDefinitionMachineType unclassified ? To(unclassified) : default;

        /// <summary>
        /// The V2p1 classified interface has a different name from the later ones and goes to a
        /// separately named method. The later versions use To overloads. Order is V2p1, V3p0, V3p1,
        /// V4p0, and the first match wins.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
            x is V2p1.IClassifiedProductDefinitionMachineType v2p1 ? ToClassifiedProductDefinitionMachineHarvestingQualityControlType(v2p1) :
            x is V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType v3p0 ? To(v3p0) :
            x is V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType v3p1 ? To(v3p1) :
            x is V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType v4p0 ? To(v4p0) : default;

        /// <summary>
        /// Builds the V3p5 classified type but returns it as object to fit the dispatcher.
        /// ProductInfo and ProductVersion use the generic To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt;. ProductPresentationOrder, ProductDescription and ProductClass are
        /// not set, since they are not read from V2p1.
        /// </summary>
        public static object ToClassifiedProductDefinitionMachineHarvestingQualityControlType(this V2p1.IClassifiedProductDefinitionMachineType x) =>
        !IsDefault(x)
        ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType
        {
            ProductName = x.ProductName,
            ModificationDate = To(x.ModificationDate),
            ProductBuyer = To(x.ProductBuyer, false),
            LoggingOrganisation = To(x.LoggingOrganisation),
            ProductDestination = To(x.ProductDestination),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode,
            Extension = To(x.Extension),
            DiameterDefinition = To(x.DiameterDefinition),
            LengthDefinition = To(x.LengthDefinition),
            PriceDefinition = To(x.PriceDefinition),
            ProductUserID = To(x.ProductUserID, false),
            SpeciesGroupKey = x.SpeciesGroupKey,
            ProductInfo = To<InfoType>(x.ProductInfo),
            ProductVersion = To<VersionType>(x.ProductVersion),
        }
        : default;

        /// <summary>
        /// Compared with V2p1, ProductInfo and ProductVersion use non-generic To overloads, and
        /// ProductPresentationOrder and ProductDescription are also copied. ProductClass is still
        /// left unset.
        /// </summary>
        public static object To(this V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
                !IsDefault(x)
        ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType
        {
            ProductName = x.ProductName,
            ModificationDate = To(x.ModificationDate),
            ProductBuyer = To(x.ProductBuyer, false),
            LoggingOrganisation = To(x.LoggingOrganisation),
            ProductDestination = To(x.ProductDestination),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode,
            Extension = To(x.Extension),
            DiameterDefinition = To(x.DiameterDefinition),
            LengthDefinition = To(x.LengthDefinition),
            PriceDefinition = To(x.PriceDefinition),
            ProductUserID = To(x.ProductUserID, false),
            SpeciesGroupKey = x.SpeciesGroupKey,
            ProductInfo = To(x.ProductInfo),
            ProductVersion = To(x.ProductVersion),
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
        }
        : default;

        /// <summary>
        /// Same as the V3p0 overload, with ProductClass also copied. This is the first version that
        /// fills every field this file sets on the classified type.
        /// </summary>
        public static object To(this V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType
        {
            ProductName = x.ProductName,
            ModificationDate = To(x.ModificationDate),
            ProductBuyer = To(x.ProductBuyer, false),
            LoggingOrganisation = To(x.LoggingOrganisation),
            ProductDestination = To(x.ProductDestination),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode,
            Extension = To(x.Extension),
            DiameterDefinition = To(x.DiameterDefinition),
            LengthDefinition = To(x.LengthDefinition),
            PriceDefinition = To(x.PriceDefinition),
            ProductUserID = To(x.ProductUserID, false),
            SpeciesGroupKey = x.SpeciesGroupKey,
            ProductInfo = To(x.ProductInfo),
            ProductVersion = To(x.ProductVersion),
            ProductDescription = x.ProductDescription,
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductClass = x.ProductClass,
        }
        : default;

        /// <summary>
        /// Same field set as V3p1. ProductUserID uses the generic To&lt;UserIDType&gt; instead of
        /// the two-argument overload, and SpeciesGroupKey passes through ToStr rather than being
        /// copied.
        /// </summary>
        public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
        !IsDefault(x)
        ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType
        {
            ProductName = x.ProductName,
            ModificationDate = To(x.ModificationDate),
            ProductBuyer = To(x.ProductBuyer, false),
            LoggingOrganisation = To(x.LoggingOrganisation),
            ProductDestination = To(x.ProductDestination),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode,
            Extension = To(x.Extension),
            DiameterDefinition = To(x.DiameterDefinition),
            LengthDefinition = To(x.LengthDefinition),
            PriceDefinition = To(x.PriceDefinition),
            ProductUserID = To<UserIDType>(x.ProductUserID),
            SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
            ProductInfo = To(x.ProductInfo),
            ProductVersion = To(x.ProductVersion),
            ProductDescription = x.ProductDescription,
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductClass = x.ProductClass,
        }
        : default;
        #endregion
    }
}
