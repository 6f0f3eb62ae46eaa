/*
 * Converts harvesting quality control data from several StanForD2010 schema versions into the V3p3
 * classes of this namespace, all through overloads of the extension method To. Most single-value
 * converters return null when IsDefault reports the source as default. Otherwise they build a new
 * V3p3 object, copying plain fields and passing nested values through further To calls.
 * Dispatchers switch on the version interface a value implements and forward to that version's
 * converter. Array overloads hand each element to the shared StanForD2010.Transform.To helper. The
 * modification date read from the quality control header is passed down through the machine and
 * control-values dispatchers only as far as the V2p1 object definition.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds a V3p3 stem from a V2p1 source, converting reference diameter, stem grade, logs
        /// and stem diameters through their own To overloads while DBH is copied as is. The result
        /// is typed as object, so callers get either a SingleTreeProcessedStemType or null and must
        /// cast it themselves.
        /// </summary>
        public static object To(this V2p1.ISingleTreeProcessedStemType x)
        {
            return !x.IsDefault() ?
                new SingleTreeProcessedStemType()
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To(),
                    StemDiameters = x.StemDiameters.To(),
                } : null;
        }

        /// <summary>
        /// Does the same mapping as the V2p1 overload above but for this namespace's own stem
        /// interface. It also returns object, and null when IsDefault reports the source as
        /// default.
        /// </summary>
        public static object To(this ISingleTreeProcessedStemType x)
        {
            return !x.IsDefault() ?
                new SingleTreeProcessedStemType()
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To(),
                    StemDiameters = x.StemDiameters.To(),
                } : null;
        }

        /// <summary>
        /// Each element goes through the single IStemVolumeType overload below, so a default
        /// element comes back as null within the array the helper builds.
        /// </summary>
        public static StemVolumeType[] To(this IStemVolumeType[] xs) =>
            StanForD2010.Transform.To<IStemVolumeType, StemVolumeType>(xs, x => x.To());

        /// <summary>
        /// Only the volume category needs converting here; Value is copied unchanged.
        /// </summary>
        public static StemVolumeType To(this IStemVolumeType x)
        {
            return !x.IsDefault() ?
                new StemVolumeType()
                {
                    stemVolumeCategory = x.stemVolumeCategory.To(),
                    Value = x.Value,
                } : null;
        }
        /// <summary>
        /// Both calibration parts are converted through their dispatchers, which pick the V2p1 or
        /// V4p0 mapping for each part on its own.
        /// </summary>
        public static CalibrationValuesType To(this ICalibrationValuesType x)
        {
            return !x.IsDefault() ?
                new CalibrationValuesType()
                {
                    DiameterCalibration = x.DiameterCalibration.To(),
                    LengthCalibration = x.LengthCalibration.To(),
                } : null;
        }

        /// <summary>
        /// The required flag only matters when the measurer is default. For example, a default
        /// measurer with required true yields an empty ContactInformationType with every field
        /// unset, while required false yields null. A non-default measurer is always copied field
        /// by field, with only Address converted.
        /// </summary>
        public static ContactInformationType To(this IMeasurerType x, bool required = false)
        {
            return !x.IsDefault() ?
            new ContactInformationType()
            {
                FirstName = x.FirstName,
                LastName = x.LastName,
                Address = x.Address.To(),
                Phone = x.Phone,
                Fax = x.Fax,
                Email = x.Email,
                BusinessName = x.BusinessName,
                BusinessID = x.BusinessID,
            } : required ? new ContactInformationType() : null;
        }

        /// <summary>
        /// Four category and position fields are converted through their own To overloads, while
        /// the numeric Value is copied.
        /// </summary>
        public static ControlLogDiameterType To(this IControlLogDiameterType x)
        {
            return !x.IsDefault() ?
                new ControlLogDiameterType()
                {
                    diameterPosition = x.diameterPosition.To(),
                    controlLogDiameterCategory = x.controlLogDiameterCategory.To(),
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    diameterPositionCaliper = x.diameterPositionCaliper.To(),
                    Value = x.Value,
                } : null;
        }

        /// <summary>
        /// The lambda's element type is IControlLogDiameterType, so each element uses the
        /// single-value overload above.
        /// </summary>
        public static ControlLogDiameterType[] To(this IControlLogDiameterType[] xs) =>
            StanForD2010.Transform.To<IControlLogDiameterType, ControlLogDiameterType>(xs, x => x.To());

        /// <summary>
        /// Dispatches on the version interface the value implements. C# takes the first matching
        /// case, so a value that implements both the V3p6 and the V2p1 interface is converted as
        /// V3p6. A null reference matches no type pattern and falls through to return null, as does
        /// a value of any other version.
        /// </summary>
        public static ControlMeasurementDefinitionType To(this IControlMeasurementDefinitionType x)
        {
            switch (x)
            {
                case V3p6.IControlMeasurementDefinitionType v3p6:
                    return v3p6.To();
                case V2p1.IControlMeasurementDefinitionType v2p1:
                    return v2p1.To();
            }

            return null;
        }

        // V2p1.IControlMeasurementDefinitionType.To(this V2p1.IControlMeasurementDefinitionType x)
        public static ControlMeasurementDefinitionType To(this V2p1.IControlMeasurementDefinitionType x)
        {
            // Measurer goes through the IMeasurerType overload with required left false, so a
            // default measurer becomes null rather than an empty contact. Caliper fields are
            // copied unchanged.
            return !x.IsDefault() ?
                new ControlMeasurementDefinitionType()
                {
                    Measurer = x.Measurer.To(),
                    CaliperApplication = x.CaliperApplication,
                    CaliperID = x.CaliperID,
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                } : null;
        }

        // V3p6.IControlMeasurementDefinitionType.To(this V3p6.IControlMeasurementDefinitionType x)
        public static ControlMeasurementDefinitionType To(this V3p6.IControlMeasurementDefinitionType x)
        {
            // This mapping matches the V2p1 one field for field; the two differ only in the source
            // interface the compiler binds each nested To call against.
            return !x.IsDefault() ?
                new ControlMeasurementDefinitionType()
                {
                    Measurer = x.Measurer.To(),
                    CaliperApplication = x.CaliperApplication,
                    CaliperID = x.CaliperID,
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                } : null;
        }

        /// <summary>
        /// Each element goes through the version dispatcher above, so the V2p1 and V3p6 items in
        /// one array can each use their own mapping.
        /// </summary>
        public static ControlMeasurementDefinitionType[] To(this IControlMeasurementDefinitionType[] xs) =>
            StanForD2010.Transform.To<IControlMeasurementDefinitionType, ControlMeasurementDefinitionType>(xs, x => x.To());

        /// <summary>
        /// Tries V4p0 before V2p1, so a value that implements both interfaces takes the V4p0
        /// mapping. Null or any other version gives null.
        /// </summary>
        public static ControlStemSettingsType To(this IControlStemSettingsType x)
        {
            switch (x)
            {
                case V4p0.IControlStemSettingsType v4p0:
                    return v4p0.To();
                case V2p1.IControlStemSettingsType v2p1:
                    return v2p1.To();
            }
            return null;
        }

        /// <summary>
        /// Unlike most converters here, a default source yields ControlStemInfoType.GetDefault()
        /// instead of null. The measurement-mode value and its Specified flag are passed on
        /// together, so the target keeps the source's decision on whether the mode is present.
        /// </summary>
        public static ControlStemInfoType To(this IControlStemInfoType x)
        {
            return !x.IsDefault() ?
                new ControlStemInfoType
                {
                    RandomControlStemRejectedReason = x.RandomControlStemRejectedReason.To(),
                    RandomControlStemMeasurementMode = x.RandomControlStemMeasurementMode.To(),
                    RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
                    RandomControlStemSelection = x.RandomControlStemSelection.To(),
                } :
                ControlStemInfoType.GetDefault();
        }

        // V2p1.IControlStemSettingsType.To(this V2p1.IControlStemSettingsType x)
        public static ControlStemSettingsType To(this V2p1.IControlStemSettingsType x)
        {
            // SpeciesGroupUserID is converted with To(false) here, while the V4p0 overload uses
            // To<UserIDType>(). The other settings, such as frequency, minimum DBH and length, and
            // the time fields, are copied directly.
            return !x.IsDefault() ?
                new ControlStemSettingsType()
                {
                    RandomFrequency = x.RandomFrequency,
                    RandomFrequencyCategory = x.RandomFrequencyCategory.To(),
                    RandomMINDBH = x.RandomMINDBH,
                    RandomMINLength = x.RandomMINLength,
                    RandomLogNotification = x.RandomLogNotification,
                    RandomStartTime = x.RandomStartTime,
                    RandomEndTime = x.RandomEndTime,
                    RandomSettingDateTime = x.RandomSettingDateTime,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                    ProcessingCategory = x.ProcessingCategory.To(),
                } : null;
        }

        // V4p0.IControlStemSettingsType.To(this V4p0.IControlStemSettingsType x)
        public static ControlStemSettingsType To(this V4p0.IControlStemSettingsType x)
        {
            // Matches the V2p1 mapping except for SpeciesGroupUserID, which goes through the
            // generic To<UserIDType>() overload.
            return !x.IsDefault() ?
                new ControlStemSettingsType()
                {
                    RandomFrequency = x.RandomFrequency,
                    RandomFrequencyCategory = x.RandomFrequencyCategory.To(),
                    RandomMINDBH = x.RandomMINDBH,
                    RandomMINLength = x.RandomMINLength,
                    RandomLogNotification = x.RandomLogNotification,
                    RandomStartTime = x.RandomStartTime,
                    RandomEndTime = x.RandomEndTime,
                    RandomSettingDateTime = x.RandomSettingDateTime,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                    ProcessingCategory = x.ProcessingCategory.To(),
                } : null;
        }

        /// <summary>
        /// Each element goes through the IControlStemSettingsType dispatcher, so the array can mix
        /// V2p1 and V4p0 settings.
        /// </summary>
        public static ControlStemSettingsType[] To(this IControlStemSettingsType[] xS) =>
            StanForD2010.Transform.To<IControlStemSettingsType, ControlStemSettingsType>(xS, x => x.To());

        /// <summary>
        /// The optional modificationDate is forwarded only in the V2p1 branch; the V3p6 and V3p0
        /// converters never receive it. Cases are tried V3p6, then V3p0, then V2p1, so the first
        /// interface that matches decides the mapping. Null or an unknown version returns null.
        /// </summary>
        public static ControlValuesType To(this IControlValuesType x, IModificationDateType modificationDate = null)
        {
            switch (x)
            {
                case V3p6.IControlValuesType v3p6:
                    return v3p6.To();
                case V3p0.IControlValuesType v3p0:
                    return v3p0.To();
                case V2p1.IControlValuesType v2p1:
                    return v2p1.To(modificationDate);
            }

            return null;
        }

        public static ControlValuesType To(this V2p1.IControlValuesType x, IModificationDateType modificationDate)
        {
            // The modification date goes only to ObjectDefinition, whose V2p1 converter takes it
            // as an argument. Product definition, stem settings and stem are converted through
            // their own overloads.
            return !x.IsDefault() ?
                new ControlValuesType()
                {
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(modificationDate),
                    ControlStemSettings = x.ControlStemSettings.To(),
                    Stem = x.Stem.To(),
                } : null;
        }

        public static ControlValuesType To(this V3p0.IControlValuesType x)
        {
            // The V3p0 object definition is converted without a modification date, unlike the V2p1
            // path.
            return !x.IsDefault() ?
                new ControlValuesType()
                {
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(),
                    ControlStemSettings = x.ControlStemSettings.To(),
                    Stem = x.Stem.To(),
                } : null;
        }

        public static ControlValuesType To(this V3p6.IControlValuesType x)
        {
            // This mapping matches the V3p0 one; the versions differ only in which nested
            // interfaces the To calls bind to.
            return !x.IsDefault() ?
                new ControlValuesType()
                {
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(),
                    ControlStemSettings = x.ControlStemSettings.To(),
                    Stem = x.Stem.To(),
                } : null;
        }

        public static DiameterCalibrationAdjustmentType To(this IDiameterCalibrationAdjustmentType x)
        {
            // Both the position and the value are copied without conversion.
            return !x.IsDefault() ?
            new DiameterCalibrationAdjustmentType()
            {
                diameterCalibrationPosition = x.diameterCalibrationPosition,
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Each element uses the single-value overload above.
        /// </summary>
        public static DiameterCalibrationAdjustmentType[] To(this IDiameterCalibrationAdjustmentType[] xs) =>
            StanForD2010.Transform.To<IDiameterCalibrationAdjustmentType, DiameterCalibrationAdjustmentType>(xs, x => x.To());

        /// <summary>
        /// V4p0 is checked before V2p1, so a value implementing both takes the V4p0 mapping;
        /// otherwise the result is null.
        /// </summary>
        public static DiameterCalibrationType To(this IDiameterCalibrationType x)
        {
            switch (x)
            {
                case V4p0.IDiameterCalibrationType v4p0:
                    return v4p0.To();
                case V2p1.IDiameterCalibrationType v2p1:
                    return v2p1.To();
            }

            return null;
        }

        // EvdaNix.Schema.StanForD.StanForD2010.V2p1. IDiameterCalibrationType.To(this V2p1.IDiameterCalibrationType x)
        public static DiameterCalibrationType To(this V2p1.IDiameterCalibrationType x)
        {
            // The V2p1 source's OperatorKey is assigned directly, SpeciesGroupUserID goes through
            // To(false), and the adjustment array goes through the array overload for adjustments.
            return !x.IsDefault() ?
            new DiameterCalibrationType()
            {
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                OperatorKey = x.OperatorKey,
                CalibrationDate = x.CalibrationDate,
                DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
                DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To(),
            } : null;
        }

        // V4p0.IDiameterCalibrationType.To(this V4p0.IDiameterCalibrationType x)
        public static DiameterCalibrationType To(this V4p0.IDiameterCalibrationType x)
        {
            // Unlike the V2p1 mapping, OperatorKey passes through ToStr before assignment and
            // SpeciesGroupUserID uses To<UserIDType>(). The remaining fields are treated the same
            // way in both versions.
            return !x.IsDefault() ?
            new DiameterCalibrationType()
            {
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                OperatorKey = x.OperatorKey.ToStr(),
                CalibrationDate = x.CalibrationDate,
                DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
                DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To(),
            } : null;
        }

        /// <summary>
        /// Each element goes through the version dispatcher, so V2p1 and V4p0 calibrations can
        /// share one array.
        /// </summary>
        public static DiameterCalibrationType[] To(this IDiameterCalibrationType[] xs) =>
            StanForD2010.Transform.To<IDiameterCalibrationType, DiameterCalibrationType>(xs, x => x.To());

        /// <summary>
        /// Versions are tried newest first: V4p0, V3p4, then the unqualified interface, then V3p0
        /// and V2p1. C# looks up the unqualified name in this namespace before the outer
        /// StanForD2010 namespace. The first match wins, so the order matters when one value
        /// implements more than one interface. Only the V2p1 branch receives modificationDate; null
        /// or any other version yields null.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IMachineHarvestingQualityControlType v4p0:
                    return v4p0.To();
                case V3p4.IMachineHarvestingQualityControlType v3p4:
                    return v3p4.To();
                case IMachineHarvestingQualityControlType v3p3:
                    return v3p3.To();
                case V3p0.IMachineHarvestingQualityControlType v3p0:
                    return v3p0.To();
                case V2p1.IMachineHarvestingQualityControlType v2p1:
                    return v2p1.To(modificationDate);
            }

            return null;
        }

        public static HarvestingQualityControlType To(this IHarvestingQualityControlType x)
        {
            // The header's ModificationDate is read with the null-conditional operator, so a
            // missing header passes null to the machine dispatcher instead of throwing. That date
            // is used only when the machine turns out to be V2p1.
            return !x.IsDefault() ?
                new HarvestingQualityControlType()
                {
                    HarvestingQualityControlHeader = x.HarvestingQualityControlHeader.To(),
                    Machine = x.Machine.To(x.HarvestingQualityControlHeader?.ModificationDate),
                    Extension = x.Extension.To(),
                } : null;
        }

        // EvdaNix.Schema.StanForD.StanForD2010.ILengthCalibrationAdjustmentButtLogType.To(this EvdaNix.Schema.StanForD.StanForD2010.ILengthCalibrationAdjustmentButtLogType x)
        public static LengthCalibrationAdjustmentButtLogType To(this ILengthCalibrationAdjustmentButtLogType x)
        {
            // Position and value are copied with no conversion.
            return !x.IsDefault() ?
                new LengthCalibrationAdjustmentButtLogType()
                {
                    lengthCalibrationPosition = x.lengthCalibrationPosition,
                    Value = x.Value,
                } : null;
        }

        /// <summary>
        /// Each element uses the butt-log adjustment overload above.
        /// </summary>
        public static LengthCalibrationAdjustmentButtLogType[] To(this ILengthCalibrationAdjustmentButtLogType[] xs) =>
            StanForD2010.Transform.To<ILengthCalibrationAdjustmentButtLogType, LengthCalibrationAdjustmentButtLogType>(xs, x => x.To());

        // EvdaNix.Schema.StanForD.StanForD2010.ILengthCalibrationAdjustmentType.To(this EvdaNix.Schema.StanForD.StanForD2010.ILengthCalibrationAdjustmentType x)
        public static LengthCalibrationAdjustmentType To(this ILengthCalibrationAdjustmentType x)
        {
            // The mapping is the same as for butt-log adjustments but for a separate target type.
            return !x.IsDefault() ?
                new LengthCalibrationAdjustmentType()
                {
                    lengthCalibrationPosition = x.lengthCalibrationPosition,
                    Value = x.Value,
                } : null;
        }

        /// <summary>
        /// Each element uses the length adjustment overload above.
        /// </summary>
        public static LengthCalibrationAdjustmentType[] To(this ILengthCalibrationAdjustmentType[] xs) =>
            StanForD2010.Transform.To<ILengthCalibrationAdjustmentType, LengthCalibrationAdjustmentType>(xs, x => x.To());

        /// <summary>
        /// V4p0 is checked before V2p1; a null or unknown version returns null.
        /// </summary>
        public static LengthCalibrationType To(this ILengthCalibrationType x)
        {
            switch (x)
            {
                case V4p0.ILengthCalibrationType v4p0:
                    return v4p0.To();
                case V2p1.ILengthCalibrationType v2p1:
                    return v2p1.To();
            }

            return null;
        }

        // V2p1.ILengthCalibrationType.To(this V2p1.ILengthCalibrationType x)
        public static LengthCalibrationType To(this V2p1.ILengthCalibrationType x)
        {
            // Both the general length adjustments and the butt-log adjustments are converted
            // through their own array overloads. OperatorKey is copied directly from the V2p1
            // source.
            return !x.IsDefault() ?
                new LengthCalibrationType()
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                    OperatorKey = x.OperatorKey,
                    CalibrationDate = x.CalibrationDate,
                    LengthCalibrationReason = x.LengthCalibrationReason.To(),
                    LengthCalibrationDescription = x.LengthCalibrationDescription,
                    LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To(),
                    LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To(),
                } : null;
        }

        // V4p0.ILengthCalibrationType.To(this V4p0.ILengthCalibrationType x)
        public static LengthCalibrationType To(this V4p0.ILengthCalibrationType x)
        {
            // As with diameter calibration, V4p0 converts OperatorKey with ToStr and
            // SpeciesGroupUserID with To<UserIDType>() before assigning them.
            return !x.IsDefault() ?
                new LengthCalibrationType()
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                    OperatorKey = x.OperatorKey.ToStr(),
                    CalibrationDate = x.CalibrationDate,
                    LengthCalibrationReason = x.LengthCalibrationReason.To(),
                    LengthCalibrationDescription = x.LengthCalibrationDescription,
                    LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To(),
                    LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To(),
                } : null;
        }

        /// <summary>
        /// Each element goes through the length calibration dispatcher, so mixed versions are
        /// handled element by element.
        /// </summary>
        public static LengthCalibrationType[] To(this ILengthCalibrationType[] xs) =>
            StanForD2010.Transform.To<ILengthCalibrationType, LengthCalibrationType>(xs, x => x.To());

        public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x)
        {
            // The two category fields are converted, and the measured Value is copied.
            return !x.IsDefault() ?
                new LogDiameterHarvestingQualityControlType()
                {
                    logDiameterCategory = x.logDiameterCategory.To(),
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value,
                } : null;
        }

        /// <summary>
        /// Each element uses the single-value log diameter overload above.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs) =>
            StanForD2010.Transform.To<ILogDiameterHarvestingQualityControlType, LogDiameterHarvestingQualityControlType>(xs, x => x.To());

        public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x)
        {
            // Unlike the other dispatchers in this class, V2p1 is tested before V4p0 here. A value
            // implementing both interfaces is therefore mapped as V2p1. Null or any other version
            // yields null.
            switch (x)
            {
                case V2p1.ILogHarvestingQualityControlType v2p1:
                    return v2p1.To();
                case V4p0.ILogHarvestingQualityControlType v4p0:
                    return v4p0.To();
            }

            return null;
        }

        // V2p1.ILogHarvestingQualityControlType.To(this V2p1.ILogHarvestingQualityControlType x)
        public static LogHarvestingQualityControlType To(this V2p1.ILogHarvestingQualityControlType x)
        {
            // Each optional flag is copied together with its Specified companion, so a flag the
            // source marks as unspecified stays unspecified in the target. Nested volume, cutting
            // category, section production, extension and measurements go through their own To
            // overloads.
            return !x.IsDefault() ?
                new LogHarvestingQualityControlType()
                {
                    LogKey = x.LogKey,
                    ProductKey = x.ProductKey,
                    LogVolume = x.LogVolume.To(),
                    CuttingCategory = x.CuttingCategory.To(),
                    DiameterSectionProduction = x.DiameterSectionProduction.To(),
                    TopSawing = x.TopSawing,
                    TopSawingSpecified = x.TopSawingSpecified,
                    FindButtEndFunction = x.FindButtEndFunction,
                    FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                    Extension = x.Extension.To(),
                    LogMeasurement = x.LogMeasurement.To(),
                    CalibrationUseLog = x.CalibrationUseLog,
                    CalibrationUseLogSpecified = x.CalibrationUseLogSpecified,
                    LogLengthClass = x.LogLengthClass,
                    LogDiameterClass = x.LogDiameterClass,
                } : null;
        }

        // V4p0.ILogHarvestingQualityControlType.To(this V4p0.ILogHarvestingQualityControlType x)
        public static LogHarvestingQualityControlType To(this V4p0.ILogHarvestingQualityControlType x)
        {
            // Differs from the V2p1 mapping only in ProductKey, which goes through ToStr; LogKey
            // and the class fields are copied directly.
            return !x.IsDefault() ?
                new LogHarvestingQualityControlType()
                {
                    LogKey = x.LogKey,
                    ProductKey = x.ProductKey.ToStr(),
                    LogVolume = x.LogVolume.To(),
                    CuttingCategory = x.CuttingCategory.To(),
                    DiameterSectionProduction = x.DiameterSectionProduction.To(),
                    TopSawing = x.TopSawing,
                    TopSawingSpecified = x.TopSawingSpecified,
                    FindButtEndFunction = x.FindButtEndFunction,
                    FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                    Extension = x.Extension.To(),
                    LogMeasurement = x.LogMeasurement.To(),
                    CalibrationUseLog = x.CalibrationUseLog,
                    CalibrationUseLogSpecified = x.CalibrationUseLogSpecified,
                    LogLengthClass = x.LogLengthClass,
                    LogDiameterClass = x.LogDiameterClass,
                } : null;
        }

        /// <summary>
        /// Each element goes through the log dispatcher, so its V2p1-before-V4p0 order applies to
        /// every item.
        /// </summary>
        public static LogHarvestingQualityControlType[] To(this ILogHarvestingQualityControlType[] xs) =>
            StanForD2010.Transform.To<ILogHarvestingQualityControlType, LogHarvestingQualityControlType>(xs, x => x.To());

        public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x)
        {
            // V4p0 is checked before V2p1; anything else, including null, gives null.
            switch (x)
            {
                case V4p0.ILogMeasurementHarvestingQualityControlType v4p0:
                    return v4p0.To();
                case V2p1.ILogMeasurementHarvestingQualityControlType v2p1:
                    return v2p1.To();
            }
            return null;
        }

        // V2p1.ILogMeasurementHarvestingQualityControlType.To(this V2p1.ILogMeasurementHarvestingQualityControlType x)
        public static LogMeasurementHarvestingQualityControlType To(this V2p1.ILogMeasurementHarvestingQualityControlType x)
        {
            // Both LogDiameter and ControlLogDiameter go through array overloads in this class.
            // LogLength and MeasurementDate are copied directly.
            return !x.IsDefault() ?
                new LogMeasurementHarvestingQualityControlType()
                {
                    LogDiameter = x.LogDiameter.To(),
                    LogLength = x.LogLength,
                    MeasurementDate = x.MeasurementDate,
                    ControlLogDiameter = x.ControlLogDiameter.To(),
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                } : null;
        }

        // V4p0.ILogMeasurementHarvestingQualityControlType.To(this V4p0.ILogMeasurementHarvestingQualityControlType x)
        public static LogMeasurementHarvestingQualityControlType To(this V4p0.ILogMeasurementHarvestingQualityControlType x)
        {
            // LogLength goes through ToStr here, while the V2p1 mapping copies it directly. The
            // diameter arrays use the same array overloads in both versions.
            return !x.IsDefault() ?
                new LogMeasurementHarvestingQualityControlType()
                {
                    LogDiameter = x.LogDiameter.To(),
                    LogLength = x.LogLength.ToStr(),
                    MeasurementDate = x.MeasurementDate,
                    ControlLogDiameter = x.ControlLogDiameter.To(),
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                } : null;
        }

        /// <summary>
        /// Each measurement goes through the dispatcher above, so the V4p0 and V2p1 items in one
        /// array are each converted by their own mapping.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType[] To(this ILogMeasurementHarvestingQualityControlType[] xs) =>
            StanForD2010.Transform.To<ILogMeasurementHarvestingQualityControlType, LogMeasurementHarvestingQualityControlType>(xs, x => x.To());
    }
}
