using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2;

public static partial class Transform
{
    public static object To(this V2p1.ISingleTreeFelledStemType x)
        => (IsDefault(x))? null: new SingleTreeFelledStemType
        {
            DBH = x.DBH,
            ReferenceDiameter = To(x.ReferenceDiameter),
            StemVolume = To(x.StemVolume),
        };
    public static object To(this V4p0.ISingleTreeFelledStemType x)
        => (IsDefault(x))? null: new SingleTreeFelledStemType
        {
            DBH = x.DBH,
            ReferenceDiameter = To(x.ReferenceDiameter),
            StemVolume = To(x.StemVolume),
        };
}
public static partial class Transform
{
    public static object To(this ISingleTreeProcessedStemType x)
        => x switch
        {
            V3p3.ISingleTreeProcessedStemType v33 => To(v33),
            V2p1.ISingleTreeProcessedStemType v21 => To(v21),
            _ => default
        };
    public static object To(this V2p1.ISingleTreeProcessedStemType x)
        => (IsDefault(x))? null: new SingleTreeProcessedStemType
        {
            DBH = x.DBH,
            ReferenceDiameter = To(x.ReferenceDiameter),
            StemGrade = To(x.StemGrade),
            Log = To(x.Log),
            StemDiameters = To(x.StemDiameters),
        };
    public static object To(this V3p3.ISingleTreeProcessedStemType x)
        => (IsDefault(x))? null: new SingleTreeProcessedStemType
        {
            DBH = x.DBH,
            ReferenceDiameter = To(x.ReferenceDiameter),
            StemGrade = To(x.StemGrade),
            Log = To(x.Log),
            StemDiameters = To(x.StemDiameters),
        };
}
public static partial class Transform
{
    public static StemVolumeType[] To(this IStemVolumeType[] xs) => StanForD2010.Transform.To<IStemVolumeType, StemVolumeType>(xs, x => To(x));
    public static StemVolumeType To(this IStemVolumeType x)
        => (IsDefault(x))? null: new StemVolumeType
        {
#if true
            stemVolumeCategory = To(x.stemVolumeCategory),
#endif
            Value = x.Value,
        };
    public static CalibrationValuesType To(this ICalibrationValuesType x)
        => (IsDefault(x))? null: new CalibrationValuesType
        {
            DiameterCalibration = To(x.DiameterCalibration),
            LengthCalibration = To(x.LengthCalibration),
        };
    public static ContactInformationType To(this IMeasurerType x, bool required = false)
        => (IsDefault(x))? (required? new(): null): new ContactInformationType
        {
            FirstName = x.FirstName,
            LastName = x.LastName,
            Address = To(x.Address),
            Phone = x.Phone,
            Fax = x.Fax,
            Email = x.Email,
            BusinessName = x.BusinessName,
            BusinessID = x.BusinessID,
        };
    public static ControlLogDiameterType To(this IControlLogDiameterType x)
        => (IsDefault(x))? null: new ControlLogDiameterType
        {
            diameterPosition = StanForD2010.Transform.To(x.diameterPosition),
#if true
            controlLogDiameterCategory = To(x.controlLogDiameterCategory),
#endif
#if true
            diameterMeasurementCategory = To(x.diameterMeasurementCategory),
#endif
            diameterPositionCaliper = StanForD2010.Transform.To(x.diameterPositionCaliper),
            Value = x.Value,
        };
    public static ControlLogDiameterType[] To(this IControlLogDiameterType[] xs) => StanForD2010.Transform.To<IControlLogDiameterType, ControlLogDiameterType>(xs, x => To(x));
    public static ControlMeasurementDefinitionType To(this IControlMeasurementDefinitionType x)
        => x switch
        {
            V3p6.IControlMeasurementDefinitionType v36 => To(v36),
            V2p1.IControlMeasurementDefinitionType v21 => To(v21),
            _ => default
        };
    public static ControlMeasurementDefinitionType To(this V2p1.IControlMeasurementDefinitionType x)
        => (IsDefault(x))? null: new ControlMeasurementDefinitionType
        {
            Measurer = To(x.Measurer, false),
#if true
            CaliperApplication = x.CaliperApplication,
#endif
            CaliperID = x.CaliperID,
#if true
            logMeasurementCategory = To(x.logMeasurementCategory),
#endif
        };
    public static ControlMeasurementDefinitionType To(this V3p6.IControlMeasurementDefinitionType x)
        => (IsDefault(x))? null: new ControlMeasurementDefinitionType
        {
            Measurer = To(x.Measurer, false),
#if true
            CaliperApplication = x.CaliperApplication,
#endif
            CaliperID = x.CaliperID,
#if true
            logMeasurementCategory = To(x.logMeasurementCategory),
#endif
        };
    public static ControlMeasurementDefinitionType[] To(this IControlMeasurementDefinitionType[] xs) => StanForD2010.Transform.To<IControlMeasurementDefinitionType, ControlMeasurementDefinitionType>(xs, x => To(x));
    public static ControlStemSettingsType To(this IControlStemSettingsType x)
        => x switch
        {
            V4p0.IControlStemSettingsType v40 => To(v40),
            V2p1.IControlStemSettingsType v21 => To(v21),
            _ => default
        };
    public static ControlStemInfoType To(this IControlStemInfoType x)
        => (IsDefault(x))? ControlStemInfoType.GetDefault(): new ControlStemInfoType
        {
#if true
            RandomControlStemRejectedReason = To(x.RandomControlStemRejectedReason),
#endif
#if true
            RandomControlStemMeasurementMode = To(x.RandomControlStemMeasurementMode),
#endif
            RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
#if true
            RandomControlStemSelection = To(x.RandomControlStemSelection),
#endif
        };
    public static ControlStemSettingsType To(this V2p1.IControlStemSettingsType x)
        => (IsDefault(x))? null: new ControlStemSettingsType
        {
            RandomFrequency = x.RandomFrequency,
#if true
            RandomFrequencyCategory = To(x.RandomFrequencyCategory),
#endif
            RandomMINDBH = x.RandomMINDBH,
            RandomMINLength = x.RandomMINLength,
            RandomLogNotification = x.RandomLogNotification,
            RandomStartTime = x.RandomStartTime,
            RandomEndTime = x.RandomEndTime,
            RandomSettingDateTime = x.RandomSettingDateTime,
            SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
#if true
            ProcessingCategory = To(x.ProcessingCategory),
#endif
        };
    public static ControlStemSettingsType To(this V4p0.IControlStemSettingsType x)
        => (IsDefault(x))? null: new ControlStemSettingsType
        {
            RandomFrequency = x.RandomFrequency,
#if true
            RandomFrequencyCategory = To(x.RandomFrequencyCategory),
#endif
            RandomMINDBH = x.RandomMINDBH,
            RandomMINLength = x.RandomMINLength,
            RandomLogNotification = x.RandomLogNotification,
            RandomStartTime = x.RandomStartTime,
            RandomEndTime = x.RandomEndTime,
            RandomSettingDateTime = x.RandomSettingDateTime,
            SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
#if true
            ProcessingCategory = To(x.ProcessingCategory),
#endif
        };
    public static ControlStemSettingsType[] To(this IControlStemSettingsType[] xS) => StanForD2010.Transform.To<IControlStemSettingsType, ControlStemSettingsType>(xS, x => To(x));
    public static ControlValuesType To(this IControlValuesType x, IModificationDateType modificationDate = null)
        => x switch
        {
            V3p6.IControlValuesType v36 => To(v36),
            V3p0.IControlValuesType v3 => To(v3),
            V2p1.IControlValuesType v21 => To(v21, modificationDate),
            _ => default
        };
    public static ControlValuesType To(this V2p1.IControlValuesType x, IModificationDateType modificationDate)
        => (IsDefault(x))? null: new ControlValuesType
        {
            ProductDefinition = To(x.ProductDefinition),
            ObjectDefinition = To(x.ObjectDefinition, modificationDate),
            ControlStemSettings = To(x.ControlStemSettings),
            Stem = To(x.Stem),
        };
    public static ControlValuesType To(this V3p0.IControlValuesType x)
        => (IsDefault(x))? null: new ControlValuesType
        {
            ProductDefinition = To(x.ProductDefinition),
            ObjectDefinition = To(x.ObjectDefinition, null),
            ControlStemSettings = To(x.ControlStemSettings),
            Stem = To(x.Stem),
        };
    public static ControlValuesType To(this V3p6.IControlValuesType x)
        => (IsDefault(x))? null: new ControlValuesType
        {
            ProductDefinition = To(x.ProductDefinition),
            ObjectDefinition = To(x.ObjectDefinition, null),
            ControlStemSettings = To(x.ControlStemSettings),
            Stem = To(x.Stem),
        };
    public static DiameterCalibrationAdjustmentType To(this IDiameterCalibrationAdjustmentType x)
        => (IsDefault(x))? null: new DiameterCalibrationAdjustmentType
        {
            diameterCalibrationPosition = x.diameterCalibrationPosition,
            Value = x.Value,
        };
    public static DiameterCalibrationAdjustmentType[] To(this IDiameterCalibrationAdjustmentType[] xs) => StanForD2010.Transform.To<IDiameterCalibrationAdjustmentType, DiameterCalibrationAdjustmentType>(xs, x => To(x));
    public static DiameterCalibrationType To(this IDiameterCalibrationType x)
        => x switch
        {
            V4p0.IDiameterCalibrationType v40 => To(v40),
            V2p1.IDiameterCalibrationType v21 => To(v21),
            _ => default
        };
    public static DiameterCalibrationType To(this V2p1.IDiameterCalibrationType x)
        => (IsDefault(x))? null: new DiameterCalibrationType
        {
            SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
#if true
            OperatorKey = x.OperatorKey,
#endif
            CalibrationDate = x.CalibrationDate,
#if true
            DiameterCalibrationReason = To(x.DiameterCalibrationReason),
#endif
            DiameterCalibrationDescription = x.DiameterCalibrationDescription,
            DiameterCalibrationAdjustment = To(x.DiameterCalibrationAdjustment),
        };
    public static DiameterCalibrationType To(this V4p0.IDiameterCalibrationType x)
        => (IsDefault(x))? null: new DiameterCalibrationType
        {
            SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
#if true
            OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
#endif
            CalibrationDate = x.CalibrationDate,
#if true
            DiameterCalibrationReason = To(x.DiameterCalibrationReason),
#endif
            DiameterCalibrationDescription = x.DiameterCalibrationDescription,
            DiameterCalibrationAdjustment = To(x.DiameterCalibrationAdjustment),
        };
    public static DiameterCalibrationType[] To(this IDiameterCalibrationType[] xs) => StanForD2010.Transform.To<IDiameterCalibrationType, DiameterCalibrationType>(xs, x => To(x));
    public static HarvestingQualityControlType To(this IHarvestingQualityControlType x)
        => (IsDefault(x))? null: new HarvestingQualityControlType
        {
            HarvestingQualityControlHeader = To(x.HarvestingQualityControlHeader),
            Machine = To(x.Machine, x.HarvestingQualityControlHeader?.ModificationDate),
            Extension = To(x.Extension),
        };
    public static LengthCalibrationAdjustmentButtLogType To(this ILengthCalibrationAdjustmentButtLogType x)
        => (IsDefault(x))? null: new LengthCalibrationAdjustmentButtLogType
        {
            lengthCalibrationPosition = x.lengthCalibrationPosition,
            Value = x.Value,
        };
    public static LengthCalibrationAdjustmentButtLogType[] To(this ILengthCalibrationAdjustmentButtLogType[] xs) => StanForD2010.Transform.To<ILengthCalibrationAdjustmentButtLogType, LengthCalibrationAdjustmentButtLogType>(xs, x => To(x));
    public static LengthCalibrationAdjustmentType To(this ILengthCalibrationAdjustmentType x)
        => (IsDefault(x))? null: new LengthCalibrationAdjustmentType
        {
            lengthCalibrationPosition = x.lengthCalibrationPosition,
            Value = x.Value,
        };
    public static LengthCalibrationAdjustmentType[] To(this ILengthCalibrationAdjustmentType[] xs) => StanForD2010.Transform.To<ILengthCalibrationAdjustmentType, LengthCalibrationAdjustmentType>(xs, x => To(x));
    public static LengthCalibrationType To(this ILengthCalibrationType x)
        => x switch
        {
            V4p0.ILengthCalibrationType v40 => To(v40),
            V2p1.ILengthCalibrationType v21 => To(v21),
            _ => default
        };
    public static LengthCalibrationType To(this V2p1.ILengthCalibrationType x)
        => (IsDefault(x))? null: new LengthCalibrationType
        {
            SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
#if true
            OperatorKey = x.OperatorKey,
#endif
            CalibrationDate = x.CalibrationDate,
#if true
            LengthCalibrationReason = To(x.LengthCalibrationReason),
#endif
            LengthCalibrationDescription = x.LengthCalibrationDescription,
            LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment),
            LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog),
        };
    public static LengthCalibrationType To(this V4p0.ILengthCalibrationType x)
        => (IsDefault(x))? null: new LengthCalibrationType
        {
            SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
#if true
            OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
#endif
            CalibrationDate = x.CalibrationDate,
#if true
            LengthCalibrationReason = To(x.LengthCalibrationReason),
#endif
            LengthCalibrationDescription = x.LengthCalibrationDescription,
            LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment),
            LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog),
        };
    public static LengthCalibrationType[] To(this ILengthCalibrationType[] xs) => StanForD2010.Transform.To<ILengthCalibrationType, LengthCalibrationType>(xs, x => To(x));
    public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x)
        => (IsDefault(x))? null: new LogDiameterHarvestingQualityControlType
        {
#if true
            logDiameterCategory = To(x.logDiameterCategory),
#endif
#if true
            diameterMeasurementCategory = To(x.diameterMeasurementCategory),
#endif
            Value = x.Value,
        };
    public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs) => StanForD2010.Transform.To<ILogDiameterHarvestingQualityControlType, LogDiameterHarvestingQualityControlType>(xs, x => To(x));
    public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x)
        => x switch
        {
            V2p1.ILogHarvestingQualityControlType v21 => To(v21),
            V4p0.ILogHarvestingQualityControlType v40 => To(v40),
            _ => default
        };
    public static LogHarvestingQualityControlType To(this V2p1.ILogHarvestingQualityControlType x)
        => (IsDefault(x))? null: new LogHarvestingQualityControlType
        {
            LogKey = x.LogKey,
#if true
            ProductKey = x.ProductKey,
#endif
            LogVolume = To(x.LogVolume),
#if true
            CuttingCategory = To(x.CuttingCategory),
#endif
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
        };
    public static LogHarvestingQualityControlType To(this V4p0.ILogHarvestingQualityControlType x)
        => (IsDefault(x))? null: new LogHarvestingQualityControlType
        {
            LogKey = x.LogKey,
#if true
            ProductKey = StanForD2010.Transform.ToStr(x.ProductKey),
#endif
            LogVolume = To(x.LogVolume),
#if true
            CuttingCategory = To(x.CuttingCategory),
#endif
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
        };
    public static LogHarvestingQualityControlType[] To(this ILogHarvestingQualityControlType[] xs) => StanForD2010.Transform.To<ILogHarvestingQualityControlType, LogHarvestingQualityControlType>(xs, x => To(x));
    public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x)
        => x switch
        {
            V4p0.ILogMeasurementHarvestingQualityControlType v40 => To(v40),
            V2p1.ILogMeasurementHarvestingQualityControlType v21 => To(v21),
            _ => default
        };
    public static LogMeasurementHarvestingQualityControlType To(this V2p1.ILogMeasurementHarvestingQualityControlType x)
        => (IsDefault(x))? null: new LogMeasurementHarvestingQualityControlType
        {
            LogDiameter = To(x.LogDiameter),
            LogLength = x.LogLength,
            MeasurementDate = x.MeasurementDate,
            ControlLogDiameter = To(x.ControlLogDiameter),
#if true
            logMeasurementCategory = To(x.logMeasurementCategory),
#endif
        };
    public static LogMeasurementHarvestingQualityControlType To(this V4p0.ILogMeasurementHarvestingQualityControlType x)
        => (IsDefault(x))? null: new LogMeasurementHarvestingQualityControlType
        {
            LogDiameter = To(x.LogDiameter),
            LogLength = StanForD2010.Transform.ToStr(x.LogLength),
            MeasurementDate = x.MeasurementDate,
            ControlLogDiameter = To(x.ControlLogDiameter),
#if true
            logMeasurementCategory = To(x.logMeasurementCategory),
#endif
        };
    public static LogMeasurementHarvestingQualityControlType[] To(this ILogMeasurementHarvestingQualityControlType[] xs) => StanForD2010.Transform.To<ILogMeasurementHarvestingQualityControlType, LogMeasurementHarvestingQualityControlType>(xs, x => To(x));
}
