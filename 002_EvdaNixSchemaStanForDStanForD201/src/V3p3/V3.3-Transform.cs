/*
 * Converts StanForD2010 harvested-production schema objects from versions V2p1, V3p0, V3p1, V3p2
 * and V4p0 into the V3p3 classes. Dispatch methods take a version-neutral interface, switch on the
 * runtime type and forward to a version-specific overload. Each version-specific overload builds a
 * new V3p3 object field by field, converts nested values through further To calls, and returns
 * null when IsDefault reports the input as default. Array overloads pass each element through the
 * matching single-item To via the shared xs.To(selector) helper. Most differences between the
 * overloads are which fields a source version carries, and V4p0 keys passing through ToStr.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
	public static partial class Transform
	{
		/// <summary>
		/// Passes the same modificationDate to every element's To(modificationDate) call, so all
		/// converted productions share one date argument.
		/// </summary>
		public static MachineHarvestedProductionType[] To(this StanForD2010.IMachineHarvestedProductionType[] xs, IModificationDateType modificationDate)
			=> xs.To(x => x.To(modificationDate));

		public static ProductDefinitionMachineHarvestedProductionType To(this IProductDefinitionMachineHarvestedProductionType x)
		{
			// Cases are tested top to bottom, and the first matching interface wins, so V4p0 is
			// checked before V2p1. Input matching neither, including null, yields null.
			switch (x)
			{
				case V4p0.IProductDefinitionMachineHarvestedProductionType y: return y.To();
				case V2p1.IProductDefinitionMachineHarvestedProductionType y: return y.To();
				default: return null;
			}
		}

		/// <summary>
		/// ProductKey is assigned without conversion here, unlike the V4p0 overload, which runs it
		/// through ToStr. Item goes through the item dispatcher below, which picks the classified
		/// or unclassified mapping.
		/// </summary>
		public static ProductDefinitionMachineHarvestedProductionType To(this V2p1.IProductDefinitionMachineHarvestedProductionType x)
			=> !x.IsDefault()
			? new ProductDefinitionMachineHarvestedProductionType { ProductKey = x.ProductKey, Item = x.Item.To() }
			: null;

		/// <remarks>
		///     Input f changes on 4.0 where ProductKey from integer to string
		/// </remarks>
		public static ProductDefinitionMachineHarvestedProductionType To(this V4p0.IProductDefinitionMachineHarvestedProductionType x)
			=> !x.IsDefault()
			? new ProductDefinitionMachineHarvestedProductionType { ProductKey = x.ProductKey.ToStr(), Item = x.Item.To() }
			: null;

		/// <summary>
		/// Each element is converted by the dispatching To above, so an element of an unrecognised
		/// version comes back as null rather than being rejected.
		/// </summary>
		public static ProductDefinitionMachineHarvestedProductionType[] To(this IProductDefinitionMachineHarvestedProductionType[] xs)
			=> xs.To(x => x.To());

		/// <summary>
		/// Returns object because the result can be either a classified or an unclassified product
		/// definition, depending on which interface the input matches. Input matching neither
		/// returns null.
		/// </summary>
		public static object To(this IProductDefinitionMachineHarvestedProductionItemType x)
		{
			switch (x)
			{
				case IClassifiedProductDefinitionMachineHarvestedProductionType y: return y.To();
				case IUnclassifiedProductDefinitionMachineType y: return y.To();
				default: return null;
			}
		}

		/// <remarks>
		///     Input f changes on 3.1 where attribute ProductClass is added
		/// </remarks>
		public static object To(this IClassifiedProductDefinitionMachineHarvestedProductionType x)
		{
			// Versions are tried newest first: V4p0, V3p1, V3p0, then V2p1. If an input
			// implemented more than one of these interfaces, this order would decide which field
			// set is copied. A V3p2 or unknown implementation gets null.
			switch (x)
			{
				case V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType y: return y.To();
				case V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType y: return y.To();
				case V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType y: return y.To();
				case V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType y: return y.To();
				default: return null;
			}
		}

		/// <summary>
		/// V2p1 mapping. ProductInfo and ProductVersion use the generic To&lt;InfoType&gt; and
		/// To&lt;VersionType&gt; forms, whereas the V3p0 and later overloads call the non-generic
		/// To. ProductDescription and ProductClass are not set, so the V3p3 object keeps its
		/// defaults for them. ProductBuyer and ProductUserID are converted with an explicit false
		/// argument, as in the V3p0 and V3p1 overloads.
		/// </summary>
		public static object To(this V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
			=> !x.IsDefault()
				?
			new ClassifiedProductDefinitionMachineHarvestedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductBuyer = x.ProductBuyer.To(false),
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
				ProductUserID = x.ProductUserID.To(false),
				SpeciesGroupKey = x.SpeciesGroupKey,
				ProductInfo = x.ProductInfo.To<InfoType>(),
				ProductVersion = x.ProductVersion.To<VersionType>(),
				ProductPresentationOrder = x.ProductPresentationOrder,
			}
				: null
				;

		/// <summary>
		/// Same field set as the V2p1 overload, plus ProductDescription copied directly.
		/// ProductInfo and ProductVersion use the non-generic To. ProductClass is still not
		/// assigned here.
		/// </summary>
		public static object To(this V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
			=> !x.IsDefault()
				?
			new ClassifiedProductDefinitionMachineHarvestedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductBuyer = x.ProductBuyer.To(false),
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
				ProductUserID = x.ProductUserID.To(false),
				SpeciesGroupKey = x.SpeciesGroupKey,
				ProductInfo = x.ProductInfo.To(),
				ProductVersion = x.ProductVersion.To(),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
			}
				: null
				;

		/// <summary>
		/// Adds ProductClass on top of the V3p0 field set; every other assignment is identical to
		/// the V3p0 overload. Keep these two in step when a shared field's conversion changes.
		/// </summary>
		public static object To(this V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
			=> !x.IsDefault()
				?
			new ClassifiedProductDefinitionMachineHarvestedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductBuyer = x.ProductBuyer.To(false),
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
				ProductUserID = x.ProductUserID.To(false),
				SpeciesGroupKey = x.SpeciesGroupKey,
				ProductInfo = x.ProductInfo.To(),
				ProductVersion = x.ProductVersion.To(),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
				ProductClass = x.ProductClass
			}
				: null
				;

		/// <remarks>
		///     Input f changes on 4.0 where element names of subelements change
		/// </remarks>
		public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
			=> !x.IsDefault()
				?
			new ClassifiedProductDefinitionMachineHarvestedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductBuyer = x.ProductBuyer.To(false),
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
				: null
				;

		/// <summary>
		/// Chooses between the two stem-diameter mappings, with V4p0 first. Any other
		/// implementation, or null, produces null instead of an exception.
		/// </summary>
		public static StemDiametersType To(this IStemDiametersType x)
		{
			switch (x)
			{
				case V4p0.IStemDiametersType y: return y.To();
				case V2p1.IStemDiametersType y: return y.To();
				default: return null;
			}
		}

		/// <summary>
		/// Copies the start and end heights directly. Converts the single DiameterValue with To,
		/// whereas the V4p0 overload fills the same output field from DiameterVector.
		/// </summary>
		public static StemDiametersType To(this V2p1.IStemDiametersType x)
			=> !x.IsDefault()
			? new StemDiametersType
			{
				DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
				DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
				DiameterValue = x.DiameterValue.To()
			}
			: null
			;

		/// <remarks>
		///     Input f changes on 4.0 where one instance StemDiameterType/DiameterValue is added,
		///     and output is required to be list [out].Length == 1; the change is admissible
		///     because the difference in minOccurs between the two versions 
		///     (0 for DiameterVector as opposed to 1 for DiameterValue)
		/// </remarks>
		public static StemDiametersType To(this V4p0.IStemDiametersType x)
			=> !x.IsDefault()
			? new StemDiametersType
			{
				DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
				DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
				DiameterValue = x.DiameterVector.To()
			}
			: null
			;

		/// <summary>
		/// Stem dispatch is tried in order V4p0, V3p2, V3p0, V2p1. An input implementing none of
		/// these interfaces yields null, and the array overload below then stores null at that
		/// position.
		/// </summary>
		public static StemHarvestedProductionType To(this IStemHarvestedProductionType x)
		{
			switch (x)
			{
				case V4p0.IStemHarvestedProductionType y: return y.To();
				case V3p2.IStemHarvestedProductionType y: return y.To();
				case V3p0.IStemHarvestedProductionType y: return y.To();
				case V2p1.IStemHarvestedProductionType y: return y.To();
				default: return null;
			}
		}

		/// <summary>
		/// V2p1 stem mapping. Keys are assigned unconverted. StemCode, StumpTreatment and
		/// BoomPositioning are left at their defaults, because this source version supplies none of
		/// them. Item is routed through the stem-item dispatcher to one of four felled or processed
		/// shapes.
		/// </summary>
		public static StemHarvestedProductionType To(this V2p1.IStemHarvestedProductionType x)
			=> !x.IsDefault()
			? new StemHarvestedProductionType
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
			}
			: null
			;

		/// <summary>
		/// Extends the V2p1 field set with StemCode, converted through To, and StumpTreatment.
		/// StumpTreatmentSpecified is copied with it so that the presence flag matches the value.
		/// BoomPositioning remains unset.
		/// </summary>
		public static StemHarvestedProductionType To(this V3p0.IStemHarvestedProductionType x)
			=> !x.IsDefault()
			? new StemHarvestedProductionType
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
			: null
			;

		/// <summary>
		/// Same as the V3p0 overload, plus BoomPositioning converted through To. The key fields are
		/// still copied without ToStr, unlike the V4p0 overload.
		/// </summary>
		public static StemHarvestedProductionType To(this V3p2.IStemHarvestedProductionType x)
			=> !x.IsDefault()
			? new StemHarvestedProductionType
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
			: null
			;

		/// <remarks>
		///     Input f changes on 4.0 where string-based ID types are
		///     used instead of integer-based, and three new ID elements are directly on
		///     StemHarvestedProductionType for 1.0 but on child StemGradeHarvestedProductionType
		///     for 4.0
		/// </remarks>
		public static StemHarvestedProductionType To(this V4p0.IStemHarvestedProductionType x)
			=>
			!x.IsDefault()
			? new StemHarvestedProductionType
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
			: null
			;

		/// <summary>
		/// Converts each element through the stem dispatcher above. An element whose version is not
		/// recognised becomes null in the result array.
		/// </summary>
		public static StemHarvestedProductionType[] To(this IStemHarvestedProductionType[] xs)
			=> xs.To(x => x.To());

		/// <summary>
		/// Returns object because a stem's Item can be any of four shapes: multi-tree felled,
		/// multi-tree processed, single-tree felled or single-tree processed. The last case is
		/// written with the StanForD2010 qualifier and routes to the dispatcher at the end of the
		/// class. Unmatched input returns null.
		/// </summary>
		public static object To(this IStemHarvestedProductionTypeItem x)
		{
			switch (x)
			{
				case IMultiTreeFelledStemType y: return y.To();
				case IMultiTreeProcessedStemType y: return y.To();
				case ISingleTreeFelledStemType y: return y.To();
				case StanForD2010.ISingleTreeProcessedStemType y: return y.To();
				default: return null;
			}
		}

		/// <summary>
		/// Forwards multi-tree felled stems to the V4p0 or V2p1 mapping, tried in that order.
		/// Anything else returns null.
		/// </summary>
		public static object To(this IMultiTreeFelledStemType x)
		{
			switch (x)
			{
				case V4p0.IMultiTreeFelledStemType y: return y.To();
				case V2p1.IMultiTreeFelledStemType y: return y.To();
				default: return null;
			}
		}

		/// <summary>
		/// StemBunchKey is copied as is. ReferenceDiameter and StemVolume are converted through
		/// their own To overloads, and DBH is copied directly.
		/// </summary>
		public static object To(this V2p1.IMultiTreeFelledStemType x)
			=> !x.IsDefault()
			? new MultiTreeFelledStemType
			{
				StemBunchKey = x.StemBunchKey,
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To()
			}
			: null
			;

		/// <remarks>
		///     Input f changes on 4.0 where StemBunchKey is changed from integer to string
		/// </remarks>
		public static object To(this V4p0.IMultiTreeFelledStemType x)
			=> !x.IsDefault()
			? new MultiTreeFelledStemType
			{
				StemBunchKey = x.StemBunchKey.ToStr(),
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To()
			}
			: null
			;

		/// <summary>
		/// Same dispatch pattern as for felled stems: V4p0 first, then V2p1, with null for anything
		/// else.
		/// </summary>
		public static object To(this IMultiTreeProcessedStemType x)
		{
			switch (x)
			{
				case V4p0.IMultiTreeProcessedStemType y: return y.To();
				case V2p1.IMultiTreeProcessedStemType y: return y.To();
				default: return null;
			}
		}

		/// <summary>
		/// Adds StemGrade and Log, both converted through their own To overloads, to the bunch key,
		/// DBH and reference diameter that the felled variant also carries.
		/// </summary>
		public static object To(this V2p1.IMultiTreeProcessedStemType x)
			=> !x.IsDefault()
			? new MultiTreeProcessedStemType
			{
				StemBunchKey = x.StemBunchKey,
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To()
			}
			: null
			;

		/// <summary>
		/// Same as the V2p1 processed overload, except that StemBunchKey passes through ToStr, so
		/// the output key is a string.
		/// </summary>
		public static object To(this V4p0.IMultiTreeProcessedStemType x)
			=> !x.IsDefault()
			? new MultiTreeProcessedStemType
			{
				StemBunchKey = x.StemBunchKey.ToStr(),
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemGrade = x.StemGrade.To(),
				Log = x.Log.To()
			}
			: null
			;

		/// <summary>
		/// Single-tree felled dispatch, V4p0 first. Null or any other implementation returns null.
		/// </summary>
		public static object To(this ISingleTreeFelledStemType x)
		{
			switch (x)
			{
				case V4p0.ISingleTreeFelledStemType y: return y.To();
				case V2p1.ISingleTreeFelledStemType y: return y.To();
				default: return null;
			}
		}

		/// <summary>
		/// Single-tree stems carry no bunch key, so only DBH, ReferenceDiameter and StemVolume are
		/// mapped.
		/// </summary>
		public static object To(this V2p1.ISingleTreeFelledStemType x)
			=> !x.IsDefault()
			? new SingleTreeFelledStemType
			{
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To()
			}
			: null
			;

		/// <summary>
		/// The body matches the V2p1 overload line for line. No ToStr conversion is needed here,
		/// since no key field is mapped.
		/// </summary>
		public static object To(this V4p0.ISingleTreeFelledStemType x)
			=> !x.IsDefault()
			? new SingleTreeFelledStemType
			{
				DBH = x.DBH,
				ReferenceDiameter = x.ReferenceDiameter.To(),
				StemVolume = x.StemVolume.To()
			}
			: null
			;

		/// <summary>
		/// Cases are tested in order. The unqualified interface name in the first case is resolved
		/// from the V3p3 namespace outward and is checked before the V2p1 one. Input matching
		/// neither returns null.
		/// </summary>
		public static object To(this StanForD2010.ISingleTreeProcessedStemType x)
		{
			switch (x)
			{
				case ISingleTreeProcessedStemType y: return y.To();
				case V2p1.ISingleTreeProcessedStemType y: return y.To();
				default: return null;
			}
		}
	}
}
