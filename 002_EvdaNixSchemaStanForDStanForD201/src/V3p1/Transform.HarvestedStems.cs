/*
 * Converts StanForD 2010 harvested-stem and product-definition data from several schema versions
 * (V2p1, V3p0, V3p2, V3p3, V3p6, V4p0 and the unprefixed interfaces) into the concrete classes of
 * this V3p1 namespace. Each version-specific overload returns null when IsDefault() holds on its
 * input, and otherwise copies fields one by one, passing nested members to other To overloads.
 * Dispatcher overloads that take a shared interface switch on the runtime type, trying the higher
 * version first, and return null when nothing matches. Array overloads use xs?.To with a
 * per-element lambda, so a null array gives null instead of throwing.
 */
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
	public static partial class Transform {
		/// <summary>
		/// Maps a V2p1 product definition. V2p1 has no ProductDescription or ProductClass, so those
		/// stay at their defaults on the result. ProductInfo and ProductVersion use the explicitly
		/// typed To&lt;InfoType&gt;() and To&lt;VersionType&gt;() calls rather than the untyped
		/// To(). The return type is object, so callers must cast to
		/// ClassifiedProductDefinitionMachineHarvestedProductionType.
		/// </summary>
		public static object To(this V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x) {
			if (x.IsDefault()) return null;
			return new ClassifiedProductDefinitionMachineHarvestedProductionType {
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
				ProductInfo = x.ProductInfo.To<InfoType>(),
				ProductVersion = x.ProductVersion.To<VersionType>(),
				ProductPresentationOrder = x.ProductPresentationOrder
			};
		}

		/// <summary>
		/// Maps a V3p0 product definition. It copies the same fields as the V2p1 overload plus
		/// ProductDescription. ProductClass is still left unset. ProductInfo and ProductVersion
		/// here use the untyped To() overloads.
		/// </summary>
		public static object To(this V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x) {
			if (x.IsDefault()) return null;
			return new ClassifiedProductDefinitionMachineHarvestedProductionType {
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
				ProductInfo = x.ProductInfo.To(),
				ProductVersion = x.ProductVersion.To(),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription
			};
		}

		/// <summary>
		/// Handles the interface named without a version prefix. It is the only pre-V4p0 overload
		/// in this file that also copies ProductClass, so the result carries every field the target
		/// class gets in this file.
		/// </summary>
		public static object To(this IClassifiedProductDefinitionMachineHarvestedProductionType x) {
			if (x.IsDefault()) return null;
			return new ClassifiedProductDefinitionMachineHarvestedProductionType {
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
				ProductInfo = x.ProductInfo.To(),
				ProductVersion = x.ProductVersion.To(),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
				ProductClass = x.ProductClass
			};
		}

		/// <summary>
		/// Maps a V4p0 product definition with the same field set as the unprefixed overload. Two
		/// fields need converting: ProductUserID goes through To&lt;UserIDType&gt;(), and
		/// SpeciesGroupKey goes through ToStr(), because the target stores it in the form the other
		/// versions copy directly.
		/// </summary>
		public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x) {
			if (x.IsDefault()) return null;
			return new ClassifiedProductDefinitionMachineHarvestedProductionType {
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
				ProductInfo = x.ProductInfo.To(),
				ProductVersion = x.ProductVersion.To(),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
				ProductClass = x.ProductClass
			};
		}

		/// <summary>
		/// Picks the stem-diameter converter by runtime version, V4p0 first. A null input matches
		/// no type pattern, so it falls through and returns null, as does any other version.
		/// </summary>
		public static StemDiametersType To(this IStemDiametersType x) {
			switch (x) {
				case V4p0.IStemDiametersType y: return y.To();
				case V2p1.IStemDiametersType y: return y.To(); }
			return null;
		}

		public static StemDiametersType To(this V2p1.IStemDiametersType x) {
			if (x.IsDefault()) return null;
			return new StemDiametersType {
				DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
				DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
				DiameterValue = x.DiameterValue.To()
			};
		}

		/// <summary>
		/// V4p0 names the diameter series DiameterVector, and this overload writes it into the
		/// target's DiameterValue. The measured start and end heights are copied unchanged.
		/// </summary>
		public static StemDiametersType To(this V4p0.IStemDiametersType x) {
			if (x.IsDefault()) return null;
			return new StemDiametersType {
				DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
				DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
				DiameterValue = x.DiameterVector.To()
			};
		}

		/// <summary>
		/// Entry point for one harvested stem of any supported version. Because a switch takes the
		/// first matching case, an object that implements several of these interfaces is converted
		/// by the one listed first, which is V4p0, then V3p2, V3p0 and V2p1.
		/// </summary>
		public static StemHarvestedProductionType To(this StanForD2010.IStemHarvestedProductionType x) {
			switch (x) {
				case V4p0.IStemHarvestedProductionType y: return y.To();
				case V3p2.IStemHarvestedProductionType y: return y.To();
				case V3p0.IStemHarvestedProductionType y: return y.To();
				case V2p1.IStemHarvestedProductionType y: return y.To(); }
			return null;
		}
		/// <summary>
		/// Maps the V2p1 stem fields. It has no StemCode or StumpTreatment, so those stay unset.
		/// Item is the per-stem payload and goes through the item dispatcher below.
		/// </summary>
		public static StemHarvestedProductionType To(this V2p1.IStemHarvestedProductionType x) {
			if (x.IsDefault()) return null;
			return new StemHarvestedProductionType {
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
			};
		}
		/// <summary>
		/// V3p0 adds StemCode (converted) and StumpTreatment with its Specified flag.
		/// StumpTreatmentSpecified is copied so that an unset treatment stays marked as absent.
		/// </summary>
		public static StemHarvestedProductionType To(this V3p0.IStemHarvestedProductionType x) {
			if (x.IsDefault()) return null;
			return new StemHarvestedProductionType {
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
			};
		}
		/// <summary>
		/// Copies exactly the same members as the V3p0 overload. It exists so that V3p2 instances
		/// are resolved through their own interface in the dispatcher.
		/// </summary>
		public static StemHarvestedProductionType To(this V3p2.IStemHarvestedProductionType x) {
			if (x.IsDefault()) return null;
			return new StemHarvestedProductionType {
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
			};
		}

		/// <summary>
		/// V4p0 stores its keys in a non-string form, so each one passes through ToStr().
		/// SubObjectKey is converted only when SubObjectKeySpecified is true and is otherwise null,
		/// so an unset key stays absent rather than turning into the string of whatever value the
		/// field holds. StemCode is reduced to a single value with First and a selector. The
		/// y?.Value in that selector yields null for a null element instead of throwing.
		/// </summary>
		public static StemHarvestedProductionType To(this V4p0.IStemHarvestedProductionType x) {
			if (x.IsDefault()) return null;
			return new StemHarvestedProductionType {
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
				StumpTreatmentSpecified = x.StumpTreatmentSpecified
			};
		}

		/// <summary>
		/// Converts a stem array element by element through the version dispatcher above. An
		/// element of an unrecognised version or a null element comes back from that dispatcher as
		/// null.
		/// </summary>
		public static StemHarvestedProductionType[] To(this StanForD2010.IStemHarvestedProductionType[] xs) =>
			xs?.To(x => x.To());

		/// <summary>
		/// Sorts a stem's Item by kind (multi-tree felled, multi-tree processed, single-tree
		/// felled, single-tree processed). The kind dispatchers it calls then sort by schema
		/// version. The result is typed object because these kinds share no common target class
		/// here.
		/// </summary>
		public static object To(this IStemHarvestedProductionTypeItem x) {
			switch (x) {
				case IMultiTreeFelledStemType y: return y.To();
				case IMultiTreeProcessedStemType y: return y.To();
				case ISingleTreeFelledStemType y: return y.To();
				case ISingleTreeProcessedStemType y: return y.To(); }
			return null;
		}
		/// <summary>
		/// Chooses between V4p0 and V2p1 multi-tree felled stems. Other versions and null give
		/// null.
		/// </summary>
		public static object To(this IMultiTreeFelledStemType x) {
			switch (x) {
				case V4p0.IMultiTreeFelledStemType y: return y.To();
				case V2p1.IMultiTreeFelledStemType y: return y.To(); }
			return null;
		}
		/// <summary>
		/// Copies the bunch key and DBH directly. The reference diameter and the StemVolume array
		/// go through their own converters.
		/// </summary>
		public static object To(this V2p1.IMultiTreeFelledStemType x) {
			if (x.IsDefault()) return null;
			return new MultiTreeFelledStemType {
				StemBunchKey = x.StemBunchKey,
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To()
			};
		}

		/// <summary>
		/// Same shape as the V2p1 overload, except that StemBunchKey needs ToStr() because V4p0
		/// does not hold it as the target's string form.
		/// </summary>
		public static object To(this V4p0.IMultiTreeFelledStemType x) {
			if (x.IsDefault()) return null;
			return new MultiTreeFelledStemType {
				StemBunchKey = x.StemBunchKey.ToStr(),
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To()
			};
		}

		/// <summary>
		/// Chooses between V4p0 and V2p1 multi-tree processed stems. Other versions and null give
		/// null.
		/// </summary>
		public static object To(this IMultiTreeProcessedStemType x) {
			switch (x) {
				case V4p0.IMultiTreeProcessedStemType y: return y.To();
				case V2p1.IMultiTreeProcessedStemType y: return y.To(); }
			return null;
		}
		/// <summary>
		/// Processed stems carry StemGrade and Log data instead of a StemVolume. Both are passed to
		/// their own To overloads.
		/// </summary>
		public static object To(this V2p1.IMultiTreeProcessedStemType x) {
			if (x.IsDefault()) return null;
			return new MultiTreeProcessedStemType {
				StemBunchKey = x.StemBunchKey,
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To()
			};
		}
		/// <summary>
		/// Matches the V2p1 processed mapping, apart from converting StemBunchKey with ToStr().
		/// </summary>
		public static object To(this V4p0.IMultiTreeProcessedStemType x) {
			if (x.IsDefault()) return null;
			return new MultiTreeProcessedStemType {
				StemBunchKey = x.StemBunchKey.ToStr(),
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To()
			};
		}

		/// <summary>
		/// Chooses between V4p0 and V2p1 single-tree felled stems. Both branches build the same
		/// target fields.
		/// </summary>
		public static object To(this ISingleTreeFelledStemType x) {
			switch (x) {
				case V4p0.ISingleTreeFelledStemType y: return y.To();
				case V2p1.ISingleTreeFelledStemType y: return y.To(); }
			return null;
		}
		/// <summary>
		/// A single-tree stem has no bunch key, so only DBH, the reference diameter and the stem
		/// volumes are carried over.
		/// </summary>
		public static object To(this V2p1.ISingleTreeFelledStemType x) {
			if (x.IsDefault()) return null;
			return new SingleTreeFelledStemType {
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To()
			};
		}
		/// <summary>
		/// The V4p0 single-tree felled mapping copies the same three members as V2p1 and needs no
		/// key conversion.
		/// </summary>
		public static object To(this V4p0.ISingleTreeFelledStemType x) {
			if (x.IsDefault()) return null;
			return new SingleTreeFelledStemType {
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To()
			};
		}
		/// <summary>
		/// Unlike the other kind dispatchers, this one distinguishes V3p3 from V2p1 rather than
		/// V4p0 from V2p1. A V4p0 stem therefore only converts here if it also implements one of
		/// these two interfaces.
		/// </summary>
		public static object To(this ISingleTreeProcessedStemType x) {
			switch (x) {
				case V3p3.ISingleTreeProcessedStemType y: return y.To();
				case V2p1.ISingleTreeProcessedStemType y: return y.To(); }
			return null;
		}
		/// <summary>
		/// Copies grade and log data and adds StemDiameters, which only single-tree processed stems
		/// carry in this file.
		/// </summary>
		public static object To(this V2p1.ISingleTreeProcessedStemType x) {
			if (x.IsDefault()) return null;
			return new SingleTreeProcessedStemType {
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To(),
				StemDiameters = x.StemDiameters.To()
			};
		}
		/// <summary>
		/// Same members as the V2p1 single-tree processed mapping, read through the V3p3 interface.
		/// </summary>
		public static object To(this V3p3.ISingleTreeProcessedStemType x) {
			if (x.IsDefault()) return null;
			return new SingleTreeProcessedStemType {
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To(),
				StemDiameters = x.StemDiameters.To()
			};
		}

		/// <summary>
		/// A null array yields null. Otherwise each volume entry is converted by the single-item
		/// overload below.
		/// </summary>
		public static StemVolumeType[] To(this IStemVolumeType[] xs) =>
			xs?.To(x => x.To());

		/// <summary>
		/// Only one interface version exists for stem volumes here. The lowercase
		/// stemVolumeCategory is converted, and the numeric Value is copied as is.
		/// </summary>
		public static StemVolumeType To(this IStemVolumeType x) {
			if (x.IsDefault()) return null;
			return new StemVolumeType {
				stemVolumeCategory = x.stemVolumeCategory.To(),
				Value = x.Value
			};
		}

		/// <summary>
		/// Converts both calibration parts through their own overloads. A default instance yields
		/// null, so no empty calibration block is produced.
		/// </summary>
		public static CalibrationValuesType To(this ICalibrationValuesType x) {
			if (x.IsDefault()) return null;
			return new CalibrationValuesType {
				DiameterCalibration = x.DiameterCalibration.To(),
				LengthCalibration = x.LengthCalibration.To()
			};
		}

		/// <summary>
		/// The required flag changes what happens on default input. With required set, the caller
		/// gets a new, empty ContactInformationType instead of null, so a mandatory contact element
		/// can still be present. The control-measurement overloads below call this without the
		/// flag, so a default measurer there becomes null.
		/// </summary>
		public static ContactInformationType To(this IMeasurerType x, bool required = false) {
			if (x.IsDefault()) return required ? new ContactInformationType() : null;
			return new ContactInformationType {
				FirstName = x.FirstName,
				LastName = x.LastName,
				Address = x.Address.To(),
				Phone = x.Phone,
				Fax = x.Fax,
				Email = x.Email,
				BusinessName = x.BusinessName,
				BusinessID = x.BusinessID
			};
		}

		/// <summary>
		/// Carries over the value and converts each of its four lowercase category and position
		/// fields through its own To overload.
		/// </summary>
		public static ControlLogDiameterType To(this IControlLogDiameterType x) {
			if (x.IsDefault()) return null;
			return new ControlLogDiameterType {
				diameterPosition = x.diameterPosition.To(),
				controlLogDiameterCategory = x.controlLogDiameterCategory.To(),
				diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
				diameterPositionCaliper = x.diameterPositionCaliper.To(),
				Value = x.Value
			};
		}

		/// <summary>
		/// Null-tolerant array form of the control-log-diameter conversion. Each element goes
		/// through the single-item overload above.
		/// </summary>
		public static ControlLogDiameterType[] To(this IControlLogDiameterType[] xs) =>
			xs?.To(x => x.To());

		/// <summary>
		/// Picks the control-measurement converter by version, V3p6 before V2p1, with null for
		/// anything else.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this IControlMeasurementDefinitionType x) {
			switch (x) {
				case V3p6.IControlMeasurementDefinitionType y: return y.To();
				case V2p1.IControlMeasurementDefinitionType y: return y.To(); }
			return null;
		}
		/// <summary>
		/// Maps V2p1 measurement settings. Measurer goes through the IMeasurerType overload without
		/// required, so a default measurer is left null.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this V2p1.IControlMeasurementDefinitionType x) {
			if (x.IsDefault()) return null;
			return new ControlMeasurementDefinitionType {
				Measurer = x.Measurer.To(),
				CaliperApplication = x.CaliperApplication,
				CaliperID = x.CaliperID,
				logMeasurementCategory = x.logMeasurementCategory.To()
			};
		}
		/// <summary>
		/// Builds the same four members as the V2p1 overload, so a measurement definition converts
		/// the same way whichever of the two versions it comes from.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this V3p6.IControlMeasurementDefinitionType x) {
			if (x.IsDefault()) return null;
			return new ControlMeasurementDefinitionType {
				Measurer = x.Measurer.To(),
				CaliperApplication = x.CaliperApplication,
				CaliperID = x.CaliperID,
				logMeasurementCategory = x.logMeasurementCategory.To()
			};
		}

		/// <summary>
		/// Converts a measurement-definition array through the version dispatcher. A null array
		/// yields null.
		/// </summary>
		public static ControlMeasurementDefinitionType[] To(this IControlMeasurementDefinitionType[] xs) =>
			xs?.To(x => x.To());
	}
}
