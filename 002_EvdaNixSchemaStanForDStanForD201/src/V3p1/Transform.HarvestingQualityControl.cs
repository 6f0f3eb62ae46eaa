/*
 * Converts harvesting quality control data, read through version-neutral or version-specific
 * interfaces, into the concrete V3p1 types, with one extension method per source type and version.
 * Conversion starts at the top-level quality control method, which converts the header and then
 * the machine. It passes the header's modification date down so that the V2p1 machine path can
 * hand it to its items. Overloads that take a version-neutral interface pick a version-specific
 * overload by pattern matching and return null when no arm matches. The other converters return
 * null for input that StanForD2010.Transform.IsDefault reports as default, except control stem
 * info, and array overloads map each element through the single-item converter.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Switch arms are tested top to bottom, so an object that implements both the V4p0 and the
        /// V2p1 interface is converted as V4p0. An object that matches neither arm, including null,
        /// yields null rather than an exception.
        /// </summary>
        public static ControlStemSettingsType To(this IControlStemSettingsType x) => x switch { V4p0.IControlStemSettingsType d04 => To(d04), V2p1.IControlStemSettingsType d02 => To(d02), _ => null };
        /// <summary>
        /// Unlike the other converters here, a default input yields the object from
        /// ControlStemInfoType.GetDefault() instead of null. Callers therefore get a non-null
        /// result whenever IsDefault holds.
        /// </summary>
        public static ControlStemInfoType To(this IControlStemInfoType x)
            => StanForD2010.Transform.IsDefault(x)
            ? ControlStemInfoType.GetDefault()
            : new ControlStemInfoType {
                RandomControlStemRejectedReason = To(x.RandomControlStemRejectedReason),
                RandomControlStemMeasurementMode = To(x.RandomControlStemMeasurementMode),
                RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
                RandomControlStemSelection = To(x.RandomControlStemSelection)
            };
        /// <summary>
        /// Same field mapping as the V4p0 overload below except for SpeciesGroupUserID, which goes
        /// through the two-argument To overload with false here, while V4p0 uses the generic
        /// To&lt;UserIDType&gt;. The random-selection fields are plain copies.
        /// </summary>
        public static ControlStemSettingsType To(this V2p1.IControlStemSettingsType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new ControlStemSettingsType {
                RandomFrequency = x.RandomFrequency,
                RandomFrequencyCategory = To(x.RandomFrequencyCategory),
                RandomMINDBH = x.RandomMINDBH,
                RandomMINLength = x.RandomMINLength,
                RandomLogNotification = x.RandomLogNotification,
                RandomStartTime = x.RandomStartTime,
                RandomEndTime = x.RandomEndTime,
                RandomSettingDateTime = x.RandomSettingDateTime,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                ProcessingCategory = To(x.ProcessingCategory)
            };
        /// <summary>
        /// Differs from the V2p1 overload only in SpeciesGroupUserID, converted with
        /// To&lt;UserIDType&gt;. Any change to the shared fields must be made in both overloads to
        /// keep V2p1 and V4p0 input producing the same shape.
        /// </summary>
        public static ControlStemSettingsType To(this V4p0.IControlStemSettingsType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new ControlStemSettingsType {
                RandomFrequency = x.RandomFrequency,
                RandomFrequencyCategory = To(x.RandomFrequencyCategory),
                RandomMINDBH = x.RandomMINDBH,
                RandomMINLength = x.RandomMINLength,
                RandomLogNotification = x.RandomLogNotification,
                RandomStartTime = x.RandomStartTime,
                RandomEndTime = x.RandomEndTime,
                RandomSettingDateTime = x.RandomSettingDateTime,
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
                ProcessingCategory = To(x.ProcessingCategory)
            };
        /// <summary>
        /// Element conversion goes through the dispatching To above, so each element may come from
        /// a different schema version, and elements of an unknown version become null.
        /// </summary>
        public static ControlStemSettingsType[] To(this IControlStemSettingsType[] xS) => StanForD2010.Transform.To(xS, x => To(x));
        /// <summary>
        /// The optional modificationDate is forwarded only on the V2p1 arm; V3p6 and V3p0 input
        /// ignore it. Arms run newest first, so an object implementing V3p6 and V3p0 is treated as
        /// V3p6. Example: a V2p1 object with a date D goes to the overload below with D.
        /// </summary>
        public static ControlValuesType To(this IControlValuesType x, IModificationDateType modificationDate = null) => x switch { V3p6.IControlValuesType d36 => To(d36), V3p0.IControlValuesType d30 => To(d30), V2p1.IControlValuesType d21 => To(d21, modificationDate), _ => null };
        /// <summary>
        /// The modificationDate received from the dispatcher is handed to the ObjectDefinition
        /// conversion, which is the only place in this overload that uses it. A null date is passed
        /// through unchanged.
        /// </summary>
        public static ControlValuesType To(this V2p1.IControlValuesType x, IModificationDateType modificationDate)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new ControlValuesType {
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = To(x.ObjectDefinition, modificationDate),
                ControlStemSettings = To(x.ControlStemSettings),
                Stem = To(x.Stem)
            };
        /// <summary>
        /// ObjectDefinition is converted with an explicit null date, because this overload has no
        /// date parameter. The V3p6 overload below has the same body.
        /// </summary>
        public static ControlValuesType To(this V3p0.IControlValuesType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new ControlValuesType {
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = To(x.ObjectDefinition, null),
                ControlStemSettings = To(x.ControlStemSettings),
                Stem = To(x.Stem)
            };
        /// <summary>
        /// Body identical to the V3p0 overload; both are kept so that the dispatcher can bind each
        /// version's interface to its own overload.
        /// </summary>
        public static ControlValuesType To(this V3p6.IControlValuesType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new ControlValuesType {
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = To(x.ObjectDefinition, null),
                ControlStemSettings = To(x.ControlStemSettings),
                Stem = To(x.Stem)
            };
        /// <summary>
        /// Copies the calibration position and value one to one. Default input yields null, so a
        /// null element can appear in the array produced on the next line.
        /// </summary>
        public static DiameterCalibrationAdjustmentType To(this IDiameterCalibrationAdjustmentType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new DiameterCalibrationAdjustmentType {
                diameterCalibrationPosition = x.diameterCalibrationPosition,
                Value = x.Value
            };
        public static DiameterCalibrationAdjustmentType[] To(this IDiameterCalibrationAdjustmentType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// Same V4p0-before-V2p1 order as the other calibration and stem-settings dispatchers in
        /// this file.
        /// </summary>
        public static DiameterCalibrationType To(this IDiameterCalibrationType x) => x switch { V4p0.IDiameterCalibrationType d04 => To(d04), V2p1.IDiameterCalibrationType d02 => To(d02), _ => null };
        /// <summary>
        /// OperatorKey is copied as is here, whereas the V4p0 overload converts it with ToStr.
        /// SpeciesGroupUserID uses the two-argument overload with false.
        /// </summary>
        public static DiameterCalibrationType To(this V2p1.IDiameterCalibrationType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new DiameterCalibrationType {
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                OperatorKey = x.OperatorKey,
                CalibrationDate = x.CalibrationDate,
                DiameterCalibrationReason = To(x.DiameterCalibrationReason),
                DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                DiameterCalibrationAdjustment = To(x.DiameterCalibrationAdjustment)
            };
        /// <summary>
        /// OperatorKey and the species group ID are the two fields converted differently from V2p1.
        /// The reason, adjustment description, date and adjustment array follow the same path in
        /// both overloads.
        /// </summary>
        public static DiameterCalibrationType To(this V4p0.IDiameterCalibrationType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new DiameterCalibrationType {
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
                OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                CalibrationDate = x.CalibrationDate,
                DiameterCalibrationReason = To(x.DiameterCalibrationReason),
                DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                DiameterCalibrationAdjustment = To(x.DiameterCalibrationAdjustment)
            };
        public static DiameterCalibrationType[] To(this IDiameterCalibrationType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// The null-conditional on the header means a missing header passes a null modification
        /// date to the machine conversion rather than throwing. Example: with no header, a V2p1
        /// machine converts its Items with a null date. The header is read twice, once to convert
        /// it and once to take the date.
        /// </summary>
        public static HarvestingQualityControlType To(this IHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new HarvestingQualityControlType {
                HarvestingQualityControlHeader = To(x.HarvestingQualityControlHeader),
                Machine = To(x.Machine, x.HarvestingQualityControlHeader?.ModificationDate),
                Extension = To(x.Extension)
            };
        /// <summary>
        /// Butt-log adjustments use the same position-and-value mapping as the general length
        /// adjustment below, but they are kept in a separate type and array.
        /// </summary>
        public static LengthCalibrationAdjustmentButtLogType To(this ILengthCalibrationAdjustmentButtLogType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LengthCalibrationAdjustmentButtLogType {
                lengthCalibrationPosition = x.lengthCalibrationPosition,
                Value = x.Value
            };
        public static LengthCalibrationAdjustmentButtLogType[] To(this ILengthCalibrationAdjustmentButtLogType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// Default input becomes null, and the array overload on the next numbered line applies
        /// this to every element.
        /// </summary>
        public static LengthCalibrationAdjustmentType To(this ILengthCalibrationAdjustmentType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LengthCalibrationAdjustmentType {
                lengthCalibrationPosition = x.lengthCalibrationPosition,
                Value = x.Value
            };
        public static LengthCalibrationAdjustmentType[] To(this ILengthCalibrationAdjustmentType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// Dispatch tests V4p0 first, then V2p1, and returns null for anything else.
        /// </summary>
        public static LengthCalibrationType To(this ILengthCalibrationType x) => x switch { V4p0.ILengthCalibrationType d04 => To(d04), V2p1.ILengthCalibrationType d02 => To(d02), _ => null };
        public static LengthCalibrationType To(this V2p1.ILengthCalibrationType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LengthCalibrationType {
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                OperatorKey = x.OperatorKey,
                CalibrationDate = x.CalibrationDate,
                LengthCalibrationReason = To(x.LengthCalibrationReason),
                LengthCalibrationDescription = x.LengthCalibrationDescription,
                LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment),
                LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog)
            };
        /// <summary>
        /// Besides SpeciesGroupUserID and OperatorKey, which are converted as in the diameter
        /// calibration V4p0 overload, every field follows the same path as the V2p1 length
        /// calibration overload, including both adjustment arrays.
        /// </summary>
        public static LengthCalibrationType To(this V4p0.ILengthCalibrationType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LengthCalibrationType {
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
                OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                CalibrationDate = x.CalibrationDate,
                LengthCalibrationReason = To(x.LengthCalibrationReason),
                LengthCalibrationDescription = x.LengthCalibrationDescription,
                LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment),
                LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog)
            };
        public static LengthCalibrationType[] To(this ILengthCalibrationType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// Converts both category fields and copies the numeric value. This converter is shared by
        /// LogDiameter and ControlLogDiameter in the log measurement overloads.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LogDiameterHarvestingQualityControlType {
                logDiameterCategory = To(x.logDiameterCategory),
                diameterMeasurementCategory = To(x.diameterMeasurementCategory),
                Value = x.Value
            };
        public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// Here the V2p1 arm comes before the V4p0 arm, the reverse of the other dispatchers. An
        /// object implementing both interfaces is therefore converted by the V2p1 overload.
        /// </summary>
        public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x) => x switch { V2p1.ILogHarvestingQualityControlType d02 => To(d02), V4p0.ILogHarvestingQualityControlType d04 => To(d04), _ => null };
        /// <summary>
        /// Each optional value, such as TopSawing, FindButtEndFunction and CalibrationUseLog, is
        /// copied together with its Specified flag so that the pair stays consistent in the result.
        /// The class fields and keys are plain copies.
        /// </summary>
        public static LogHarvestingQualityControlType To(this V2p1.ILogHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LogHarvestingQualityControlType {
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
                LogDiameterClass = x.LogDiameterClass
            };
        /// <summary>
        /// ProductKey is converted with ToStr, unlike the V2p1 overload, which copies it; all other
        /// fields, including the Specified pairs, map the same way.
        /// </summary>
        public static LogHarvestingQualityControlType To(this V4p0.ILogHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LogHarvestingQualityControlType {
                LogKey = x.LogKey,
                ProductKey = StanForD2010.Transform.ToStr(x.ProductKey),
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
                LogDiameterClass = x.LogDiameterClass
            };
        public static LogHarvestingQualityControlType[] To(this ILogHarvestingQualityControlType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// V4p0 is tested before V2p1, and input matching neither arm yields null.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x) => x switch { V4p0.ILogMeasurementHarvestingQualityControlType d04 => To(d04), V2p1.ILogMeasurementHarvestingQualityControlType d02 => To(d02), _ => null };
        public static LogMeasurementHarvestingQualityControlType To(this V2p1.ILogMeasurementHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LogMeasurementHarvestingQualityControlType {
                LogDiameter = To(x.LogDiameter),
                LogLength = x.LogLength,
                MeasurementDate = x.MeasurementDate,
                ControlLogDiameter = To(x.ControlLogDiameter),
                logMeasurementCategory = To(x.logMeasurementCategory)
            };
        /// <summary>
        /// LogLength is converted with ToStr, while the V2p1 overload copies it directly. Diameters
        /// and categories use the same converters in both.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this V4p0.ILogMeasurementHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new LogMeasurementHarvestingQualityControlType {
                LogDiameter = To(x.LogDiameter),
                LogLength = StanForD2010.Transform.ToStr(x.LogLength),
                MeasurementDate = x.MeasurementDate,
                ControlLogDiameter = To(x.ControlLogDiameter),
                logMeasurementCategory = To(x.logMeasurementCategory)
            };
        public static LogMeasurementHarvestingQualityControlType[] To(this ILogMeasurementHarvestingQualityControlType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// Arms are ordered V4p0, V3p4, V3p3, V3p0, V2p1, so an object that implements several is
        /// handled by the first match. Only the V2p1 arm receives modificationDate; the others
        /// convert their Items with a null date.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x, IModificationDateType modificationDate) => x switch { V4p0.IMachineHarvestingQualityControlType d04 => To(d04), V3p4.IMachineHarvestingQualityControlType d34 => To(d34), V3p3.IMachineHarvestingQualityControlType d33 => To(d33), V3p0.IMachineHarvestingQualityControlType d30 => To(d30), V2p1.IMachineHarvestingQualityControlType d021 => To(d021, modificationDate), _ => null };
        /// <summary>
        /// SpeciesGroupDefinition is derived by GetSpeciesGroupDefinition from the whole machine
        /// object rather than read from a property, and the result is then converted.
        /// BaseMachineManufacturerID is not assigned, so it keeps the value the new object starts
        /// with. MachineOwner and LoggingContractor use the To overload with true, while
        /// MachineUserID uses false.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V2p1.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new MachineHarvestingQualityControlType {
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
                Items = To(x.Items, modificationDate),
                SpeciesGroupDefinition = To(StanForD2010.Transform.GetSpeciesGroupDefinition(x))
            };
        /// <summary>
        /// Differs from the V2p1 overload in reading SpeciesGroupDefinition directly, passing a
        /// null date to Items and copying BaseMachineManufacturerID.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p0.IMachineHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new MachineHarvestingQualityControlType {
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
                Items = To(x.Items, null),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            };
        /// <summary>
        /// Same mapping as the V3p0 overload. Only the order of the SpeciesGroupDefinition and
        /// Items initializers differs, and that order does not change the result since each is
        /// computed independently from x.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p3.IMachineHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new MachineHarvestingQualityControlType {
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
                Items = To(x.Items, null),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            };
        /// <summary>
        /// Same mapping as the V3p3 overload. Each version keeps its own overload so that the
        /// dispatcher can route its interface here, and shared changes must be repeated across all
        /// four machine converters.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p4.IMachineHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
            ? null
            : new MachineHarvestingQualityControlType {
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
                Items = To(x.Items, null),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            };
    }
}
