/*
 * Converts harvester production and quality-control records from the V2p1, V3p0, V3p2, V3p3, V3p6
 * and V4p0 namespaces into the V3p5 types, as one overload of `To` per source type. Each record
 * converter first asks `IsDefault`; if it is false it builds a new V3p5 object, copying plain
 * fields and converting nested parts through further `To` calls, and otherwise it returns null,
 * with the exceptions marked below. Methods taking a shared interface test the concrete source
 * interface with `is`, in a fixed order, and hand off to the matching overload. Array overloads
 * pass an element converter to the shared `To` helper. A header's `ModificationDate` travels into
 * the machine conversion and on down the V2p1 control-values path.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using Old = StanForD2010.V3p2;
    using Old3 = StanForD2010.V3p0;
    using Old4 = StanForD2010.V2p1;
    using Old5 = StanForD2010.V3p3;
    using Old6 = StanForD2010.V3p6;
    using Old7 = StanForD2010.V4p0;
    using New = StanForD2010.V3p5;

    public static partial class Transform
    {
        // StemHarvestedProductionType
        public static New.StemHarvestedProductionType
            To(this Old3.IStemHarvestedProductionType x)
            => (!x.IsDefault())
                ? new New.StemHarvestedProductionType
                {
                    StemKey = x.StemKey,
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    OperatorKey = x.OperatorKey,
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    BioEnergyAdaption = x.BioEnergyAdaption.To(),
                    BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                    StemNumber = x.StemNumber,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    StemCoordinates = x.StemCoordinates.To(),
                    Extension = x.Extension.To(),
                    Item = x.Item.To(),
                    StemCode = x.StemCode.To(),
                    StumpTreatment = x.StumpTreatment,
                    StumpTreatmentSpecified = x.StumpTreatmentSpecified
                }
                : (New.StemHarvestedProductionType)null;
        /// <summary>
        /// Same mapping as the V3p0 overload just above, plus `BoomPositioning`, which only this
        /// and the V4p0 overload fill in. A V3p0 record therefore leaves `BoomPositioning` at the
        /// property's default.
        /// </summary>
        public static New.StemHarvestedProductionType
            To(this Old.IStemHarvestedProductionType x)
            => 
            (!x.IsDefault())
            ? new New.StemHarvestedProductionType
            {
                StemKey = x.StemKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                SpeciesGroupKey = x.SpeciesGroupKey,
                OperatorKey = x.OperatorKey,
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.To(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = x.StemCode.To(),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = x.BoomPositioning.To()
            }
            : (New.StemHarvestedProductionType)null;

        /// <summary>
        /// Key fields are turned into strings with `ToStr`. `SubObjectKey` is taken only when
        /// `SubObjectKeySpecified` is true, so a key present with the flag false still becomes
        /// null. `StemCode` is the value picked by the `First` helper with the selector `y?.Value`,
        /// which yields null for a null entry instead of throwing. Every other field maps as in the
        /// V3p2 overload.
        /// </summary>
        public static New.StemHarvestedProductionType
            To(this Old7.IStemHarvestedProductionType x)
            => (!x.IsDefault())
                ? new New.StemHarvestedProductionType
                {
                    StemKey = x.StemKey.ToStr(),
                    ObjectKey = x.ObjectKey.ToStr(),
                    SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                    OperatorKey = x.OperatorKey.ToStr(),
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    BioEnergyAdaption = x.BioEnergyAdaption.To(),
                    BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                    StemNumber = x.StemNumber,
                    ProcessingCategory = x.ProcessingCategory.To(),
                    StemCoordinates = x.StemCoordinates.To(),
                    Extension = x.Extension.To(),
                    Item = x.Item.To(),
                    StemCode = x.StemCode.First(y => y?.Value),
                    StumpTreatment = x.StumpTreatment,
                    StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                    BoomPositioning = x.BoomPositioning.To()
                }
                : (New.StemHarvestedProductionType)null;

        /// <summary>
        /// Converts each element with the overload chosen for the element's runtime interface;
        /// array handling itself is left to the shared `To(selector)` helper.
        /// </summary>
        public static New.StemHarvestedProductionType[]
            To(this IStemHarvestedProductionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// The result is typed `object` because the stem item can be one of four different V3p5
        /// classes. Tests run in the order multi-tree felled, multi-tree processed, single-tree
        /// felled, single-tree processed, and the first match wins. A value matching none of them,
        /// including null, gives null, since `is` is false for null.
        /// </summary>
        public static object To(this IStemHarvestedProductionTypeItem x)
            => x is IMultiTreeFelledStemType y ? (object)y.To()
            : x is IMultiTreeProcessedStemType z ? (object)z.To()
            : x is ISingleTreeFelledStemType a ? (object)a.To()
            : x is ISingleTreeProcessedStemType b ? (object)b.To()
            : (object)null;

        /// <summary>
        /// V4p0 is tested before V2p1, so an object implementing both interfaces takes the V4p0
        /// path and its `StemBunchKey` is converted with `ToStr`. Any other implementation gives
        /// null.
        /// </summary>
        public static object To(this IMultiTreeFelledStemType x)
            => x is Old7.IMultiTreeFelledStemType y ? (object)y.To()
            : x is Old4.IMultiTreeFelledStemType z ? (object)z.To()
            : (object)null;

        /// <summary>
        /// `StemBunchKey` and `DBH` are copied unchanged, while `ReferenceDiameter` and
        /// `StemVolume` go through their own converters. `StemVolume` uses the array overload
        /// further down.
        /// </summary>
        public static object To(this Old4.IMultiTreeFelledStemType x)
            => 
            (!x.IsDefault())
                ? new New.MultiTreeFelledStemType
                    {
                        StemBunchKey = x.StemBunchKey,
                        DBH = x.DBH,
                        ReferenceDiameter = x.ReferenceDiameter.To(),
                        StemVolume = x.StemVolume.To()
                    }
                : (object)null;

        /// <summary>
        /// Differs from the V2p1 overload only in `StemBunchKey`, which is converted with `ToStr`
        /// before it is assigned to the V3p5 field.
        /// </summary>
        public static object To(this Old7.IMultiTreeFelledStemType x)
            => (!x.IsDefault())
                ? new New.MultiTreeFelledStemType
                    {
                        StemBunchKey = x.StemBunchKey.ToStr(),
                        DBH = x.DBH,
                        ReferenceDiameter = x.ReferenceDiameter.To(),
                        StemVolume = x.StemVolume.To()
                    }
                : (object)null;

        /// <summary>
        /// The dispatch order is the same as for felled bunches: V4p0 first, then V2p1, otherwise
        /// null.
        /// </summary>
        public static object To(this IMultiTreeProcessedStemType x)
            => x is Old7.IMultiTreeProcessedStemType y ? (object)y.To()
            : x is Old4.IMultiTreeProcessedStemType z ? (object)z.To()
            : (object)null;

        /// <summary>
        /// A processed bunch carries `StemGrade` and `Log` where a felled bunch carries
        /// `StemVolume`. `StemBunchKey` is copied as is.
        /// </summary>
        public static object To(this Old4.IMultiTreeProcessedStemType x)
            => (!x.IsDefault())
                ? new New.MultiTreeProcessedStemType
                {
                    StemBunchKey = x.StemBunchKey,
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To()
                }
                : (object)null;

        /// <summary>
        /// Same shape as the V2p1 processed-bunch overload, but `StemBunchKey` is passed through
        /// `ToStr`.
        /// </summary>
        public static object To(this Old7.IMultiTreeProcessedStemType x)
            => (!x.IsDefault())
                ? new New.MultiTreeProcessedStemType
                {
                    StemBunchKey = x.StemBunchKey.ToStr(),
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To()
                }
                : (object)null;

        /// <summary>
        /// The V4p0 interface is tested before V2p1. A single felled tree has no bunch key, so both
        /// targets fill in only `DBH`, `ReferenceDiameter` and `StemVolume`.
        /// </summary>
        public static object To(this ISingleTreeFelledStemType x)
            => x is Old7.ISingleTreeFelledStemType y ? (object)y.To()
            : x is Old4.ISingleTreeFelledStemType z ? (object)z.To()
            : (object)null;

        /// <summary>
        /// Copies `DBH` unchanged; `ReferenceDiameter` and the `StemVolume` array go through their
        /// converters.
        /// </summary>
        public static object To(this Old4.ISingleTreeFelledStemType x)
            => 
            (!x.IsDefault())
                ? new New.SingleTreeFelledStemType
                    {
                        DBH = x.DBH,
                        ReferenceDiameter = x.ReferenceDiameter.To(),
                        StemVolume = x.StemVolume.To()
                    }
                : (object)null;

        /// <summary>
        /// Same body as the V2p1 overload, because this type has no key field that needs `ToStr`.
        /// </summary>
        public static object To(this Old7.ISingleTreeFelledStemType x)
            => (!x.IsDefault())
                ? new New.SingleTreeFelledStemType
                    {
                        DBH = x.DBH,
                        ReferenceDiameter = x.ReferenceDiameter.To(),
                        StemVolume = x.StemVolume.To()
                    }
                : (object)null;

        /// <summary>
        /// Unlike the other stem dispatchers, this one tests the V3p3 interface (not V4p0) before
        /// V2p1. Any other implementation gives null.
        /// </summary>
        public static object To(this ISingleTreeProcessedStemType x)
            => x is Old5.ISingleTreeProcessedStemType y ? (object)y.To()
            : x is Old4.ISingleTreeProcessedStemType z ? (object)z.To()
            : (object)null;

        /// <summary>
        /// A processed single tree also carries `StemDiameters`, which goes through its own
        /// converter along with `StemGrade` and `Log`.
        /// </summary>
        public static object To(this Old4.ISingleTreeProcessedStemType x)
            => 
            (!x.IsDefault())
                ? new New.SingleTreeProcessedStemType
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To(),
                    StemDiameters = x.StemDiameters.To()
                }
                : (object)null;

        /// <summary>
        /// Same field mapping as the V2p1 overload, taking its values through the V3p3 interface.
        /// </summary>
        public static object To(this Old5.ISingleTreeProcessedStemType x)
            => (!x.IsDefault())
                ? new New.SingleTreeProcessedStemType
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    Log = x.Log.To(),
                    StemDiameters = x.StemDiameters.To()
                }
                : (object)null;

        /// <summary>
        /// Converts each stem-volume entry with the single-item overload below, through the shared
        /// `To(selector)` helper.
        /// </summary>
        public static New.StemVolumeType[]
            To(this IStemVolumeType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts the category enum with its own `To`. `Value` is copied unchanged.
        /// </summary>
        public static New.StemVolumeType
            To(this IStemVolumeType x)
            => 
            (!x.IsDefault())
                ? new New.StemVolumeType
                    {
                        stemVolumeCategory = x.stemVolumeCategory.To(),
                        Value = x.Value
                    }
                : (New.StemVolumeType)null;

        // CalibrationValuesType
        public static New.CalibrationValuesType
            To(this ICalibrationValuesType x)
            => 
            (!x.IsDefault())
                ? new New.CalibrationValuesType
                    {
                        DiameterCalibration = x.DiameterCalibration.To(),
                        LengthCalibration = x.LengthCalibration.To()
                    }
                : (New.CalibrationValuesType)null;

        // ContactInformationType
        public static New.ContactInformationType
            To(this IMeasurerType x, bool required = false)
            => 
            (!x.IsDefault())
                ? new New.ContactInformationType
                {
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Address = x.Address.To(),
                    Phone = x.Phone,
                    Fax = x.Fax,
                    Email = x.Email,
                    BusinessName = x.BusinessName,
                    BusinessID = x.BusinessID
                }
                : required ? new New.ContactInformationType() : (New.ContactInformationType)null;

        // ControlLogDiameterType
        public static New.ControlLogDiameterType
            To(this IControlLogDiameterType x)
            => 
            (!x.IsDefault())
                ? new New.ControlLogDiameterType
                    {
                        diameterPosition = x.diameterPosition.To(),
                        controlLogDiameterCategory = x.controlLogDiameterCategory.To(),
                        diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                        diameterPositionCaliper = x.diameterPositionCaliper.To(),
                        Value = x.Value
                    }
                : (New.ControlLogDiameterType)null;
        /// <summary>
        /// Element-wise conversion of control-log diameters, using the single-item overload above.
        /// </summary>
        public static New.ControlLogDiameterType[]
            To(this IControlLogDiameterType[] xs)
            => xs.To(x => x.To());

        // ControlMeasurementDefinitionType
        public static New.ControlMeasurementDefinitionType
            To(this IControlMeasurementDefinitionType x)
            => x is Old6.IControlMeasurementDefinitionType y ? (New.ControlMeasurementDefinitionType)y.To()
            : x is Old4.IControlMeasurementDefinitionType z ? (New.ControlMeasurementDefinitionType)z.To()
            : (New.ControlMeasurementDefinitionType)null;

        /// <summary>
        /// `Measurer` is converted with the `IMeasurerType` overload, with `required` left false,
        /// so a default measurer becomes null. The caliper fields are copied unchanged.
        /// </summary>
        public static New.ControlMeasurementDefinitionType
            To(this Old4.IControlMeasurementDefinitionType x)
            => 
            (!x.IsDefault())
                ? new New.ControlMeasurementDefinitionType
                    {
                        Measurer = x.Measurer.To(),
                        CaliperApplication = x.CaliperApplication,
                        CaliperID = x.CaliperID,
                        logMeasurementCategory = x.logMeasurementCategory.To()
                    }
                : (New.ControlMeasurementDefinitionType)null;
        /// <summary>
        /// Identical body to the V2p1 overload, reached when the V3p6 interface test in the
        /// dispatcher matches first.
        /// </summary>
        public static New.ControlMeasurementDefinitionType
            To(this Old6.IControlMeasurementDefinitionType x)
            => 
            (!x.IsDefault())
                ? new New.ControlMeasurementDefinitionType
                    {
                        Measurer = x.Measurer.To(),
                        CaliperApplication = x.CaliperApplication,
                        CaliperID = x.CaliperID,
                        logMeasurementCategory = x.logMeasurementCategory.To()
                    }
                : (New.ControlMeasurementDefinitionType)null;
        /// <summary>
        /// Each element goes through the dispatcher, so one array can hold a mix of V3p6 and V2p1
        /// definitions.
        /// </summary>
        public static New.ControlMeasurementDefinitionType[]
            To(this IControlMeasurementDefinitionType[] xs)
            => xs.To(x => x.To());

        // ControlStemSettingsType
        // ControlStemInfoType
        public static New.ControlStemSettingsType
            To(this IControlStemSettingsType x)
            => x is Old7.IControlStemSettingsType y ? (New.ControlStemSettingsType)y.To()
            : x is Old4.IControlStemSettingsType z ? (New.ControlStemSettingsType)z.To()
            : (New.ControlStemSettingsType)null;
        /// <summary>
        /// When `IsDefault` is true, this returns `New.ControlStemInfoType.GetDefault()` instead of
        /// null, unlike the neighbouring converters. A caller therefore gets a non-null info object
        /// even for a default input. The rejection reason, measurement mode and selection go
        /// through their own converters, and the mode's `Specified` flag is copied alongside its
        /// value.
        /// </summary>
        public static New.ControlStemInfoType
            To(this IControlStemInfoType x)
            => 
            (!x.IsDefault())
                ? new New.ControlStemInfoType
                    {
                        RandomControlStemRejectedReason = x.RandomControlStemRejectedReason.To(),
                        RandomControlStemMeasurementMode = x.RandomControlStemMeasurementMode.To(),
                        RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
                        RandomControlStemSelection = x.RandomControlStemSelection.To()
                    }
                : New.ControlStemInfoType.GetDefault();

        /// <summary>
        /// Numeric, time and notification settings are copied as is. The frequency category,
        /// `SpeciesGroupUserID` and `ProcessingCategory` go through their converters.
        /// </summary>
        public static New.ControlStemSettingsType
            To(this Old4.IControlStemSettingsType x)
            => 
            (!x.IsDefault())
                ? new New.ControlStemSettingsType
                    {
                        RandomFrequency = x.RandomFrequency,
                        RandomFrequencyCategory = x.RandomFrequencyCategory.To(),
                        RandomMINDBH = x.RandomMINDBH,
                        RandomMINLength = x.RandomMINLength,
                        RandomLogNotification = x.RandomLogNotification,
                        RandomStartTime = x.RandomStartTime,
                        RandomEndTime = x.RandomEndTime,
                        RandomSettingDateTime = x.RandomSettingDateTime,
                        SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                        ProcessingCategory = x.ProcessingCategory.To()
                    }
                : (New.ControlStemSettingsType)null;
        /// <summary>
        /// Same mapping as the V2p1 overload, except that `SpeciesGroupUserID` uses the generic
        /// `To&lt;New.UserIDType&gt;()` to choose the target ID type explicitly.
        /// </summary>
        public static New.ControlStemSettingsType
            To(this Old7.IControlStemSettingsType x)
            => 
            (!x.IsDefault())
                ? new New.ControlStemSettingsType
                    {
                        RandomFrequency = x.RandomFrequency,
                        RandomFrequencyCategory = x.RandomFrequencyCategory.To(),
                        RandomMINDBH = x.RandomMINDBH,
                        RandomMINLength = x.RandomMINLength,
                        RandomLogNotification = x.RandomLogNotification,
                        RandomStartTime = x.RandomStartTime,
                        RandomEndTime = x.RandomEndTime,
                        RandomSettingDateTime = x.RandomSettingDateTime,
                        SpeciesGroupUserID = x.SpeciesGroupUserID.To<New.UserIDType>(),
                        ProcessingCategory = x.ProcessingCategory.To()
                    }
                : (New.ControlStemSettingsType)null;
        /// <summary>
        /// Element-wise conversion, with each element routed by the V4p0/V2p1 dispatcher above.
        /// </summary>
        public static New.ControlStemSettingsType[]
            To(this IControlStemSettingsType[] xS)
            => xS.To(x => x.To());

        // ControlValuesType
        public static New.ControlValuesType
            To(this IControlValuesType x, IModificationDateType modificationDate = null)
            => x is Old6.IControlValuesType y ? (New.ControlValuesType)y.To()
            : x is Old3.IControlValuesType z ? (New.ControlValuesType)z.To()
            : x is Old4.IControlValuesType a ? (New.ControlValuesType)a.To(modificationDate)
            : (New.ControlValuesType)null;
        /// <summary>
        /// Only this overload takes `modificationDate`, and it passes the value to the
        /// `ObjectDefinition` conversion. The dispatcher tests V3p6, then V3p0, and only then V2p1.
        /// So an object matching V3p6 or V3p0 first is converted without the date, even when one
        /// was supplied.
        /// </summary>
        public static New.ControlValuesType
            To(this Old4.IControlValuesType x, IModificationDateType modificationDate)
            => 
            (!x.IsDefault())
                ? new New.ControlValuesType
                    {
                        ProductDefinition = x.ProductDefinition.To(),
                        ObjectDefinition = x.ObjectDefinition.To(modificationDate),
                        ControlStemSettings = x.ControlStemSettings.To(),
                        Stem = x.Stem.To()
                    }
                : (New.ControlValuesType)null;
        /// <summary>
        /// Same four parts as the other control-values overloads, but `ObjectDefinition` is
        /// converted without a modification date.
        /// </summary>
        public static New.ControlValuesType
            To(this Old3.IControlValuesType x)
            => 
            (!x.IsDefault())
                ? new New.ControlValuesType
                    {
                        ProductDefinition = x.ProductDefinition.To(),
                        ObjectDefinition = x.ObjectDefinition.To(),
                        ControlStemSettings = x.ControlStemSettings.To(),
                        Stem = x.Stem.To()
                    }
                : (New.ControlValuesType)null;
        /// <summary>
        /// Same mapping as the V3p0 overload, reached first in the dispatcher when the source
        /// implements the V3p6 interface.
        /// </summary>
        public static New.ControlValuesType
            To(this Old6.IControlValuesType x)
            => 
            (!x.IsDefault())
                ? new New.ControlValuesType
                    {
                        ProductDefinition = x.ProductDefinition.To(),
                        ObjectDefinition = x.ObjectDefinition.To(),
                        ControlStemSettings = x.ControlStemSettings.To(),
                        Stem = x.Stem.To()
                    }
                : (New.ControlValuesType)null;

        // DiameterCalibrationAdjustmentType
        public static New.DiameterCalibrationAdjustmentType
            To(this IDiameterCalibrationAdjustmentType x)
            => 
            (!x.IsDefault())
                ? new New.DiameterCalibrationAdjustmentType
                    {
                        diameterCalibrationPosition = x.diameterCalibrationPosition,
                        Value = x.Value
                    }
                : (New.DiameterCalibrationAdjustmentType)null;
        /// <summary>
        /// Element-wise conversion of diameter calibration adjustments, using the single-item
        /// overload above.
        /// </summary>
        public static New.DiameterCalibrationAdjustmentType[]
            To(this IDiameterCalibrationAdjustmentType[] xs)
            => xs.To(x => x.To());

        // DiameterCalibrationType
        public static New.DiameterCalibrationType
            To(this IDiameterCalibrationType x)
            => x is Old7.IDiameterCalibrationType y ? (New.DiameterCalibrationType)y.To()
            : x is Old4.IDiameterCalibrationType z ? (New.DiameterCalibrationType)z.To()
            : (New.DiameterCalibrationType)null;

        /// <summary>
        /// `OperatorKey`, `CalibrationDate` and the free-text description are copied unchanged. The
        /// user ID, the reason and the adjustment array go through their converters.
        /// </summary>
        public static New.DiameterCalibrationType
            To(this Old4.IDiameterCalibrationType x)
            => 
            (!x.IsDefault())
                ? new New.DiameterCalibrationType
                    {
                        SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                        OperatorKey = x.OperatorKey,
                        CalibrationDate = x.CalibrationDate,
                        DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
                        DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                        DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To()
                    }
                : (New.DiameterCalibrationType)null;
        /// <summary>
        /// `OperatorKey` goes through `ToStr` and `SpeciesGroupUserID` through
        /// `To&lt;New.UserIDType&gt;()`. All other fields map as in the V2p1 overload.
        /// </summary>
        public static New.DiameterCalibrationType
            To(this Old7.IDiameterCalibrationType x)
            => 
            (!x.IsDefault())
                ? new New.DiameterCalibrationType
                    {
                        SpeciesGroupUserID = x.SpeciesGroupUserID.To<New.UserIDType>(),
                        OperatorKey = x.OperatorKey.ToStr(),
                        CalibrationDate = x.CalibrationDate,
                        DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
                        DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                        DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To()
                    }
                : (New.DiameterCalibrationType)null;
        /// <summary>
        /// Each element is routed by the V4p0/V2p1 dispatcher, so arrays with mixed source types
        /// convert element by element.
        /// </summary>
        public static New.DiameterCalibrationType[]
            To(this IDiameterCalibrationType[] xs)
            => xs.To(x => x.To());

        // HarvestingQualityControlType
        public static New.HarvestingQualityControlType
            To(this IHarvestingQualityControlType x)
            => 
            (!x.IsDefault())
                ? new New.HarvestingQualityControlType
                {
                    HarvestingQualityControlHeader = x.HarvestingQualityControlHeader.To(),
                    Machine = x.Machine.To(x.HarvestingQualityControlHeader?.ModificationDate),
                    Extension = x.Extension.To()
                }
                : (New.HarvestingQualityControlType)null;

        // LengthCalibrationAdjustmentButtLogType
        public static New.LengthCalibrationAdjustmentButtLogType
            To(this ILengthCalibrationAdjustmentButtLogType x)
            => 
            (!x.IsDefault())
                ? new New.LengthCalibrationAdjustmentButtLogType
                    {
                        lengthCalibrationPosition = x.lengthCalibrationPosition,
                        Value = x.Value
                    }
                : (New.LengthCalibrationAdjustmentButtLogType)null;
        /// <summary>
        /// Element-wise conversion of butt-log length adjustments, using the single-item overload
        /// above.
        /// </summary>
        public static New.LengthCalibrationAdjustmentButtLogType[]
            To(this ILengthCalibrationAdjustmentButtLogType[] xs)
            => xs.To(x => x.To());

        // LengthCalibrationAdjustmentType
        public static New.LengthCalibrationAdjustmentType
            To(this ILengthCalibrationAdjustmentType x)
            => 
            (!x.IsDefault())
                ? new New.LengthCalibrationAdjustmentType
                    {
                        lengthCalibrationPosition = x.lengthCalibrationPosition,
                        Value = x.Value
                    }
                : (New.LengthCalibrationAdjustmentType)null;
        /// <summary>
        /// Element-wise conversion of general length adjustments. It mirrors the butt-log array
        /// overload but produces the `LengthCalibrationAdjustmentType` target type.
        /// </summary>
        public static New.LengthCalibrationAdjustmentType[]
            To(this ILengthCalibrationAdjustmentType[] xs)
            => xs.To(x => x.To());
    }
}
