/*
 * Converts StanForD2010 harvested-production and control-value data from the V3p0, V3p1, V3p2,
 * V3p3, V3p6 and V4p0 schema interfaces, as well as the interfaces referenced without a version
 * prefix, into the V2p1 classes. Each conversion first checks IsDefault and, for a default input,
 * returns default or, in a few noted cases, an empty object. Otherwise it builds a new V2p1 object
 * and fills each member through the matching To overload. Dispatch methods typed on a shared
 * StanForD2010 interface switch on the runtime version interface and forward to the
 * version-specific overload. Array overloads pass each element through that dispatcher.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
	public static partial class Transform
	{
		#region ClassifiedProductDefinitionMachineHarvestedProductionType

		/// <summary>
		/// Builds the V2p1 classified product from a V3p1 product, or returns null when IsDefault
		/// reports x as default. ProductInfo and ProductVersion are unwrapped with ?.Value, so a
		/// missing wrapper gives null rather than throwing. The result is typed object, so callers
		/// receive it uncast.
		/// </summary>
		public static object To(this V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
			!x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestedProductionType()
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductBuyer = x.ProductBuyer.To(),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ProductDestination = x.ProductDestination.To(),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = x.StemTypeCode,
				Extension = x.Extension.To(),
				DiameterDefinition = x.DiameterDefinition.To(),
				LengthDefinition = x.LengthDefinition.To(),
				PriceDefinition = x.PriceDefinition.To(),
				ProductCreationDate = x.ProductCreationDate,
				ProductCreationDateSpecified = x.ProductCreationDateSpecified,
				ManualFreeBuck = x.ManualFreeBuck,
				TopLogFreeBuck = x.TopLogFreeBuck,
				ProductCondition = x.ProductCondition.To(),
				CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
				PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
				LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
				LimitationDefinition = x.LimitationDefinition.To(),
				ProductMatrixes = x.ProductMatrixes.To(),
				LongLogButtHeight = x.LongLogButtHeight,
				ProductUserID = x.ProductUserID.To(),
				SpeciesGroupKey = x.SpeciesGroupKey,
				ProductInfo = x.ProductInfo?.Value,
				ProductVersion = x.ProductVersion?.Value,
				ProductPresentationOrder = x.ProductPresentationOrder
			} : default;

		/// <summary>
		/// Same mapping as the V3p1 overload, except that ProductUserID is converted explicitly to
		/// UserIDType and SpeciesGroupKey is turned into text through ToStr.
		/// </summary>
		public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
			!x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestedProductionType()
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductBuyer = x.ProductBuyer.To(),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ProductDestination = x.ProductDestination.To(),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = x.StemTypeCode,
				Extension = x.Extension.To(),
				DiameterDefinition = x.DiameterDefinition.To(),
				LengthDefinition = x.LengthDefinition.To(),
				PriceDefinition = x.PriceDefinition.To(),
				ProductCreationDate = x.ProductCreationDate,
				ProductCreationDateSpecified = x.ProductCreationDateSpecified,
				ManualFreeBuck = x.ManualFreeBuck,
				TopLogFreeBuck = x.TopLogFreeBuck,
				ProductCondition = x.ProductCondition.To(),
				CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
				PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
				LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
				LimitationDefinition = x.LimitationDefinition.To(),
				ProductMatrixes = x.ProductMatrixes.To(),
				LongLogButtHeight = x.LongLogButtHeight,
				ProductUserID = x.ProductUserID.To<UserIDType>(),
				SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
				ProductInfo = x.ProductInfo?.Value,
				ProductVersion = x.ProductVersion?.Value,
				ProductPresentationOrder = x.ProductPresentationOrder
			} : default;

		#endregion

		#region StemHarvestedProductionType

		/// <summary>
		/// The switch takes the first case that matches, so a value that implements several of
		/// these interfaces is converted by the earliest listed one. Reordering the cases changes
		/// which overload runs. An input that matches none, including null, yields null.
		/// </summary>
		public static StemHarvestedProductionType To(this StanForD2010.IStemHarvestedProductionType x)
		{
			switch(x)
			{
				case V4p0.IStemHarvestedProductionType x4p0: return x4p0.To();
				case V3p2.IStemHarvestedProductionType x3p2: return x3p2.To();
				case V3p0.IStemHarvestedProductionType x3p0: return x3p0.To();
				// The interface without a version prefix is tested last, so the version-specific
				// interfaces above it take precedence.
				case IStemHarvestedProductionType x2p1: return x2p1.To();
				// Any other implementation of the shared interface is dropped here rather than
				// converted.
				default: return default;
			}
		}

		/// <summary>
		/// Copies the stem's keys and dates unchanged and converts the nested enum, coordinate,
		/// extension and item members through their own To overloads.
		/// </summary>
		public static StemHarvestedProductionType To(this IStemHarvestedProductionType x) => !x.IsDefault() ? new StemHarvestedProductionType()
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
			Item = x.Item.To()
		} : default;

		public static StemHarvestedProductionType To(this V3p0.IStemHarvestedProductionType x) => !x.IsDefault() ? new StemHarvestedProductionType()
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
			Item = x.Item.To()
		} : default;

		public static StemHarvestedProductionType To(this V3p2.IStemHarvestedProductionType x) => !x.IsDefault() ? new StemHarvestedProductionType()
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
			Item = x.Item.To()
		} : default;

		/// <summary>
		/// V4p0 keys are not plain strings, so each one passes through ToStr. SubObjectKey is
		/// converted only when SubObjectKeySpecified is true; otherwise the V2p1 field gets its
		/// default value.
		/// </summary>
		public static StemHarvestedProductionType To(this V4p0.IStemHarvestedProductionType x) => !x.IsDefault() ? new StemHarvestedProductionType()
		{
			StemKey = x.StemKey.ToStr(),
			ObjectKey = x.ObjectKey.ToStr(),
			SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : default,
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
			Item = x.Item.To()
		} : default;

		/// <summary>
		/// Relies on the generic array helper To(selector) and sends every element through the
		/// dispatcher above, so mixed-version elements in one array are each converted by their own
		/// overload.
		/// </summary>
		public static StemHarvestedProductionType[] To(this StanForD2010.IStemHarvestedProductionType[] xs) =>
			xs.To(x => x.To());

		/// <summary>
		/// Item holds one of four stem kinds, which is why the return type is object. Each kind is
		/// routed to its own dispatcher. An unrecognised kind or null gives null, which leaves the
		/// converted stem with no Item.
		/// </summary>
		public static object To(this IStemHarvestedProductionTypeItem x)
		{
			switch(x)
			{
				case StanForD2010.IMultiTreeFelledStemType x1: return x1.To();
				case StanForD2010.IMultiTreeProcessedStemType x2: return x2.To();
				case StanForD2010.ISingleTreeFelledStemType x3: return x3.To();
				case StanForD2010.ISingleTreeProcessedStemType x4: return x4.To();
				default: return default;
			}
		}

		/// <summary>
		/// Only V4p0 and the interface without a version prefix are handled. Any other
		/// implementation returns null.
		/// </summary>
		public static object To(this StanForD2010.IMultiTreeFelledStemType x)
		{
			switch(x)
			{
				case V4p0.IMultiTreeFelledStemType x4p0: return x4p0.To();
				case IMultiTreeFelledStemType x2p1: return x2p1.To();
				default: return default;
			}
		}

		public static object To(this IMultiTreeFelledStemType x) => !x.IsDefault() ? new MultiTreeFelledStemType()
		{
			StemBunchKey = x.StemBunchKey,
			DBH = x.DBH,
			ReferenceDiameter = x.ReferenceDiameter.To(),
			StemVolume = x.StemVolume.To()
		} : default;

		/// <summary>
		/// Differs from the overload without a version prefix only in converting StemBunchKey to
		/// text with ToStr.
		/// </summary>
		public static object To(this V4p0.IMultiTreeFelledStemType x) => !x.IsDefault() ? new MultiTreeFelledStemType()
		{
			StemBunchKey = x.StemBunchKey.ToStr(),
			DBH = x.DBH,
			ReferenceDiameter = x.ReferenceDiameter.To(),
			StemVolume = x.StemVolume.To()
		} : default;

		/// <summary>
		/// Uses the same two-case dispatch as the felled multi-tree stem, with V4p0 tested first.
		/// </summary>
		public static object To(this StanForD2010.IMultiTreeProcessedStemType x)
		{
			switch(x)
			{
				case V4p0.IMultiTreeProcessedStemType x4p0: return x4p0.To();
				case IMultiTreeProcessedStemType x2p1: return x2p1.To();
				default: return default;
			}
		}

		public static object To(this IMultiTreeProcessedStemType x) => !x.IsDefault() ? new MultiTreeProcessedStemType()
		{
			StemBunchKey = x.StemBunchKey,
			DBH = x.DBH,
			ReferenceDiameter = x.ReferenceDiameter.To(),
			StemGrade = x.StemGrade.To(),
			Log = x.Log.To()
		} : default;

		/// <summary>
		/// StemGrade and Log go through their own To overloads, and StemBunchKey is converted with
		/// ToStr.
		/// </summary>
		public static object To(this V4p0.IMultiTreeProcessedStemType x) => !x.IsDefault() ? new MultiTreeProcessedStemType()
		{
			StemBunchKey = x.StemBunchKey.ToStr(),
			DBH = x.DBH,
			ReferenceDiameter = x.ReferenceDiameter.To(),
			StemGrade = x.StemGrade.To(),
			Log = x.Log.To()
		} : default;

		/// <summary>
		/// V4p0 is tested before the interface without a version prefix, so a V4p0 felled stem
		/// always takes the V4p0 path.
		/// </summary>
		public static object To(this StanForD2010.ISingleTreeFelledStemType x)
		{
			switch(x)
			{
				case V4p0.ISingleTreeFelledStemType x4p0: return x4p0.To();
				case ISingleTreeFelledStemType x2p1: return x2p1.To();
				default: return default;
			}
		}

		public static object To(this ISingleTreeFelledStemType x) => !x.IsDefault() ? new SingleTreeFelledStemType()
		{
			DBH = x.DBH,
			ReferenceDiameter = x.ReferenceDiameter.To(),
			StemVolume = x.StemVolume.To()
		} : default;

		/// <summary>
		/// Both single-tree felled overloads produce identical assignments, because this type has
		/// no key member to convert.
		/// </summary>
		public static object To(this V4p0.ISingleTreeFelledStemType x) => !x.IsDefault() ? new SingleTreeFelledStemType()
		{
			DBH = x.DBH,
			ReferenceDiameter = x.ReferenceDiameter.To(),
			StemVolume = x.StemVolume.To()
		} : default;

		/// <summary>
		/// For processed single-tree stems, the version-specific case is V3p3, not V4p0, unlike the
		/// other three stem kinds.
		/// </summary>
		public static object To(this StanForD2010.ISingleTreeProcessedStemType x)
		{
			switch(x)
			{
				case V3p3.ISingleTreeProcessedStemType x3p3: return x3p3.To();
				case ISingleTreeProcessedStemType x2p1: return x2p1.To();
				default: return default;
			}
		}

		public static object To(this ISingleTreeProcessedStemType x) => !x.IsDefault() ? new SingleTreeProcessedStemType()
		{
			DBH = x.DBH,
			ReferenceDiameter = x.ReferenceDiameter.To(),
			StemGrade = x.StemGrade.To(),
			Log = x.Log.To(),
			StemDiameters = x.StemDiameters.To()
		} : default;

		/// <summary>
		/// Copies the same members as the overload without a version prefix. StemDiameters is
		/// converted element by element through its To overload.
		/// </summary>
		public static object To(this V3p3.ISingleTreeProcessedStemType x) => !x.IsDefault() ? new SingleTreeProcessedStemType()
		{
			DBH = x.DBH,
			ReferenceDiameter = x.ReferenceDiameter.To(),
			StemGrade = x.StemGrade.To(),
			Log = x.Log.To(),
			StemDiameters = x.StemDiameters.To()
		} : default;

		/// <summary>
		/// Carries the volume category through its enum conversion and copies the numeric Value
		/// unchanged.
		/// </summary>
		public static StemVolumeType To(this IStemVolumeType x) => !x.IsDefault() ? new StemVolumeType()
		{
			stemVolumeCategory = x.stemVolumeCategory.To(),
			Value = x.Value
		} : default;

		/// <summary>
		/// Array form of the stem volume conversion, built on the shared array helper.
		/// </summary>
		public static StemVolumeType[] To(this IStemVolumeType[] xs) => xs.To(x => x.To());

		#endregion

		#region ControlValuesType

		/// <summary>
		/// Converts only the diameter and length calibration members, and returns null for a
		/// default input.
		/// </summary>
		public static CalibrationValuesType To(this ICalibrationValuesType x) => (!x.IsDefault()) ? new CalibrationValuesType()
		{
			DiameterCalibration = x.DiameterCalibration.To(),
			LengthCalibration = x.LengthCalibration.To()
		} : default;

		/// <summary>
		/// Maps a measurer onto the V2p1 contact record. When x is default, the required flag
		/// decides the result: with required true the method returns an empty
		/// ContactInformationType, and with the default false it returns null. The Address member
		/// is converted through its own overload.
		/// </summary>
		public static ContactInformationType To(this IMeasurerType x, bool required = default) => !x.IsDefault() ? new ContactInformationType()
		{
			FirstName = x.FirstName,
			LastName = x.LastName,
			Address = x.Address.To(),
			Phone = x.Phone,
			Fax = x.Fax,
			Email = x.Email,
			BusinessName = x.BusinessName,
			BusinessID = x.BusinessID
		} : required ? new ContactInformationType() : default;

		/// <summary>
		/// All four category attributes are converted through their enum overloads. Value is copied
		/// as is.
		/// </summary>
		public static ControlLogDiameterType To(this IControlLogDiameterType x) => (!x.IsDefault()) ? new ControlLogDiameterType()
		{
			diameterPosition = x.diameterPosition.To(),
			controlLogDiameterCategory = x.controlLogDiameterCategory.To(),
			diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
			diameterPositionCaliper = x.diameterPositionCaliper.To(),
			Value = x.Value
		} : default;

		public static ControlLogDiameterType[] To(this IControlLogDiameterType[] xs) => xs.To(x => x.To());

		/// <summary>
		/// V3p6 is tested before the interface without a version prefix. A measurement definition
		/// of any other version yields null.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this StanForD2010.IControlMeasurementDefinitionType x)
		{
			switch(x)
			{
				case V3p6.IControlMeasurementDefinitionType x3p6: return x3p6.To();
				case IControlMeasurementDefinitionType x2p1: return x2p1.To();
				default: return default;
			}
		}

		/// <summary>
		/// Measurer is converted with the default required value false, so a missing measurer
		/// becomes null rather than an empty contact.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this IControlMeasurementDefinitionType x) => (!x.IsDefault()) ? new ControlMeasurementDefinitionType()
		{
			Measurer = x.Measurer.To(),
			CaliperApplication = x.CaliperApplication,
			CaliperID = x.CaliperID,
			logMeasurementCategory = x.logMeasurementCategory.To()
		} : default;

		public static ControlMeasurementDefinitionType To(this V3p6.IControlMeasurementDefinitionType x) => (!x.IsDefault()) ? new ControlMeasurementDefinitionType()
		{
			Measurer = x.Measurer.To(),
			CaliperApplication = x.CaliperApplication,
			CaliperID = x.CaliperID,
			logMeasurementCategory = x.logMeasurementCategory.To()
		} : default;

		/// <summary>
		/// Each definition is dispatched separately, so one array may mix V3p6 elements with
		/// elements of the type without a version prefix.
		/// </summary>
		public static ControlMeasurementDefinitionType[] To(this StanForD2010.IControlMeasurementDefinitionType[] xs) => xs.To(x => x.To());

		/// <summary>
		/// V4p0 settings take precedence over the interface without a version prefix. Unmatched
		/// inputs return null.
		/// </summary>
		public static ControlStemSettingsType To(this StanForD2010.IControlStemSettingsType x)
		{
			switch(x)
			{
				case V4p0.IControlStemSettingsType x4p0: return x4p0.To();
				case IControlStemSettingsType x2p1: return x2p1.To();
				default: return default;
			}
		}

		/// <summary>
		/// Unlike most conversions here, a default input returns ControlStemInfoType.GetDefault()
		/// instead of null.
		/// </summary>
		public static ControlStemInfoType To(this IControlStemInfoType x) => (!x.IsDefault()) ? new ControlStemInfoType
		{
			RandomControlStemRejectedReason = x.RandomControlStemRejectedReason.To(),
			RandomControlStemMeasurementMode = x.RandomControlStemMeasurementMode.To(),
			RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
			RandomControlStemSelection = x.RandomControlStemSelection.To()
		} : ControlStemInfoType.GetDefault();

		/// <summary>
		/// The frequency, minimum DBH and length, and time members are copied unchanged. Only the
		/// category, user ID and processing category are converted.
		/// </summary>
		public static ControlStemSettingsType To(this IControlStemSettingsType x) => (!x.IsDefault()) ? new ControlStemSettingsType()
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
		} : default;

		/// <summary>
		/// Matches the overload without a version prefix, except that SpeciesGroupUserID is
		/// converted explicitly to UserIDType.
		/// </summary>
		public static ControlStemSettingsType To(this V4p0.IControlStemSettingsType x) => (!x.IsDefault()) ? new ControlStemSettingsType()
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
			ProcessingCategory = x.ProcessingCategory.To()
		} : default;

		public static ControlStemSettingsType[] To(this StanForD2010.IControlStemSettingsType[] xS) => xS.To(x => x.To());

		/// <summary>
		/// speciesGroupDefinition is forwarded only to the V3p6 and V3p0 conversions. Input matched
		/// by the interface without a version prefix ignores it and uses its own
		/// SpeciesGroupDefinition. Since V3p6 is tested first, an input matching both V3p6 and V3p0
		/// follows the V3p6 path.
		/// </summary>
		public static ControlValuesType To(this StanForD2010.IControlValuesType x, StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinition = default)
		{
			switch(x)
			{
				case V3p6.IControlValuesType x3p6:
					return x3p6.To(speciesGroupDefinition);
				case V3p0.IControlValuesType x3p0:
					return x3p0.To(speciesGroupDefinition);
				case IControlValuesType x2p1:
					return x2p1.To();
				default:
					return default;
			}
		}

		/// <summary>
		/// Every child collection (species groups, products, objects, control-stem settings and
		/// stems) is converted through its own array overload from members of x.
		/// </summary>
		public static ControlValuesType To(this IControlValuesType x) => !x.IsDefault() ? new ControlValuesType()
		{
			SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
			ProductDefinition = x.ProductDefinition.To(),
			ObjectDefinition = x.ObjectDefinition.To(),
			ControlStemSettings = x.ControlStemSettings.To(),
			Stem = x.Stem.To()
		} : default;

		/// <summary>
		/// SpeciesGroupDefinition is taken from the caller's parameter, not from x. The dispatcher
		/// passes null when no array is given, and the array conversion then decides the result.
		/// The other four collections still come from x.
		/// </summary>
		public static ControlValuesType To(this V3p0.IControlValuesType x, StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinition) => !x.IsDefault() ? new ControlValuesType()
		{
			SpeciesGroupDefinition = speciesGroupDefinition.To(),
			ProductDefinition = x.ProductDefinition.To(),
			ObjectDefinition = x.ObjectDefinition.To(),
			ControlStemSettings = x.ControlStemSettings.To(),
			Stem = x.Stem.To()
		} : default;

		#endregion
	}
}
