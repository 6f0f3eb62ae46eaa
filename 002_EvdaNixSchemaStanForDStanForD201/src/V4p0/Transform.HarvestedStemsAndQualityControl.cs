/*
 * Converts harvested-stem and harvesting quality-control data, read through StanForD2010
 * interfaces of several schema versions, into the concrete V4p0 classes, all as extension methods
 * named To. Dispatch overloads test the input against version-specific interfaces in a fixed order
 * and forward it to a leaf overload. A leaf returns null when StanForD2010.Transform.IsDefault
 * reports its source as default; otherwise it builds a new object and converts nested members
 * through further To calls. Array overloads pass each element to the element overload through
 * StanForD2010.Transform.To. The quality-control header's modification date is threaded down into
 * the machine and object-definition conversions.
 */
using EvdaNix.Schema.StanForD.StanForD2010;
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps each element through the item-level To below by way of the shared array helper, so
        /// handling of null or empty arrays is decided by that helper.
        /// </summary>
        public static StemHarvestedProductionType[] To(this StanForD2010.IStemHarvestedProductionType[] xs)
            => StanForD2010.Transform.To<StanForD2010.IStemHarvestedProductionType, StemHarvestedProductionType>(xs, x => x.To());

        /// <summary>
        /// Returns object because the four stem kinds convert to unrelated V4p0 classes. The checks
        /// run in order and the first matching interface wins, so a source implementing several is
        /// treated as a multi-tree felled stem first. A null input fails every pattern test, and so
        /// does an input matching none of the four; both yield null.
        /// </summary>
        public static object To(this IStemHarvestedProductionTypeItem x)
        {
            if (x is StanForD2010.IMultiTreeFelledStemType x_) return x_.To();
            if (x is StanForD2010.IMultiTreeProcessedStemType x__) return x__.To();
            if (x is StanForD2010.ISingleTreeFelledStemType x___) return x___.To();
            if (x is ISingleTreeProcessedStemType x____) return x____.To();
            return null;
        }

        /// <summary>
        /// Tries the unqualified interface before the V2p1 one, so an object implementing both
        /// takes the first branch. Anything else, including null, gives null.
        /// </summary>
        public static object To(this StanForD2010.IMultiTreeFelledStemType x)
        {
            if (x is IMultiTreeFelledStemType x_) return x_.To();
            if (x is StanForD2010.V2p1.IMultiTreeFelledStemType x__) return x__.To();
            return null;
        }

        /// <summary>
        /// In this V2p1 leaf the bunch key goes through To&lt;System.UInt64&gt;(), whereas the
        /// newer overload below copies it directly. DBH is copied unchanged, while the reference
        /// diameter and the volume go through their own converters.
        /// </summary>
        public static object To(this StanForD2010.V2p1.IMultiTreeFelledStemType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new MultiTreeFelledStemType
                {
                    StemBunchKey = x.StemBunchKey.To<System.UInt64>(),
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemVolume = x.StemVolume.To()
                };
        }

        /// <summary>
        /// Same shape as the V2p1 version, except that StemBunchKey is assigned without conversion,
        /// so its source type must already fit the target property.
        /// </summary>
        public static object To(this IMultiTreeFelledStemType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new MultiTreeFelledStemType
                {
                    StemBunchKey = x.StemBunchKey,
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemVolume = x.StemVolume.To()
                };
        }

        /// <summary>
        /// Same dispatch rule as the felled variant: the unqualified interface is tried before
        /// V2p1, and no match returns null.
        /// </summary>
        public static object To(this StanForD2010.IMultiTreeProcessedStemType x)
        {
            if (x is IMultiTreeProcessedStemType x_) return x_.To();
            if (x is StanForD2010.V2p1.IMultiTreeProcessedStemType x__) return x__.To();
            return null;
        }

        /// <summary>
        /// Processed stems carry StemGrade and Log instead of StemVolume. In this V2p1 form the key
        /// still needs the UInt64 conversion.
        /// </summary>
        public static object To(this StanForD2010.V2p1.IMultiTreeProcessedStemType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new MultiTreeProcessedStemType
                {
                    StemBunchKey = x.StemBunchKey.To<System.UInt64>(),
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To()
                };
        }

        /// <summary>
        /// Maps the newer processed multi-tree stem exactly as the V2p1 form does, except that the
        /// bunch key is copied directly.
        /// </summary>
        public static object To(this IMultiTreeProcessedStemType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new MultiTreeProcessedStemType
                {
                    StemBunchKey = x.StemBunchKey,
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To()
                };
        }

        /// <summary>
        /// Single-tree felled dispatch: the unqualified interface is tried first, then V2p1;
        /// unmatched or null input returns null.
        /// </summary>
        public static object To(this StanForD2010.ISingleTreeFelledStemType x)
        {
            if (x is ISingleTreeFelledStemType x_) return x_.To();
            if (x is StanForD2010.V2p1.ISingleTreeFelledStemType x__) return x__.To();
            return null;
        }

        /// <summary>
        /// Single-tree stems have no bunch key, so this V2p1 leaf and the newer one below map the
        /// same three members in the same way.
        /// </summary>
        public static object To(this StanForD2010.V2p1.ISingleTreeFelledStemType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SingleTreeFelledStemType
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemVolume = x.StemVolume.To()
                };
        }

        public static object To(this ISingleTreeFelledStemType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SingleTreeFelledStemType
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemVolume = x.StemVolume.To()
                };
        }

        /// <summary>
        /// Despite its unqualified parameter type, this overload checks V3p3 first and V2p1 second,
        /// and returns null when neither matches.
        /// </summary>
        public static object To(this ISingleTreeProcessedStemType x)
        {
            if (x is StanForD2010.V3p3.ISingleTreeProcessedStemType x_) return x_.To();
            if (x is StanForD2010.V2p1.ISingleTreeProcessedStemType x__) return x__.To();
            return null;
        }

        /// <summary>
        /// Besides grade and logs, this conversion maps StemDiameters, which the multi-tree
        /// processed stem does not carry.
        /// </summary>
        public static object To(this StanForD2010.V2p1.ISingleTreeProcessedStemType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SingleTreeProcessedStemType
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To(),
                    StemDiameters = x.StemDiameters.To()
                };
        }

        /// <summary>
        /// Has the same member list as the V2p1 leaf. The two differ only in the source interface,
        /// which can select different overloads for the nested To calls.
        /// </summary>
        public static object To(this StanForD2010.V3p3.ISingleTreeProcessedStemType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SingleTreeProcessedStemType
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To(),
                    StemDiameters = x.StemDiameters.To()
                };
        }

        /// <summary>
        /// Array form for stem volumes, delegating each element to the overload below.
        /// </summary>
        public static StemVolumeType[] To(this IStemVolumeType[] xs)
            => StanForD2010.Transform.To<IStemVolumeType, StemVolumeType>(xs, x => x.To());

        /// <summary>
        /// stemVolumeCategory is converted through its own To, while Value is copied unchanged.
        /// </summary>
        public static StemVolumeType To(this IStemVolumeType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new StemVolumeType
                {
                    stemVolumeCategory = x.stemVolumeCategory.To(),
                    Value = x.Value
                };

        /// <summary>
        /// Both calibration kinds go through the dispatching overloads further down, so either
        /// schema version of each is accepted.
        /// </summary>
        public static CalibrationValuesType To(this ICalibrationValuesType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new CalibrationValuesType
                {
                    DiameterCalibration = x.DiameterCalibration.To(),
                    LengthCalibration = x.LengthCalibration.To(),
                };

        /// <summary>
        /// The required flag changes only the default case: true yields an empty
        /// ContactInformationType instead of null, so a caller can ask for a non-null result.
        /// Address is converted, and every other contact field is copied as is.
        /// </summary>
        public static ContactInformationType To(this IMeasurerType x, bool required = false)
            => StanForD2010.Transform.IsDefault(x)
                ? required ? new ContactInformationType() : null
                : new ContactInformationType
                {
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Address = x.Address.To(),
                    Phone = x.Phone,
                    Fax = x.Fax,
                    Email = x.Email,
                    BusinessName = x.BusinessName,
                    BusinessID = x.BusinessID
                };

        /// <summary>
        /// The two position members are converted by calling StanForD2010.Transform.To explicitly
        /// rather than as extension calls. Both category members use their extension To, and Value
        /// is copied.
        /// </summary>
        public static ControlLogDiameterType To(this IControlLogDiameterType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ControlLogDiameterType
                {
                    diameterPosition = StanForD2010.Transform.To(x.diameterPosition),
                    controlLogDiameterCategory = x.controlLogDiameterCategory.To(),
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    diameterPositionCaliper = StanForD2010.Transform.To(x.diameterPositionCaliper),
                    Value = x.Value
                };

        /// <summary>
        /// Array form; each entry goes through the single-item converter above.
        /// </summary>
        public static ControlLogDiameterType[] To(this IControlLogDiameterType[] xs)
            => StanForD2010.Transform.To<IControlLogDiameterType, ControlLogDiameterType>(xs, x => x.To());

        /// <summary>
        /// Checks V3p6 before V2p1, so an object implementing both is treated as V3p6. Unlike the
        /// stem dispatchers it returns the concrete type, or null when neither interface matches.
        /// </summary>
        public static ControlMeasurementDefinitionType To(this IControlMeasurementDefinitionType x)
        {
            if (x is StanForD2010.V3p6.IControlMeasurementDefinitionType x__) return x__.To();
            if (x is StanForD2010.V2p1.IControlMeasurementDefinitionType x___) return x___.To();
            return null;
        }

        /// <summary>
        /// The V2p1 measurer is converted with ToMeasurerType, whereas the V3p6 overload below uses
        /// To. The two versions' measurer sources are therefore mapped by different routines.
        /// </summary>
        public static ControlMeasurementDefinitionType To(this StanForD2010.V2p1.IControlMeasurementDefinitionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ControlMeasurementDefinitionType
                {
                    Measurer = x.Measurer.ToMeasurerType(),
                    CaliperApplication = x.CaliperApplication,
                    CaliperID = x.CaliperID,
                    logMeasurementCategory = x.logMeasurementCategory.To()
                };

        public static ControlMeasurementDefinitionType To(this StanForD2010.V3p6.IControlMeasurementDefinitionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ControlMeasurementDefinitionType
                {
                    Measurer = x.Measurer.To(),
                    CaliperApplication = x.CaliperApplication,
                    CaliperID = x.CaliperID,
                    logMeasurementCategory = x.logMeasurementCategory.To()
                };

        /// <summary>
        /// Array form over the version dispatcher above, so mixed-version elements each reach their
        /// own leaf.
        /// </summary>
        public static ControlMeasurementDefinitionType[] To(this IControlMeasurementDefinitionType[] xs)
            => StanForD2010.Transform.To<IControlMeasurementDefinitionType, ControlMeasurementDefinitionType>(xs, x => x.To());

        /// <summary>
        /// Tries the unqualified interface first, then V2p1; no match gives null.
        /// </summary>
        public static ControlStemSettingsType To(this StanForD2010.IControlStemSettingsType x)
        {
            if (x is IControlStemSettingsType x_) return x_.To();
            if (x is StanForD2010.V2p1.IControlStemSettingsType x__) return x__.To();
            return null;
        }

        /// <summary>
        /// Unlike most converters here, a default source yields ControlStemInfoType.GetDefault()
        /// rather than null. The Specified flag is copied next to the measurement mode it
        /// accompanies.
        /// </summary>
        public static ControlStemInfoType To(this IControlStemInfoType x)
            => StanForD2010.Transform.IsDefault(x)
                ? ControlStemInfoType.GetDefault()
                : new ControlStemInfoType
                {
                    RandomControlStemRejectedReason = x.RandomControlStemRejectedReason.To(),
                    RandomControlStemMeasurementMode = x.RandomControlStemMeasurementMode.To(),
                    RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
                    RandomControlStemSelection = x.RandomControlStemSelection.To()
                };

        /// <summary>
        /// In V2p1, SpeciesGroupUserID is an object whose Value is read with a null-conditional, so
        /// a missing ID becomes null instead of throwing. The newer overload copies the ID
        /// directly. Frequency, size limits and time fields are copied unchanged.
        /// </summary>
        public static ControlStemSettingsType To(this StanForD2010.V2p1.IControlStemSettingsType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ControlStemSettingsType
                {
                    RandomFrequency = x.RandomFrequency,
                    RandomFrequencyCategory = x.RandomFrequencyCategory.To(),
                    RandomMINDBH = x.RandomMINDBH,
                    RandomMINLength = x.RandomMINLength,
                    RandomLogNotification = x.RandomLogNotification,
                    RandomStartTime = x.RandomStartTime,
                    RandomEndTime = x.RandomEndTime,
                    RandomSettingDateTime = x.RandomSettingDateTime,
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                    ProcessingCategory = x.ProcessingCategory.To()
                };

        public static ControlStemSettingsType To(this IControlStemSettingsType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ControlStemSettingsType
                {
                    RandomFrequency = x.RandomFrequency,
                    RandomFrequencyCategory = x.RandomFrequencyCategory.To(),
                    RandomMINDBH = x.RandomMINDBH,
                    RandomMINLength = x.RandomMINLength,
                    RandomLogNotification = x.RandomLogNotification,
                    RandomStartTime = x.RandomStartTime,
                    RandomEndTime = x.RandomEndTime,
                    RandomSettingDateTime = x.RandomSettingDateTime,
                    SpeciesGroupUserID = x.SpeciesGroupUserID,
                    ProcessingCategory = x.ProcessingCategory.To()
                };

        /// <summary>
        /// Array form; each element is routed through the version dispatcher defined above.
        /// </summary>
        public static ControlStemSettingsType[] To(this StanForD2010.IControlStemSettingsType[] xS)
            => StanForD2010.Transform.To<StanForD2010.IControlStemSettingsType, ControlStemSettingsType>(xS, x => x.To());

        /// <summary>
        /// Checks V3p6, then V3p0, then V2p1, and the first match wins; null or unmatched input
        /// gives null. The modification date reaches only the V2p1 path, and it defaults to null so
        /// callers without a header date can omit it.
        /// </summary>
        public static ControlValuesType To(this IControlValuesType x, StanForD2010.IModificationDateType modificationDate = null)
        {
            if (x is StanForD2010.V3p6.IControlValuesType x_) return x_.To();
            if (x is StanForD2010.V3p0.IControlValuesType x__) return x__.To();
            if (x is StanForD2010.V2p1.IControlValuesType x___) return x___.To(modificationDate);

            return null;
        }

        /// <summary>
        /// Forwards modificationDate into ObjectDefinition.To; this is the only ControlValues path
        /// that passes a caller-supplied date.
        /// </summary>
        public static ControlValuesType To(this StanForD2010.V2p1.IControlValuesType x, StanForD2010.IModificationDateType modificationDate)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ControlValuesType
                {
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(modificationDate),
                    ControlStemSettings = x.ControlStemSettings.To(),
                    Stem = x.Stem.To()
                };

        /// <summary>
        /// Passes an explicit null modification date to the object definition, so the V3p0 output
        /// never receives one from this method.
        /// </summary>
        public static ControlValuesType To(this StanForD2010.V3p0.IControlValuesType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ControlValuesType
                {
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(modificationDate: null),
                    ControlStemSettings = x.ControlStemSettings.To(),
                    Stem = x.Stem.To()
                };

        /// <summary>
        /// Same mapping as the V3p0 overload, bound to the V3p6 interface and likewise passing a
        /// null modification date.
        /// </summary>
        public static ControlValuesType To(this StanForD2010.V3p6.IControlValuesType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ControlValuesType
                {
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(modificationDate: null),
                    ControlStemSettings = x.ControlStemSettings.To(),
                    Stem = x.Stem.To()
                };

        /// <summary>
        /// The position and the value are both copied without conversion.
        /// </summary>
        public static DiameterCalibrationAdjustmentType To(this IDiameterCalibrationAdjustmentType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new DiameterCalibrationAdjustmentType
                {
                    diameterCalibrationPosition = x.diameterCalibrationPosition,
                    Value = x.Value
                };

        /// <summary>
        /// Array form used by the diameter calibration converters below.
        /// </summary>
        public static DiameterCalibrationAdjustmentType[] To(this IDiameterCalibrationAdjustmentType[] xs)
            => StanForD2010.Transform.To<IDiameterCalibrationAdjustmentType, DiameterCalibrationAdjustmentType>(xs, x => x.To());

        /// <summary>
        /// Tries the unqualified interface first, then V2p1; unmatched or null input gives null.
        /// </summary>
        public static DiameterCalibrationType To(this StanForD2010.IDiameterCalibrationType x)
        {
            if (x is IDiameterCalibrationType x_) return x_.To();
            if (x is StanForD2010.V2p1.IDiameterCalibrationType x__) return x__.To();
            return null;
        }

        /// <summary>
        /// In V2p1, SpeciesGroupUserID is unwrapped through ?.Value and OperatorKey is converted to
        /// UInt64; the newer overload copies both directly. The adjustments go through the array
        /// overload above.
        /// </summary>
        public static DiameterCalibrationType To(this StanForD2010.V2p1.IDiameterCalibrationType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new DiameterCalibrationType
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                    OperatorKey = x.OperatorKey.To<System.UInt64>(),
                    CalibrationDate = x.CalibrationDate,
                    DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
                    DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                    DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To()
                };

        /// <summary>
        /// Newer form: species group and operator key are assigned directly, so their source types
        /// must already match the target properties.
        /// </summary>
        public static DiameterCalibrationType To(this IDiameterCalibrationType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new DiameterCalibrationType
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID,
                    OperatorKey = x.OperatorKey,
                    CalibrationDate = x.CalibrationDate,
                    DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
                    DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                    DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To()
                };

        public static DiameterCalibrationType[] To(this StanForD2010.IDiameterCalibrationType[] xs)
            => StanForD2010.Transform.To<StanForD2010.IDiameterCalibrationType, DiameterCalibrationType>(xs, x => x.To());

        /// <summary>
        /// The header's ModificationDate is read with ?., so a missing header passes null into
        /// Machine.To instead of throwing. The header itself is converted separately, and the date
        /// it carries is what later reaches V2p1 object definitions.
        /// </summary>
        public static HarvestingQualityControlType To(this IHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x 
                ) ? null
                : new HarvestingQualityControlType
                {
                    HarvestingQualityControlHeader = x.HarvestingQualityControlHeader.To(),
                    Machine = x.Machine.To(x.HarvestingQualityControlHeader?.ModificationDate),
                    Extension = x.Extension.To()
                };

        /// <summary>
        /// Butt-log adjustments have their own target type but map the same two members as ordinary
        /// length adjustments.
        /// </summary>
        public static LengthCalibrationAdjustmentButtLogType To(this ILengthCalibrationAdjustmentButtLogType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new LengthCalibrationAdjustmentButtLogType
                {
                    lengthCalibrationPosition = x.lengthCalibrationPosition,
                    Value = x.Value
                };

        public static LengthCalibrationAdjustmentButtLogType[] To(this ILengthCalibrationAdjustmentButtLogType[] xs)
            => StanForD2010.Transform.To<ILengthCalibrationAdjustmentButtLogType, LengthCalibrationAdjustmentButtLogType>(xs, x => x.To());

        /// <summary>
        /// Copies the position and the value unchanged, like the diameter adjustment converter.
        /// </summary>
        public static LengthCalibrationAdjustmentType To(this ILengthCalibrationAdjustmentType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new LengthCalibrationAdjustmentType
                {
                    lengthCalibrationPosition = x.lengthCalibrationPosition,
                    Value = x.Value
                };

        public static LengthCalibrationAdjustmentType[] To(this ILengthCalibrationAdjustmentType[] xs)
            => StanForD2010.Transform.To<ILengthCalibrationAdjustmentType, LengthCalibrationAdjustmentType>(xs, x => x.To());

        /// <summary>
        /// Tries the unqualified interface first, then V2p1; no match returns null.
        /// </summary>
        public static LengthCalibrationType To(this StanForD2010.ILengthCalibrationType x)
        {
            if (x is ILengthCalibrationType x_) return x_.To();
            if (x is StanForD2010.V2p1.ILengthCalibrationType x__) return x__.To();
            return null;
        }

        /// <summary>
        /// Mirrors the V2p1 diameter calibration mapping and adds a separate array of butt-log
        /// adjustments, each array converted through its own overload.
        /// </summary>
        public static LengthCalibrationType To(this StanForD2010.V2p1.ILengthCalibrationType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new LengthCalibrationType
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                    OperatorKey = x.OperatorKey.To<System.UInt64>(),
                    CalibrationDate = x.CalibrationDate,
                    LengthCalibrationReason = x.LengthCalibrationReason.To(),
                    LengthCalibrationDescription = x.LengthCalibrationDescription,
                    LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To(),
                    LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To()
                };

        /// <summary>
        /// Newer form with the same members; the species group and operator key are copied rather
        /// than unwrapped or converted.
        /// </summary>
        public static LengthCalibrationType To(this ILengthCalibrationType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new LengthCalibrationType
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID,
                    OperatorKey = x.OperatorKey,
                    CalibrationDate = x.CalibrationDate,
                    LengthCalibrationReason = x.LengthCalibrationReason.To(),
                    LengthCalibrationDescription = x.LengthCalibrationDescription,
                    LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To(),
                    LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To()
                };

        public static LengthCalibrationType[] To(this StanForD2010.ILengthCalibrationType[] xs)
            => StanForD2010.Transform.To<StanForD2010.ILengthCalibrationType, LengthCalibrationType>(xs, x => x.To());

        /// <summary>
        /// Both category members are converted through their own To, while the measured Value is
        /// copied unchanged.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new LogDiameterHarvestingQualityControlType
                {
                    logDiameterCategory = x.logDiameterCategory.To(),
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value
                };

        /// <summary>
        /// Array form for log diameters, delegating each element to the converter above.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs)
            => StanForD2010.Transform.To<ILogDiameterHarvestingQualityControlType, LogDiameterHarvestingQualityControlType>(xs, x => x.To());
    }
}
