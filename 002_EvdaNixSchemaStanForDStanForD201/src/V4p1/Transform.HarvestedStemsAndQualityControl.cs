/*
 * Converts harvesting quality control data from the older StanForD 2010 interface versions (V2p1,
 * V3p0, V3p3, V3p6, V4p0) into the concrete V4p1 classes. Each interface-level To overload is a
 * dispatcher: it pattern-matches the runtime version and forwards to a version-specific overload,
 * returning null when no version matches. Most version-specific overloads return null when
 * StanForD2010.Transform.IsDefault reports the source as default. Otherwise they build a new
 * object, copying plain values and converting nested members through further To overloads. Array
 * overloads pass a single-item lambda to the generic StanForD2010.Transform.To helper. A header's
 * modification date is threaded down to the V2p1 control values.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		#region ISingleTreeFelledStemType

		/// <summary>
		/// Returns object rather than a typed result: a SingleTreeFelledStemType when x matches
		/// V4p0 or V2p1, or null for any other runtime type. V4p0 is tested first, so a value
		/// implementing both interfaces takes the V4p0 path.
		/// </summary>
		public static object To(this StanForD2010.ISingleTreeFelledStemType x)
		{
			if (x is StanForD2010.V4p0.ISingleTreeFelledStemType v40)
				return To(v40);
			else if (x is StanForD2010.V2p1.ISingleTreeFelledStemType v21)
				return To(v21);
			else
				return null;
		}

		public static object To(this V2p1.ISingleTreeFelledStemType x)
		{
			// DBH is copied as is. ReferenceDiameter and StemVolume go through their own To
			// overloads, so a default or empty nested value can come back as null instead of an
			// empty object.
			return StanForD2010.Transform.IsDefault(x) ? null : new SingleTreeFelledStemType
			{
				DBH = x.DBH,
				ReferenceDiameter = To(x.ReferenceDiameter),
				StemVolume = To(x.StemVolume),
			};
		}

		public static object To(this V4p0.ISingleTreeFelledStemType x)
		{
			// Same mapping as the V2p1 overload but bound to V4p0 members, so a change to the
			// mapping has to be made in both overloads.
			return StanForD2010.Transform.IsDefault(x) ? null : new SingleTreeFelledStemType
			{
				DBH = x.DBH,
				ReferenceDiameter = To(x.ReferenceDiameter),
				StemVolume = To(x.StemVolume),
			};
		}

		#endregion //ISingleTreeFelledStemType

		#region ISingleTreeProcessedStemType

		/// <summary>
		/// Dispatches V3p3 before V2p1 and returns null for any other implementation. The result is
		/// typed as object, like the felled-stem dispatcher.
		/// </summary>
		public static object To(this ISingleTreeProcessedStemType x)
		{
			if (x is StanForD2010.V3p3.ISingleTreeProcessedStemType v33)
				return To(v33);
			else if (x is V2p1.ISingleTreeProcessedStemType v21)
				return To(v21);
			else
				return null;
		}

		public static object To(this V2p1.ISingleTreeProcessedStemType x)
		{
			// StemGrade, Log and StemDiameters are converted by other To overloads of this partial
			// class, which decide how each nested member maps.
			return StanForD2010.Transform.IsDefault(x) ? null : new SingleTreeProcessedStemType
			{
				DBH = x.DBH,
				ReferenceDiameter = To(x.ReferenceDiameter),
				StemGrade = To(x.StemGrade),
				Log = To(x.Log),
				StemDiameters = To(x.StemDiameters),
			};
		}

		public static object To(this V3p3.ISingleTreeProcessedStemType x)
		{
			return StanForD2010.Transform.IsDefault(x) ? null : new SingleTreeProcessedStemType
			{
				DBH = x.DBH,
				ReferenceDiameter = To(x.ReferenceDiameter),
				StemGrade = To(x.StemGrade),
				Log = To(x.Log),
				StemDiameters = To(x.StemDiameters),
			};
		}

		#endregion //ISingleTreeProcessedStemType

		/// <summary>
		/// The lambda chooses the single-item overload below for each element. How null or empty
		/// arrays are handled is left to the generic helper.
		/// </summary>
		public static StemVolumeType[] To(this IStemVolumeType[] xs)
		{
			return StanForD2010.Transform.To<IStemVolumeType, StemVolumeType>(xs, x => To(x));
		}

		public static StemVolumeType To(this IStemVolumeType x)
		{
			// The category goes through its own To conversion while Value is copied unchanged.
			return StanForD2010.Transform.IsDefault(x) ? null : new StemVolumeType
			{
				stemVolumeCategory = To(x.stemVolumeCategory),
				Value = x.Value,
			};
		}

		public static CalibrationValuesType To(this ICalibrationValuesType x)
		{
			// Both calibration kinds go through their dispatchers below, so each can independently
			// come back null when its runtime version is not recognised.
			return StanForD2010.Transform.IsDefault(x) ? null : new CalibrationValuesType
			{
				DiameterCalibration = To(x.DiameterCalibration),
				LengthCalibration = To(x.LengthCalibration),
			};
		}

		/// <summary>
		/// With required set, a default measurer still yields an empty ContactInformationType
		/// instead of null. Example: IsDefault(x) true and required false gives null; IsDefault(x)
		/// true and required true gives new ContactInformationType() with every field unset.
		/// </summary>
		public static ContactInformationType To(this IMeasurerType x, bool required = false)
		{
			return StanForD2010.Transform.IsDefault(x) ? (required ? new ContactInformationType() : null) : new ContactInformationType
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
		}

		public static ControlLogDiameterType To(this IControlLogDiameterType x)
		{
			// diameterPosition and diameterPositionCaliper are explicitly routed to the
			// StanForD2010.Transform overloads rather than the V4p1 ones, while the two category
			// fields use this class's conversions.
			return StanForD2010.Transform.IsDefault(x) ? null : new ControlLogDiameterType
			{
				diameterPosition = StanForD2010.Transform.To(x.diameterPosition),
				controlLogDiameterCategory = To(x.controlLogDiameterCategory),
				diameterMeasurementCategory = To(x.diameterMeasurementCategory),
				diameterPositionCaliper = StanForD2010.Transform.To(x.diameterPositionCaliper),
				Value = x.Value,
			};
		}

		public static ControlLogDiameterType[] To(this IControlLogDiameterType[] xs)
		{
			return StanForD2010.Transform.To<IControlLogDiameterType, ControlLogDiameterType>(xs, x => To(x));
		}

		/// <summary>
		/// V3p6 is tested before V2p1, and unmatched implementations give null.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this IControlMeasurementDefinitionType x)
		{
			if (x is StanForD2010.V3p6.IControlMeasurementDefinitionType v36)
				return To(v36);
			else if (x is V2p1.IControlMeasurementDefinitionType v21)
				return To(v21);
			else
				return null;
		}

		public static ControlMeasurementDefinitionType To(this V2p1.IControlMeasurementDefinitionType x)
		{
			// The V2p1 measurer goes through ToMeasurerType with false, while the V3p6 overload
			// uses To(x.Measurer). The two versions therefore take different routes to the same
			// Measurer property.
			return StanForD2010.Transform.IsDefault(x) ? null : new ControlMeasurementDefinitionType
			{
				Measurer = ToMeasurerType(x.Measurer, false),
				CaliperApplication = x.CaliperApplication,
				CaliperID = x.CaliperID,
				logMeasurementCategory = To(x.logMeasurementCategory),
			};
		}

		public static ControlMeasurementDefinitionType To(this V3p6.IControlMeasurementDefinitionType x)
		{
			return StanForD2010.Transform.IsDefault(x) ? null : new ControlMeasurementDefinitionType
			{
				Measurer = To(x.Measurer),
				CaliperApplication = x.CaliperApplication,
				CaliperID = x.CaliperID,
				logMeasurementCategory = To(x.logMeasurementCategory),
			};
		}

		public static ControlMeasurementDefinitionType[] To(this IControlMeasurementDefinitionType[] xs)
		{
			return StanForD2010.Transform.To<IControlMeasurementDefinitionType, ControlMeasurementDefinitionType>(xs, x => To(x));
		}

		/// <summary>
		/// V4p0 is matched before V2p1, and any other implementation gives null.
		/// </summary>
		public static ControlStemSettingsType To(this IControlStemSettingsType x)
		{
			if (x is StanForD2010.V4p0.IControlStemSettingsType v40)
				return To(v40);
			else if (x is V2p1.IControlStemSettingsType v21)
				return To(v21);
			else
				return null;
		}

		public static ControlStemInfoType To(this IControlStemInfoType x)
		{
			// Unlike most converters here, a default source yields
			// ControlStemInfoType.GetDefault() instead of null. This branch therefore always
			// returns an instance, and callers need not null-check the result.
			return StanForD2010.Transform.IsDefault(x) ? ControlStemInfoType.GetDefault() : new ControlStemInfoType
			{
				RandomControlStemRejectedReason = To(x.RandomControlStemRejectedReason),
				RandomControlStemMeasurementMode = To(x.RandomControlStemMeasurementMode),
				RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
				RandomControlStemSelection = To(x.RandomControlStemSelection),
			};
		}

		public static ControlStemSettingsType To(this V2p1.IControlStemSettingsType x)
		{
			// In V2p1, SpeciesGroupUserID is a wrapper object. The null-conditional .Value unwraps
			// it and yields null when the wrapper is absent. The V4p0 overload copies the
			// identifier directly.
			return StanForD2010.Transform.IsDefault(x) ? null : new ControlStemSettingsType
			{
				RandomFrequency = x.RandomFrequency,
				RandomFrequencyCategory = To(x.RandomFrequencyCategory),
				RandomMINDBH = x.RandomMINDBH,
				RandomMINLength = x.RandomMINLength,
				RandomLogNotification = x.RandomLogNotification,
				RandomStartTime = x.RandomStartTime,
				RandomEndTime = x.RandomEndTime,
				RandomSettingDateTime = x.RandomSettingDateTime,
				SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
				ProcessingCategory = To(x.ProcessingCategory),
			};
		}

		public static ControlStemSettingsType To(this V4p0.IControlStemSettingsType x)
		{
			// All values except the frequency and processing categories are copied straight
			// across. The two categories use their own To conversions.
			return StanForD2010.Transform.IsDefault(x) ? null : new ControlStemSettingsType
			{
				RandomFrequency = x.RandomFrequency,
				RandomFrequencyCategory = To(x.RandomFrequencyCategory),
				RandomMINDBH = x.RandomMINDBH,
				RandomMINLength = x.RandomMINLength,
				RandomLogNotification = x.RandomLogNotification,
				RandomStartTime = x.RandomStartTime,
				RandomEndTime = x.RandomEndTime,
				RandomSettingDateTime = x.RandomSettingDateTime,
				SpeciesGroupUserID = x.SpeciesGroupUserID,
				ProcessingCategory = To(x.ProcessingCategory),
			};
		}

		/// <summary>
		/// Same generic helper pattern as the other array overloads, with each element sent through
		/// the dispatcher above.
		/// </summary>
		public static ControlStemSettingsType[] To(this IControlStemSettingsType[] xS)
		{
			return StanForD2010.Transform.To<IControlStemSettingsType, ControlStemSettingsType>(xS, x => To(x));
		}

		/// <summary>
		/// Order is V3p6, then V3p0, then V2p1. modificationDate is forwarded only on the V2p1
		/// path; the V3p0 and V3p6 paths ignore it. When the argument is omitted, null is passed
		/// down.
		/// </summary>
		public static ControlValuesType To(this IControlValuesType x, IModificationDateType modificationDate = null)
		{
			if (x is StanForD2010.V3p6.IControlValuesType v36)
				return To(v36);
			else if (x is V3p0.IControlValuesType v30)
				return To(v30);
			else if (x is V2p1.IControlValuesType v21)
				return To(v21, modificationDate);
			else
				return null;
		}

		public static ControlValuesType To(this V2p1.IControlValuesType x, IModificationDateType modificationDate)
		{
			// The caller's modificationDate goes into the ObjectDefinition conversion. The other
			// three members are converted without it.
			return StanForD2010.Transform.IsDefault(x) ? null : new ControlValuesType
			{
				ProductDefinition = To(x.ProductDefinition),
				ObjectDefinition = To(x.ObjectDefinition, modificationDate),
				ControlStemSettings = To(x.ControlStemSettings),
				Stem = To(x.Stem),
			};
		}

		public static ControlValuesType To(this V3p0.IControlValuesType x)
		{
			// ObjectDefinition is converted with an explicit null modification date, since this
			// overload receives none.
			return StanForD2010.Transform.IsDefault(x) ? null : new ControlValuesType
			{
				ProductDefinition = To(x.ProductDefinition),
				ObjectDefinition = To(x.ObjectDefinition, null),
				ControlStemSettings = To(x.ControlStemSettings),
				Stem = To(x.Stem),
			};
		}

		public static ControlValuesType To(this V3p6.IControlValuesType x)
		{
			// Same shape as the V3p0 overload, again passing null as the ObjectDefinition
			// modification date.
			return StanForD2010.Transform.IsDefault(x) ? null : new ControlValuesType
			{
				ProductDefinition = To(x.ProductDefinition),
				ObjectDefinition = To(x.ObjectDefinition, null),
				ControlStemSettings = To(x.ControlStemSettings),
				Stem = To(x.Stem),
			};
		}

		public static DiameterCalibrationAdjustmentType To(this IDiameterCalibrationAdjustmentType x)
		{
			// Position and value are copied unchanged. No bounds or ordering checks are applied to
			// the adjustment.
			return StanForD2010.Transform.IsDefault(x) ? null : new DiameterCalibrationAdjustmentType
			{
				diameterCalibrationPosition = x.diameterCalibrationPosition,
				Value = x.Value,
			};
		}

		public static DiameterCalibrationAdjustmentType[] To(this IDiameterCalibrationAdjustmentType[] xs)
		{
			return StanForD2010.Transform.To<IDiameterCalibrationAdjustmentType, DiameterCalibrationAdjustmentType>(xs, x => To(x));
		}

		/// <summary>
		/// V4p0 is tested first, then V2p1; anything else gives null.
		/// </summary>
		public static DiameterCalibrationType To(this IDiameterCalibrationType x)
		{
			if (x is StanForD2010.V4p0.IDiameterCalibrationType v40)
				return To(v40);
			else if (x is V2p1.IDiameterCalibrationType v21)
				return To(v21);
			else
				return null;
		}

		public static DiameterCalibrationType To(this V2p1.IDiameterCalibrationType x)
		{
			// OperatorKey is converted with To<ulong> rather than copied, which produces the
			// numeric key the V4p1 type takes. SpeciesGroupUserID is unwrapped as in the V2p1 stem
			// settings.
			return StanForD2010.Transform.IsDefault(x) ? null : new DiameterCalibrationType
			{
				SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
				OperatorKey = To<ulong>(x.OperatorKey),
				CalibrationDate = x.CalibrationDate,
				DiameterCalibrationReason = To(x.DiameterCalibrationReason),
				DiameterCalibrationDescription = x.DiameterCalibrationDescription,
				DiameterCalibrationAdjustment = To(x.DiameterCalibrationAdjustment),
			};
		}

		public static DiameterCalibrationType To(this V4p0.IDiameterCalibrationType x)
		{
			// In V4p0 both OperatorKey and SpeciesGroupUserID already match the target, so they
			// are assigned directly.
			return StanForD2010.Transform.IsDefault(x) ? null : new DiameterCalibrationType
			{
				SpeciesGroupUserID = x.SpeciesGroupUserID,
				OperatorKey = x.OperatorKey,
				CalibrationDate = x.CalibrationDate,
				DiameterCalibrationReason = To(x.DiameterCalibrationReason),
				DiameterCalibrationDescription = x.DiameterCalibrationDescription,
				DiameterCalibrationAdjustment = To(x.DiameterCalibrationAdjustment),
			};
		}

		public static DiameterCalibrationType[] To(this IDiameterCalibrationType[] xs)
		{
			return StanForD2010.Transform.To<IDiameterCalibrationType, DiameterCalibrationType>(xs, x => To(x));
		}

		public static HarvestingQualityControlType To(this IHarvestingQualityControlType x)
		{
			// The header is converted, and its raw ModificationDate is also passed to the Machine
			// conversion. With a null header, the ?. yields null, so Machine is converted without
			// a date.
			return StanForD2010.Transform.IsDefault(x) ? null : new HarvestingQualityControlType
			{
				HarvestingQualityControlHeader = To(x.HarvestingQualityControlHeader),
				Machine = To(x.Machine, x.HarvestingQualityControlHeader?.ModificationDate),
				Extension = To(x.Extension),
			};
		}

		public static LengthCalibrationAdjustmentButtLogType To(this ILengthCalibrationAdjustmentButtLogType x)
		{
			// Butt-log adjustments use a separate target type from ordinary length adjustments but
			// map the same two members.
			return StanForD2010.Transform.IsDefault(x) ? null : new LengthCalibrationAdjustmentButtLogType
			{
				lengthCalibrationPosition = x.lengthCalibrationPosition,
				Value = x.Value,
			};
		}

		public static LengthCalibrationAdjustmentButtLogType[] To(this ILengthCalibrationAdjustmentButtLogType[] xs)
		{
			return StanForD2010.Transform.To<ILengthCalibrationAdjustmentButtLogType, LengthCalibrationAdjustmentButtLogType>(xs, x => To(x));
		}

		public static LengthCalibrationAdjustmentType To(this ILengthCalibrationAdjustmentType x)
		{
			// Copies position and value unchanged, like the butt-log variant above.
			return StanForD2010.Transform.IsDefault(x) ? null : new LengthCalibrationAdjustmentType
			{
				lengthCalibrationPosition = x.lengthCalibrationPosition,
				Value = x.Value,
			};
		}

		public static LengthCalibrationAdjustmentType[] To(this ILengthCalibrationAdjustmentType[] xs)
		{
			return StanForD2010.Transform.To<ILengthCalibrationAdjustmentType, LengthCalibrationAdjustmentType>(xs, x => To(x));
		}

		public static LengthCalibrationType To(this ILengthCalibrationType x)
		{
			// V4p0 is checked ahead of V2p1, with null for unmatched implementations.
			if (x is StanForD2010.V4p0.ILengthCalibrationType v40)
				return To(v40);
			else if (x is V2p1.ILengthCalibrationType v21)
				return To(v21);
			else
				return null;
		}

		public static LengthCalibrationType To(this V2p1.ILengthCalibrationType x)
		{
			// Same conversions as the diameter calibration, plus a second adjustment list for the
			// butt log.
			return StanForD2010.Transform.IsDefault(x) ? null : new LengthCalibrationType
			{
				SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
				OperatorKey = To<ulong>(x.OperatorKey),
				CalibrationDate = x.CalibrationDate,
				LengthCalibrationReason = To(x.LengthCalibrationReason),
				LengthCalibrationDescription = x.LengthCalibrationDescription,
				LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment),
				LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog),
			};
		}

		public static LengthCalibrationType To(this V4p0.ILengthCalibrationType x)
		{
			return StanForD2010.Transform.IsDefault(x) ? null : new LengthCalibrationType
			{
				SpeciesGroupUserID = x.SpeciesGroupUserID,
				OperatorKey = x.OperatorKey,
				CalibrationDate = x.CalibrationDate,
				LengthCalibrationReason = To(x.LengthCalibrationReason),
				LengthCalibrationDescription = x.LengthCalibrationDescription,
				LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment),
				LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog),
			};
		}

		public static LengthCalibrationType[] To(this ILengthCalibrationType[] xs)
		{
			return StanForD2010.Transform.To<ILengthCalibrationType, LengthCalibrationType>(xs, x => To(x));
		}

		public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x)
		{
			return StanForD2010.Transform.IsDefault(x) ? null : new LogDiameterHarvestingQualityControlType
			{
				logDiameterCategory = To(x.logDiameterCategory),
				diameterMeasurementCategory = To(x.diameterMeasurementCategory),
				Value = x.Value,
			};
		}

		public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs)
		{
			return StanForD2010.Transform.To<ILogDiameterHarvestingQualityControlType, LogDiameterHarvestingQualityControlType>(xs, x => To(x));
		}

		/// <summary>
		/// Unlike the other dispatchers in this file, V2p1 is tested before V4p0. An object
		/// implementing both interfaces is therefore converted with the V2p1 overload.
		/// </summary>
		public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x)
		{
			if (x is StanForD2010.V2p1.ILogHarvestingQualityControlType v21)
				return To(v21);
			else if (x is V4p0.ILogHarvestingQualityControlType v40)
				return To(v40);
			else
				return null;
		}

		public static LogHarvestingQualityControlType To(this V2p1.ILogHarvestingQualityControlType x)
		{
			// ProductKey passes through To<ulong>, while LogKey is copied directly. Each optional
			// value is paired with its copied Specified flag, which XmlSerializer uses to decide
			// whether to write the element.
			return StanForD2010.Transform.IsDefault(x) ? null : new LogHarvestingQualityControlType
			{
				LogKey = x.LogKey,
				ProductKey = To<ulong>(x.ProductKey),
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
			};
		}

		public static LogHarvestingQualityControlType To(this V4p0.ILogHarvestingQualityControlType x)
		{
			// V4p0 already carries ProductKey in the target form, so every member except the
			// nested ones is copied straight across.
			return StanForD2010.Transform.IsDefault(x) ? null : new LogHarvestingQualityControlType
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
			};
		}

		public static LogHarvestingQualityControlType[] To(this ILogHarvestingQualityControlType[] xs)
		{
			return StanForD2010.Transform.To<ILogHarvestingQualityControlType, LogHarvestingQualityControlType>(xs, x => To(x));
		}

		public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x)
		{
			// V4p0 is matched first, then V2p1, with null otherwise.
			if (x is StanForD2010.V4p0.ILogMeasurementHarvestingQualityControlType v40)
				return To(v40);
			else if (x is V2p1.ILogMeasurementHarvestingQualityControlType v21)
				return To(v21);
			else
				return null;
		}

		public static LogMeasurementHarvestingQualityControlType To(this V2p1.ILogMeasurementHarvestingQualityControlType x)
		{
			// LogLength is converted to decimal, and LogLengthSpecified is derived from the same
			// source value with IsNonNegativeInteger. Whether the length is emitted thus depends
			// on that check, not on a source flag.
			return StanForD2010.Transform.IsDefault(x) ? null : new LogMeasurementHarvestingQualityControlType
			{
				LogDiameter = To(x.LogDiameter),
				LogLength = To<decimal>(x.LogLength),
				LogLengthSpecified = StanForD2010.Transform.IsNonNegativeInteger(x.LogLength),
				MeasurementDate = x.MeasurementDate,
				ControlLogDiameter = To(x.ControlLogDiameter),
				logMeasurementCategory = To(x.logMeasurementCategory),
			};
		}

		public static LogMeasurementHarvestingQualityControlType To(this V4p0.ILogMeasurementHarvestingQualityControlType x)
		{
			// V4p0 already has a LogLengthSpecified flag, so both the length and the flag are
			// copied instead of derived.
			return StanForD2010.Transform.IsDefault(x) ? null : new LogMeasurementHarvestingQualityControlType
			{
				LogDiameter = To(x.LogDiameter),
				LogLength = x.LogLength,
				LogLengthSpecified = x.LogLengthSpecified,
				MeasurementDate = x.MeasurementDate,
				ControlLogDiameter = To(x.ControlLogDiameter),
				logMeasurementCategory = To(x.logMeasurementCategory),
			};
		}

		public static LogMeasurementHarvestingQualityControlType[] To(this ILogMeasurementHarvestingQualityControlType[] xs)
		{
			// Each element is routed through the dispatcher above, so unrecognised versions become
			// null entries under the helper's handling.
			return StanForD2010.Transform.To<ILogMeasurementHarvestingQualityControlType, LogMeasurementHarvestingQualityControlType>(xs, x => To(x));
		}
	}
}
