/*
 * Converts harvested-production and harvesting-quality-control objects from the StanForD 2010
 * V2p1, V3p0, V3p3, V3p6 and V4p0 interfaces into v3p4 classes, using methods that are all named
 * To. A dispatcher overload on a version-neutral interface pattern-matches the object's runtime
 * version interface and forwards it to that version's overload. That overload copies plain fields
 * and converts nested values through further To calls, while array overloads map each element. A
 * true IsDefault yields null, with two exceptions: control stem info falls back to
 * ControlStemInfoType.GetDefault(), and contact information with required set yields an empty
 * object.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
	
	// Transform attribute, element type and complex type values to new namespace (v3p4).
	public static partial class Transform 
	{
		// ======
		// Stem.
		// ======
		public static StemHarvestedProductionType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IStemHarvestedProductionType x) =>
			!x.IsDefault() ? new StemHarvestedProductionType() {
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
				BoomPositioning = x.BoomPositioning.To(),
			} : null;
		/// <summary>
		/// Converts an array of stems element by element through the shared array helper. Each
		/// element goes through the single-stem To overload that the compiler picks for
		/// IStemHarvestedProductionType.
		/// </summary>
		public static StemHarvestedProductionType[] To(
			this IStemHarvestedProductionType[] xs) => xs.To(x => x.To());
		
		/// <summary>
		/// Picks the converter for a stem's Item by its runtime interface, trying multi-tree
		/// felled, then multi-tree processed, single-tree felled and single-tree processed, and the
		/// first matching arm wins. A null or unmatched item fails every type pattern and reaches
		/// the discard arm, giving null. The result is typed object because each arm yields a
		/// different class.
		/// </summary>
		public static object To(
			this IStemHarvestedProductionTypeItem x) => x switch {
				IMultiTreeFelledStemType xx => xx.To(),
				IMultiTreeProcessedStemType xx => xx.To(),
				ISingleTreeFelledStemType xx => xx.To(),
				ISingleTreeProcessedStemType xx => xx.To(),
				_ => null
			};
		
		// Multi-tree felled stem.
		public static object To(
			this IMultiTreeFelledStemType x) => x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMultiTreeFelledStemType xx => xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMultiTreeFelledStemType xx => xx.To(),
				_ => null
			};
		/// <summary>
		/// V2p1 multi-tree felled stem: StemBunchKey is assigned as is, whereas the V4p0 overload
		/// passes it through ToStr, so the two versions carry the key in different forms. DBH is
		/// copied, and the reference diameter and stem volume are converted.
		/// </summary>
		public static object To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMultiTreeFelledStemType x) =>
			!x.IsDefault() ? new MultiTreeFelledStemType() {
				StemBunchKey = x.StemBunchKey,
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To(),
			} : null;
		/// <summary>
		/// V4p0 counterpart of the multi-tree felled conversion. Apart from StemBunchKey going
		/// through ToStr, every field maps the same way.
		/// </summary>
		public static object To(
			this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMultiTreeFelledStemType x) =>
			!x.IsDefault() ? new MultiTreeFelledStemType() {
				StemBunchKey = x.StemBunchKey.ToStr(),
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To(),
			} : null;
			
		// Multi-tree processed stem.
		public static object To(this 
			IMultiTreeProcessedStemType x) => x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMultiTreeProcessedStemType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMultiTreeProcessedStemType xx =>
					xx.To(),
				_ => null
			};
		/// <summary>
		/// V2p1 multi-tree processed stem: like the felled variant, but it carries stem grade and
		/// logs in place of stem volume. StemBunchKey is copied unchanged.
		/// </summary>
		public static object To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMultiTreeProcessedStemType x) =>
			!x.IsDefault() ? new MultiTreeProcessedStemType() {
				StemBunchKey = x.StemBunchKey,
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To(),
			} : null;
		/// <summary>
		/// V4p0 multi-tree processed stem, identical to the V2p1 mapping except that StemBunchKey
		/// goes through ToStr.
		/// </summary>
		public static object To(
			this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMultiTreeProcessedStemType x) =>
			!x.IsDefault() ? new MultiTreeProcessedStemType() {
				StemBunchKey = x.StemBunchKey.ToStr(),
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To(),
			} : null;
		
		// Single-tree felled stem.
		public static object To(
			this ISingleTreeFelledStemType x) => x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISingleTreeFelledStemType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISingleTreeFelledStemType xx =>
					xx.To(),
				_ => null
			};
		/// <summary>
		/// V2p1 single-tree felled stem: there is no bunch key here, so only DBH, reference
		/// diameter and stem volume are carried over.
		/// </summary>
		public static object To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISingleTreeFelledStemType x) =>
			!x.IsDefault() ? new SingleTreeFelledStemType() {
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To(),
			} : null;
		/// <summary>
		/// V4p0 single-tree felled stem. The body matches the V2p1 overload field for field, and
		/// only the parameter type differs.
		/// </summary>
		public static object To(
			this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISingleTreeFelledStemType x) =>
			!x.IsDefault() ? new SingleTreeFelledStemType() {
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To(),
			} : null;
		
		// Single-tree processed stem.
		public static object To(
			this ISingleTreeProcessedStemType x) => x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V3p3.ISingleTreeProcessedStemType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISingleTreeProcessedStemType xx =>
					xx.To(),
				_ => null
			};
		/// <summary>
		/// V2p1 single-tree processed stem, the fullest of the four item kinds, adding stem
		/// diameters to grade and logs. The dispatcher reaches it only when the object does not
		/// implement the V3p3 interface, which it tests first.
		/// </summary>
		public static object To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISingleTreeProcessedStemType x) =>
			!x.IsDefault() ? new SingleTreeProcessedStemType() {
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To(),
				StemDiameters = x.StemDiameters.To(),
			} : null;
		/// <summary>
		/// V3p3 single-tree processed stem, mapped the same way as V2p1. For this item kind the
		/// dispatcher routes to V3p3, not to a V4p0 overload.
		/// </summary>
		public static object To(
			this EvdaNix.Schema.StanForD.StanForD2010.V3p3.ISingleTreeProcessedStemType x) =>
			!x.IsDefault() ? new SingleTreeProcessedStemType() {
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To(),
				StemDiameters = x.StemDiameters.To(),
			} : null;
		
		// Stem volume.
		public static StemVolumeType[] To(
			this IStemVolumeType[] xs) => xs.To(x => x.To());
		/// <summary>
		/// Converts one stem volume by translating its category through To and copying the numeric
		/// Value. A default entry yields null.
		/// </summary>
		public static StemVolumeType To(
			this IStemVolumeType x) =>
			!x.IsDefault() ? new StemVolumeType() {
				stemVolumeCategory = x.stemVolumeCategory.To(),
				Value = x.Value,
			} : null;
		
		// ==========
		// Assessor.
		// ==========
		
		// Calibration.
		public static CalibrationValuesType To(
			this ICalibrationValuesType x) =>
			!x.IsDefault() ? new CalibrationValuesType() {
				DiameterCalibration = x.DiameterCalibration.To(),
				LengthCalibration = x.LengthCalibration.To(),
			} : null;
			
		// Contact information.
		public static ContactInformationType To(
			this IMeasurerType x, bool required = false) =>
			!x.IsDefault() ? new ContactInformationType() {
				FirstName = x.FirstName,
				LastName = x.LastName,
				Address = x.Address.To(),
				Phone = x.Phone,
				Fax = x.Fax,
				Email = x.Email,
				BusinessName = x.BusinessName,
				BusinessID = x.BusinessID,
			} : required ? new ContactInformationType() {
				// atm. no fields are required.
			} :
			null;
		
		// Control diameter.
		public static ControlLogDiameterType To(
			this IControlLogDiameterType x) =>
			!x.IsDefault() ? new ControlLogDiameterType() {
				diameterPosition = x.diameterPosition.To(),
				controlLogDiameterCategory = x.controlLogDiameterCategory.To(),
				diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
				diameterPositionCaliper = x.diameterPositionCaliper.To(),
				Value = x.Value,
			} : null;
		/// <summary>
		/// Maps an array of control log diameters element by element through the single-diameter
		/// converter. That converter translates the position, category, measurement category and
		/// caliper position and copies Value.
		/// </summary>
		public static ControlLogDiameterType[] To(
			this IControlLogDiameterType[] xs) => xs.To(x => x.To());
		
		// Control measurement definition.
		public static ControlMeasurementDefinitionType To(
			this IControlMeasurementDefinitionType x) => x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V3p6.IControlMeasurementDefinitionType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.IControlMeasurementDefinitionType xx =>
					xx.To(),
				_ => null
			};
		/// <summary>
		/// V2p1 control measurement definition: the caliper application and ID are copied, the log
		/// measurement category is translated, and the measurer goes through its own To conversion.
		/// </summary>
		public static ControlMeasurementDefinitionType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IControlMeasurementDefinitionType x) =>
			!x.IsDefault() ? new ControlMeasurementDefinitionType() {
				Measurer = x.Measurer.To(),
				CaliperApplication = x.CaliperApplication,
				CaliperID = x.CaliperID,
				logMeasurementCategory = x.logMeasurementCategory.To(),
			} : null;
		/// <summary>
		/// V3p6 control measurement definition, mapped the same way as V2p1. The dispatcher tries
		/// V3p6 first, so an object implementing both interfaces takes this path.
		/// </summary>
		public static ControlMeasurementDefinitionType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V3p6.IControlMeasurementDefinitionType x) =>
			!x.IsDefault() ? new ControlMeasurementDefinitionType() {
				Measurer = x.Measurer.To(),
				CaliperApplication = x.CaliperApplication,
				CaliperID = x.CaliperID,
				logMeasurementCategory = x.logMeasurementCategory.To(),
			} : null;
		/// <summary>
		/// Array form, where each element passes through the V3p6/V2p1 dispatcher for control
		/// measurement definitions.
		/// </summary>
		public static ControlMeasurementDefinitionType[] To(
			this IControlMeasurementDefinitionType[] xs) => xs.To(x => x.To());
		
		// Control stem settings.
		public static ControlStemSettingsType To(
			this IControlStemSettingsType x) => x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V4p0.IControlStemSettingsType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.IControlStemSettingsType xx =>
					xx.To(),
				_ => null
			};
		
		// Control stem info.
		public static ControlStemInfoType To(
			this IControlStemInfoType x) =>
			!x.IsDefault() ? new ControlStemInfoType() {
				RandomControlStemRejectedReason = x.RandomControlStemRejectedReason.To(),
				RandomControlStemMeasurementMode = x.RandomControlStemMeasurementMode.To(),
				RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
				RandomControlStemSelection = x.RandomControlStemSelection.To(),
			} : ControlStemInfoType.GetDefault();
		/// <summary>
		/// V2p1 control stem settings: the random-selection values (frequency, minimum DBH and
		/// length, log notification, start, end and setting times) are copied directly. The
		/// frequency category, species group user ID and processing category are converted through
		/// To.
		/// </summary>
		public static ControlStemSettingsType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IControlStemSettingsType x) =>
			!x.IsDefault() ? new ControlStemSettingsType() {
				RandomFrequency = x.RandomFrequency,
				RandomFrequencyCategory = x.RandomFrequencyCategory.To(),
				RandomMINDBH = x.RandomMINDBH,
				RandomMINLength = x.RandomMINLength,
				RandomLogNotification = x.RandomLogNotification,
				RandomStartTime = x.RandomStartTime,
				RandomEndTime = x.RandomEndTime,
				RandomSettingDateTime = x.RandomSettingDateTime,
				SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
				ProcessingCategory = x.ProcessingCategory.To(),
			} : null;
		/// <summary>
		/// V4p0 control stem settings, mapped as for V2p1 except that SpeciesGroupUserID goes
		/// through the generic To called with UserIDType as an explicit type argument instead of an
		/// extension call.
		/// </summary>
		public static ControlStemSettingsType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IControlStemSettingsType x) =>
			!x.IsDefault() ? new ControlStemSettingsType() {
				RandomFrequency = x.RandomFrequency,
				RandomFrequencyCategory = x.RandomFrequencyCategory.To(),
				RandomMINDBH = x.RandomMINDBH,
				RandomMINLength = x.RandomMINLength,
				RandomLogNotification = x.RandomLogNotification,
				RandomStartTime = x.RandomStartTime,
				RandomEndTime = x.RandomEndTime,
				RandomSettingDateTime = x.RandomSettingDateTime,
				SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
				ProcessingCategory = x.ProcessingCategory.To(),
			} : null;
	
		/// <summary>
		/// Array form for control stem settings, where each element goes through the dispatcher
		/// that tests V4p0 before V2p1.
		/// </summary>
		public static ControlStemSettingsType[] To(
			this IControlStemSettingsType[] xS) => xS.To(x => x.To());
			
		// Control values.
		public static ControlValuesType To(
			this IControlValuesType x,
			IModificationDateType modificationDate = null)
			=> x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V3p6.IControlValuesType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V3p0.IControlValuesType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.IControlValuesType xx =>
					xx.To(modificationDate),
				_ => null
			};
		/// <summary>
		/// V2p1 control values: the only control-values overload that takes a modification date,
		/// which it forwards to the object definition conversion. The parameter has no default
		/// here. The version-neutral dispatcher defaults it to null and passes it only to this
		/// branch, after testing V3p6 and V3p0.
		/// </summary>
		public static ControlValuesType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IControlValuesType x,
			IModificationDateType modificationDate) =>
			!x.IsDefault() ? new ControlValuesType() {
				ProductDefinition = x.ProductDefinition.To(),
				ObjectDefinition = x.ObjectDefinition.To(modificationDate),
				ControlStemSettings = x.ControlStemSettings.To(),
				Stem = x.Stem.To(),
			} : null;
		/// <summary>
		/// V3p0 control values: the same four members as V2p1, but the object definition is
		/// converted without a date.
		/// </summary>
		public static ControlValuesType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IControlValuesType x) =>
			!x.IsDefault() ? new ControlValuesType() {
				ProductDefinition = x.ProductDefinition.To(),
				ObjectDefinition = x.ObjectDefinition.To(),
				ControlStemSettings = x.ControlStemSettings.To(),
				Stem = x.Stem.To(),
			} : null;
		/// <summary>
		/// V3p6 control values, mapped exactly as for V3p0. The dispatcher lists it first, so it
		/// wins for an object implementing several of the interfaces.
		/// </summary>
		public static ControlValuesType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V3p6.IControlValuesType x) =>
			!x.IsDefault() ? new ControlValuesType() {
				ProductDefinition = x.ProductDefinition.To(),
				ObjectDefinition = x.ObjectDefinition.To(),
				ControlStemSettings = x.ControlStemSettings.To(),
				Stem = x.Stem.To(),
			} : null;
			
		// Diameter calibration.
		public static DiameterCalibrationAdjustmentType To(
			this IDiameterCalibrationAdjustmentType x) =>
			!x.IsDefault() ? new DiameterCalibrationAdjustmentType() {
				diameterCalibrationPosition =
					x.diameterCalibrationPosition,
				Value = x.Value,
			} : null;
		/// <summary>
		/// Array of diameter adjustments, where each element becomes a
		/// DiameterCalibrationAdjustmentType with its position and Value copied without conversion.
		/// </summary>
		public static DiameterCalibrationAdjustmentType[] To(
			this IDiameterCalibrationAdjustmentType[] xs) => xs.To(x => x.To());
		/// <summary>
		/// Routes a diameter calibration to the V4p0 overload when the object implements that
		/// interface, and otherwise to V2p1. Null or any other type gives null.
		/// </summary>
		public static DiameterCalibrationType To(
			this IDiameterCalibrationType x) => x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterCalibrationType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterCalibrationType xx =>
					xx.To(),
				_ => null
			};
		/// <summary>
		/// V2p1 diameter calibration: OperatorKey, the date and the description are copied as is,
		/// while the species group user ID, the reason and the adjustment array are converted.
		/// </summary>
		public static DiameterCalibrationType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterCalibrationType x) =>
			!x.IsDefault() ? new DiameterCalibrationType() {
				SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
				OperatorKey = x.OperatorKey,
				CalibrationDate = x.CalibrationDate,
				DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
				DiameterCalibrationDescription = x.DiameterCalibrationDescription,
				DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To(),
			} : null;
		/// <summary>
		/// V4p0 diameter calibration, which differs from V2p1 only in passing OperatorKey through
		/// ToStr and converting SpeciesGroupUserID with the explicit To&lt;UserIDType&gt; call.
		/// </summary>
		public static DiameterCalibrationType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterCalibrationType x) =>
			!x.IsDefault() ? new DiameterCalibrationType() {
				SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
				OperatorKey = x.OperatorKey.ToStr(),
				CalibrationDate = x.CalibrationDate,
				DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
				DiameterCalibrationDescription = x.DiameterCalibrationDescription,
				DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To(),
			} : null;
		/// <summary>
		/// Array form, where each element passes through the V4p0/V2p1 diameter calibration
		/// dispatcher.
		/// </summary>
		public static DiameterCalibrationType[] To(
			this IDiameterCalibrationType[] xs) => xs.To(x => x.To());
		
		// HarvestingQualityControlType.
		public static HarvestingQualityControlType To(
			this IHarvestingQualityControlType x) =>
			!x.IsDefault() ? new HarvestingQualityControlType() {
				HarvestingQualityControlHeader = x.HarvestingQualityControlHeader.To(),
				Machine = x.Machine.To(x.HarvestingQualityControlHeader?.ModificationDate),
				Extension = x.Extension.To(),
			} : null;
		
		// Length calibration.
		public static LengthCalibrationAdjustmentButtLogType To(
			this ILengthCalibrationAdjustmentButtLogType x) =>
			!x.IsDefault() ? new LengthCalibrationAdjustmentButtLogType() {
				lengthCalibrationPosition =
					x.lengthCalibrationPosition,
				Value = x.Value,
			} : null;
		/// <summary>
		/// Array of butt-log length adjustments, where each element's position and Value are copied
		/// without conversion.
		/// </summary>
		public static LengthCalibrationAdjustmentButtLogType[] To(
			this ILengthCalibrationAdjustmentButtLogType[] xs) => xs.To(x => x.To());
		/// <summary>
		/// Converts one general length adjustment. It has the same shape as the butt-log adjustment
		/// but produces a distinct class, so the two arrays on a length calibration remain separate
		/// types.
		/// </summary>
		public static LengthCalibrationAdjustmentType To(
			this ILengthCalibrationAdjustmentType x) =>
			!x.IsDefault() ? new LengthCalibrationAdjustmentType() {
				lengthCalibrationPosition =
					x.lengthCalibrationPosition,
				Value = x.Value,
			} : null;
		/// <summary>
		/// Array form of the general length adjustments, converted element by element.
		/// </summary>
		public static LengthCalibrationAdjustmentType[] To(
			this ILengthCalibrationAdjustmentType[] xs) => xs.To(x => x.To());
		/// <summary>
		/// Length calibration dispatcher that tests V4p0 before V2p1. Unmatched or null input gives
		/// null.
		/// </summary>
		public static LengthCalibrationType To(
			this ILengthCalibrationType x) => x switch {
				EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILengthCalibrationType xx =>
					xx.To(),
				EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILengthCalibrationType xx =>
					xx.To(),
				_ => null
			};
		/// <summary>
		/// V2p1 length calibration: like diameter calibration, but with two adjustment arrays,
		/// general and butt-log, each converted element by element. OperatorKey is copied
		/// unchanged.
		/// </summary>
		public static LengthCalibrationType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILengthCalibrationType x) =>
			!x.IsDefault() ? new LengthCalibrationType() {
				SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
				OperatorKey = x.OperatorKey,
				CalibrationDate = x.CalibrationDate,
				LengthCalibrationReason = x.LengthCalibrationReason.To(),
				LengthCalibrationDescription = x.LengthCalibrationDescription,
				LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To(),
				LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To(),
			} : null;
		/// <summary>
		/// V4p0 length calibration: OperatorKey goes through ToStr and SpeciesGroupUserID through
		/// To&lt;UserIDType&gt;, and the rest maps as for V2p1.
		/// </summary>
		public static LengthCalibrationType To(
			this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILengthCalibrationType x) =>
			!x.IsDefault() ? new LengthCalibrationType() {
				SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
				OperatorKey = x.OperatorKey.ToStr(),
				CalibrationDate = x.CalibrationDate,
				LengthCalibrationReason = x.LengthCalibrationReason.To(),
				LengthCalibrationDescription = x.LengthCalibrationDescription,
				LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To(),
				LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To(),
			} : null;
		/// <summary>
		/// Array form of length calibration, where each element goes through the V4p0/V2p1
		/// dispatcher.
		/// </summary>
		public static LengthCalibrationType[] To(
			this ILengthCalibrationType[] xs) => xs.To(x => x.To());
}
}
