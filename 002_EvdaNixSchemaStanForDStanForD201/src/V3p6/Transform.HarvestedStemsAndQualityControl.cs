/*
 * Converts StanForD 2010 harvested-stem, product-definition and control-measurement objects from
 * several schema versions (V2p1, V3p0, V3p2, V3p3, V4p0) into the V3p6 classes, as extension
 * methods named To. Each overload taking a version-neutral interface is a dispatcher: it tests the
 * input against version-specific interfaces in a fixed order and calls the first match, returning
 * null when none match. Each version-specific overload returns null when
 * StanForD2010.Transform.IsDefault reports the input as default. Otherwise it builds a new V3p6
 * object, copying scalars and calling To on nested members, so conversion recurses down the tree.
 * Array overloads pass each element through the matching single-item To via a shared selector
 * helper.
 */
using System.Linq;

using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
	public static partial class Transform
	{

		/// <summary>
		/// Only a V4p0 product definition is handled here, and the result is typed object.
		/// ProductUserID is converted with the explicit To&lt;UserIDType&gt;() overload.
		/// SpeciesGroupKey goes through ToStr, while the other nested members recurse through their
		/// own To overloads.
		/// </summary>
		public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
			=> !StanForD2010.Transform.IsDefault( x )
				? new ClassifiedProductDefinitionMachineHarvestedProductionType()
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
					ProductInfo = x.ProductInfo.To(),
					ProductVersion = x.ProductVersion.To(),
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductDescription = x.ProductDescription,
					ProductClass = x.ProductClass
				}
				: null ;

		/// <summary>
		/// V4p0 is tested before V2p1, so an input implementing both interfaces is converted by the
		/// V4p0 overload.
		/// </summary>
		public static StemDiametersType To(this IStemDiametersType x)
			=> x is V4p0.IStemDiametersType x_ ? x_.To()
			 : x is V2p1.IStemDiametersType x___ ? x___.To()
			 : null ;

		/// <summary>
		/// V2p1 stores diameters in DiameterValue. It is converted with a typed null measurement
		/// category; the typed default chooses the To overload that takes that parameter while
		/// supplying no category.
		/// </summary>
		public static StemDiametersType To(this V2p1.IStemDiametersType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new StemDiametersType()
				{
					DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
					DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
					DiameterValue = x.DiameterValue.To( default(IDiameterMeasurementCategoryType?) ),
				}
				: null ;

		/// <summary>
		/// V4p0 carries its diameters in DiameterVector, which is converted into the same
		/// DiameterValue target that the V2p1 path fills.
		/// </summary>
		public static StemDiametersType To(this V4p0.IStemDiametersType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new StemDiametersType()
				{
					DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
					DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
					DiameterValue = x.DiameterVector.To(),
				}
				: null ;

		/// <summary>
		/// The tests run from V4p0 down to V2p1 and the first match wins. Reordering them would
		/// change which overload converts an object that implements more than one version
		/// interface.
		/// </summary>
		public static StemHarvestedProductionType To(this IStemHarvestedProductionType x)
			=> x is V4p0.IStemHarvestedProductionType x_ ? x_.To()
			 : x is V3p2.IStemHarvestedProductionType x__ ? x__.To()
			 : x is V3p0.IStemHarvestedProductionType x___ ? x___.To()
			 : x is V2p1.IStemHarvestedProductionType x____ ? x____.To()
			 : null ;

		/// <summary>
		/// V2p1 has no StemCode, StumpTreatment or BoomPositioning, so those members are left as
		/// the new object initialises them.
		/// </summary>
		public static StemHarvestedProductionType To(this V2p1.IStemHarvestedProductionType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new StemHarvestedProductionType()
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
				}
				: null ;

		/// <summary>
		/// This matches the V2p1 mapping plus StemCode and the StumpTreatment pair. BoomPositioning
		/// is still left unset.
		/// </summary>
		public static StemHarvestedProductionType To(this V3p0.IStemHarvestedProductionType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new StemHarvestedProductionType()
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
				}
				: null ;

		/// <summary>
		/// V3p2 is the first version here that supplies BoomPositioning, so every member the V4p0
		/// path fills is copied.
		/// </summary>
		public static StemHarvestedProductionType To(this V3p2.IStemHarvestedProductionType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new StemHarvestedProductionType()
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
					BoomPositioning = x.BoomPositioning.To(),
				}
				: null ;

		/// <summary>
		/// V4p0 keys are passed through ToStr. SubObjectKey is read only when SubObjectKeySpecified
		/// is true and is null otherwise. StemCode is reduced to a single value by the First
		/// helper, whose selector reads Value with ?. so a null element does not throw.
		/// </summary>
		public static StemHarvestedProductionType To(this V4p0.IStemHarvestedProductionType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new StemHarvestedProductionType()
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
					StemCode = x.StemCode.First( y => y?.Value ),
					StumpTreatment = x.StumpTreatment,
					StumpTreatmentSpecified = x.StumpTreatmentSpecified,
					BoomPositioning = x.BoomPositioning.To(),
				}
				: null ;

		/// <summary>
		/// Each element goes through the dispatcher above, so an element of an unrecognised version
		/// becomes null in the result.
		/// </summary>
		public static StemHarvestedProductionType[] To(this IStemHarvestedProductionType[] xs)
			=> xs.To( x => x.To() );


		/// <summary>
		/// Item holds one of four stem shapes. The result is typed object so that any of the four
		/// V3p6 classes can be returned; an unmatched shape gives null.
		/// </summary>
		public static object To(this IStemHarvestedProductionTypeItem x)
			=> x is IMultiTreeFelledStemType x_ ? x_.To()
			 : x is IMultiTreeProcessedStemType x__ ? x__.To()
			 : x is ISingleTreeFelledStemType x___ ? x___.To()
			 : x is ISingleTreeProcessedStemType x____ ? x____.To()
			 : null ;

		/// <summary>
		/// V4p0 is tested before V2p1; the first match wins.
		/// </summary>
		public static object To(this IMultiTreeFelledStemType x)
			=> x is V4p0.IMultiTreeFelledStemType x_ ? x_.To()
			 : x is V2p1.IMultiTreeFelledStemType x__ ? x__.To()
			 : null ;

		/// <summary>
		/// The V2p1 StemBunchKey is copied as-is, while the V4p0 overload below passes it through
		/// ToStr.
		/// </summary>
		public static object To(this V2p1.IMultiTreeFelledStemType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new MultiTreeFelledStemType()
				{
					StemBunchKey = x.StemBunchKey,
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemVolume = x.StemVolume.To(),
				}
				: null ;

		/// <summary>
		/// This is identical to the V2p1 mapping except that StemBunchKey goes through ToStr.
		/// </summary>
		public static object To(this V4p0.IMultiTreeFelledStemType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new MultiTreeFelledStemType()
				{
					StemBunchKey = x.StemBunchKey.ToStr(),
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemVolume = x.StemVolume.To(),
				}
				: null ;

		/// <summary>
		/// Same dispatch order as the felled multi-tree case: V4p0 first, then V2p1.
		/// </summary>
		public static object To(this IMultiTreeProcessedStemType x)
			=> x is V4p0.IMultiTreeProcessedStemType x_ ? x_.To()
			 : x is V2p1.IMultiTreeProcessedStemType x__ ? x__.To()
			 : null ;

		/// <summary>
		/// StemGrade and Log are converted by their own To overloads; Log keeps whatever shape that
		/// overload returns.
		/// </summary>
		public static object To(this V2p1.IMultiTreeProcessedStemType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new MultiTreeProcessedStemType()
				{
					StemBunchKey = x.StemBunchKey,
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemGrade = x.StemGrade.To(),
					Log = x.Log.To(),
				}
				: null ;

		/// <summary>
		/// This differs from the V2p1 overload only in passing StemBunchKey through ToStr.
		/// </summary>
		public static object To(this V4p0.IMultiTreeProcessedStemType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new MultiTreeProcessedStemType()
				{
					StemBunchKey = x.StemBunchKey.ToStr(),
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemGrade = x.StemGrade.To(),
					Log = x.Log.To(),
				}
				: null ;

		/// <summary>
		/// The single-tree shapes have no StemBunchKey, so the two version overloads it dispatches
		/// to map the same three members.
		/// </summary>
		public static object To(this ISingleTreeFelledStemType x)
			=> x is V4p0.ISingleTreeFelledStemType x_ ? x_.To()
			 : x is V2p1.ISingleTreeFelledStemType x__ ? x__.To()
			 : null ;

		/// <summary>
		/// DBH is copied unchanged; ReferenceDiameter and StemVolume recurse.
		/// </summary>
		public static object To(this V2p1.ISingleTreeFelledStemType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new SingleTreeFelledStemType()
				{
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemVolume = x.StemVolume.To(),
				}
				: null ;

		/// <summary>
		/// The body matches the V2p1 overload, but it binds to the V4p0 interface members.
		/// </summary>
		public static object To(this V4p0.ISingleTreeFelledStemType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new SingleTreeFelledStemType()
				{
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemVolume = x.StemVolume.To(),
				}
				: null ;

		/// <summary>
		/// Unlike the other stem dispatchers, this one tests V3p3 rather than V4p0 before falling
		/// back to V2p1.
		/// </summary>
		public static object To(this ISingleTreeProcessedStemType x)
			=> x is V3p3.ISingleTreeProcessedStemType x_ ? x_.To()
			 : x is V2p1.ISingleTreeProcessedStemType x__ ? x__.To()
			 : null ;

		/// <summary>
		/// StemDiameters is converted through the StemDiametersType dispatcher near the top of this
		/// class.
		/// </summary>
		public static object To(this V2p1.ISingleTreeProcessedStemType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new SingleTreeProcessedStemType()
				{
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemGrade = x.StemGrade.To(),
					Log = x.Log.To(),
					StemDiameters = x.StemDiameters.To(),
				}
				: null ;

		/// <summary>
		/// The body is the same as the V2p1 overload, read through the V3p3 interface.
		/// </summary>
		public static object To(this V3p3.ISingleTreeProcessedStemType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new SingleTreeProcessedStemType()
				{
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemGrade = x.StemGrade.To(),
					Log = x.Log.To(),
					StemDiameters = x.StemDiameters.To(),
				}
				: null ;

		/// <summary>
		/// Each volume becomes a StemVolumeType, or null where IsDefault reports the element as
		/// default.
		/// </summary>
		public static StemVolumeType[] To(this IStemVolumeType[] xs)
			=> xs.To( x => x.To() );

		/// <summary>
		/// The lower-case stemVolumeCategory member is converted by its own To; Value is copied
		/// unchanged.
		/// </summary>
		public static StemVolumeType To(this IStemVolumeType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new StemVolumeType()
				{
					stemVolumeCategory = x.stemVolumeCategory.To(),
					Value = x.Value,
				}
				: null ;

		/// <summary>
		/// Both calibrations recurse, and either can be null in the result if its source is
		/// default.
		/// </summary>
		public static CalibrationValuesType To(this ICalibrationValuesType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new CalibrationValuesType()
				{
					DiameterCalibration = x.DiameterCalibration.To(),
					LengthCalibration = x.LengthCalibration.To(),
				}
				: null ;

		/// <summary>
		/// Copies measurer contact details into a ContactInformationType. For a default input,
		/// required chooses between an empty new object (true) and null (false, the default).
		/// </summary>
		public static ContactInformationType To(this IMeasurerType x, bool required = false)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ContactInformationType()
				{
					FirstName = x.FirstName,
					LastName = x.LastName,
					Address = x.Address.To(),
					Phone = x.Phone,
					Fax = x.Fax,
					Email = x.Email,
					BusinessName = x.BusinessName,
					BusinessID = x.BusinessID,
				}
				: required ? new ContactInformationType() : null ;

		/// <summary>
		/// Each of the four category or position members is converted by its own To, and the
		/// numeric Value is copied unchanged.
		/// </summary>
		public static ControlLogDiameterType To(this IControlLogDiameterType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ControlLogDiameterType()
				{
					diameterPosition = x.diameterPosition.To(),
					controlLogDiameterCategory = x.controlLogDiameterCategory.To(),
					diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
					diameterPositionCaliper = x.diameterPositionCaliper.To(),
					Value = x.Value,
				}
				: null ;

		/// <summary>
		/// Each element is converted by the single-item overload above.
		/// </summary>
		public static ControlLogDiameterType[] To(this IControlLogDiameterType[] xs)
			=> xs.To( x => x.To() );

		/// <summary>
		/// The unqualified interface is tested before the V2p1 one. The parameter's
		/// StanForD2010-qualified type is what lets this dispatcher accept either.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this StanForD2010.IControlMeasurementDefinitionType x)
			=> x is IControlMeasurementDefinitionType x_ ? x_.To()
			 : x is V2p1.IControlMeasurementDefinitionType x__ ? x__.To()
			 : null ;

		/// <summary>
		/// The V2p1 Measurer goes through ToMeasurerType, whereas the other overload below uses To.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this V2p1.IControlMeasurementDefinitionType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ControlMeasurementDefinitionType()
				{
					Measurer = x.Measurer.ToMeasurerType(),
					CaliperApplication = x.CaliperApplication,
					CaliperID = x.CaliperID,
					logMeasurementCategory = x.logMeasurementCategory.To(),
				}
				: null ;

		/// <summary>
		/// Measurer here goes through the IMeasurerType overload with required left false, so a
		/// default measurer becomes null.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this IControlMeasurementDefinitionType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ControlMeasurementDefinitionType()
				{
					Measurer = x.Measurer.To(),
					CaliperApplication = x.CaliperApplication,
					CaliperID = x.CaliperID,
					logMeasurementCategory = x.logMeasurementCategory.To(),
				}
				: null ;

		/// <summary>
		/// Each element runs through the dispatcher, so the version is decided per element.
		/// </summary>
		public static ControlMeasurementDefinitionType[] To(this StanForD2010.IControlMeasurementDefinitionType[] xs)
			=> xs.To( x => x.To() );


		/// <summary>
		/// V4p0 is tested first, then V2p1; other versions give null.
		/// </summary>
		public static ControlStemSettingsType To(this IControlStemSettingsType x)
			=> x is V4p0.IControlStemSettingsType x_ ? x_.To()
			 : x is V2p1.IControlStemSettingsType x__ ? x__.To()
			 : null ;

		/// <summary>
		/// Unlike the other converters, a default input does not give null. The result is what
		/// ControlStemInfoType.GetDefault returns.
		/// </summary>
		public static ControlStemInfoType To(this IControlStemInfoType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ControlStemInfoType()
				{
					RandomControlStemRejectedReason = x.RandomControlStemRejectedReason.To(),
					RandomControlStemMeasurementMode = x.RandomControlStemMeasurementMode.To(),
					RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
					RandomControlStemSelection = x.RandomControlStemSelection.To(),
				}
				: ControlStemInfoType.GetDefault() ;

		/// <summary>
		/// The V2p1 SpeciesGroupUserID uses the plain To overload, while V4p0 uses
		/// To&lt;UserIDType&gt;().
		/// </summary>
		public static ControlStemSettingsType To(this V2p1.IControlStemSettingsType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ControlStemSettingsType()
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
					ProcessingCategory = x.ProcessingCategory.To(),
				}
				: null ;

		/// <summary>
		/// This mirrors the V2p1 mapping; only the SpeciesGroupUserID conversion differs.
		/// </summary>
		public static ControlStemSettingsType To(this V4p0.IControlStemSettingsType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ControlStemSettingsType()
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
				}
				: null ;

		/// <summary>
		/// Each element is converted through the version dispatcher.
		/// </summary>
		public static ControlStemSettingsType[] To(this IControlStemSettingsType[] xS)
			=> xS.To( x => x.To() );


		/// <summary>
		/// modificationDate is forwarded only on the V2p1 branch. The other two branches ignore it,
		/// so passing one has no effect for those versions.
		/// </summary>
		public static ControlValuesType To(this StanForD2010.IControlValuesType x, IModificationDateType modificationDate = null)
			=> x is IControlValuesType x_ ? x_.To()
			 : x is V3p0.IControlValuesType x__ ? x__.To()
			 : x is V2p1.IControlValuesType x___ ? x___.To( modificationDate )
			 : null ;

		/// <summary>
		/// The supplied modificationDate is handed to the ObjectDefinition conversion; the other
		/// three members convert without it.
		/// </summary>
		public static ControlValuesType To(this V2p1.IControlValuesType x, IModificationDateType modificationDate)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ControlValuesType()
				{
					ProductDefinition = x.ProductDefinition.To(),
					ObjectDefinition = x.ObjectDefinition.To( modificationDate ),
					ControlStemSettings = x.ControlStemSettings.To(),
					Stem = x.Stem.To(),
				}
				: null ;

		/// <summary>
		/// V3p0 has no external modification date, so a typed null is passed. The type selects the
		/// ObjectDefinition overload that takes an IModificationDateType.
		/// </summary>
		public static ControlValuesType To(this V3p0.IControlValuesType x)
			=> !StanForD2010.Transform.IsDefault(x)
				? new ControlValuesType()
				{
					ProductDefinition = x.ProductDefinition.To(),
					ObjectDefinition = x.ObjectDefinition.To( default(IModificationDateType) ),
					ControlStemSettings = x.ControlStemSettings.To(),
					Stem = x.Stem.To(),
				}
				: null ;
	}
}
