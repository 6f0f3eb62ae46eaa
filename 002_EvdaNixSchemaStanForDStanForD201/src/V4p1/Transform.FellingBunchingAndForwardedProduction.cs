/*
 * Converts older StanForD2010 schema objects (V2p1, V3p0, V3p1, V3p5 and V4p0) into V4p1 types for
 * felling/bunching instructions, forwarded production, delivery definitions, forwarding status,
 * track coordinates and load green mass. Each single-object converter returns null when its input
 * reports IsDefault(); otherwise it builds a new V4p1 object, copying plain fields and sending
 * nested members through further To() overloads. Dispatchers that take a V4p1 interface use a type
 * switch to pick the matching older-version overload. Array overloads hand each element to the
 * shared StanForD2010.Transform.To helper with a per-element lambda. Enum converters map value by
 * value and throw NotSupportedException for any value they do not list.
 */
using System;
using System.Diagnostics.Contracts;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		/// <summary>
		/// Generic over T, constrained to TrackCoordinatesType with new(), so the caller chooses
		/// which concrete coordinate type to build; the target-typed new() creates a T. Latitude
		/// and Longitude go through the static Transform.To call. receiverPosition, Extension and
		/// qualityIndicatorGNSS are converted by their own To() overloads. Every other field,
		/// including each *Specified flag, is copied unchanged so that the presence markers stay
		/// paired with their values.
		/// </summary>
		public static T To<T>(this V4p0.ITrackCoordinatesType x)
			where T : TrackCoordinatesType, new()
			=> x.IsDefault() ? null : new()
			{
				ObjectKey                        = x.ObjectKey                   ,
				SubObjectKey                     = x.SubObjectKey                ,
				TrackingKey                      = x.TrackingKey                 ,
				Latitude                         = Transform.To(x.Latitude)      ,
				Longitude                        = Transform.To(x.Longitude)     ,
				Altitude                         = x.Altitude                    ,
				CoordinateDate                   = x.CoordinateDate              ,
				CoordinateDateSpecified          = x.CoordinateDateSpecified     ,
				receiverPosition                 = x.receiverPosition.To()       ,
				Extension                        = x.Extension.To()              ,
				ObjectKeySpecified               = x.ObjectKeySpecified          ,
				SubObjectKeySpecified            = x.SubObjectKeySpecified       ,
				CableTractionAssist              = x.CableTractionAssist         ,
				CableTractionAssistSpecified     = x.CableTractionAssistSpecified,
				qualityIndicatorGNSS             = x.qualityIndicatorGNSS.To()   ,
				qualityIndicatorGNSSSpecified    = x.qualityIndicatorGNSSSpecified,
				accuracyCoordinate               = x.accuracyCoordinate          ,
				accuracyCoordinateSpecified      = x.accuracyCoordinateSpecified ,
				noOfSatellitesInUseGNSS          = x.noOfSatellitesInUseGNSS     ,
			};

		/// <summary>
		/// The caller's T is passed on to every element through x.To&lt;T&gt;(), so the whole array
		/// comes back typed as T[].
		/// </summary>
		public static T[] To<T>(this ITrackCoordinatesType[] xs)
			where T : TrackCoordinatesType, new()
			=> StanForD2010.Transform.To(xs, x => x.To<T>());

		/// <summary>
		/// Same field mapping as the generic coordinate converter, plus StemKey. It always builds a
		/// TrackCoordinatesWithStemKeyType and has no type parameter.
		/// </summary>
		public static TrackCoordinatesWithStemKeyType To(this V4p0.ITrackCoordinatesWithStemKeyType x)
			=> x.IsDefault() ? null : new()
			{
				StemKey                          = x.StemKey                     ,
				ObjectKey                        = x.ObjectKey                   ,
				SubObjectKey                     = x.SubObjectKey                ,
				TrackingKey                      = x.TrackingKey                 ,
				Latitude                         = Transform.To(x.Latitude)      ,
				Longitude                        = Transform.To(x.Longitude)     ,
				Altitude                         = x.Altitude                    ,
				CoordinateDate                   = x.CoordinateDate              ,
				CoordinateDateSpecified          = x.CoordinateDateSpecified     ,
				receiverPosition                 = x.receiverPosition.To()       ,
				Extension                        = x.Extension.To()              ,
				ObjectKeySpecified               = x.ObjectKeySpecified          ,
				SubObjectKeySpecified            = x.SubObjectKeySpecified       ,
				CableTractionAssist              = x.CableTractionAssist         ,
				CableTractionAssistSpecified     = x.CableTractionAssistSpecified,
				qualityIndicatorGNSS             = x.qualityIndicatorGNSS.To()   ,
				qualityIndicatorGNSSSpecified    = x.qualityIndicatorGNSSSpecified,
				accuracyCoordinate               = x.accuracyCoordinate          ,
				accuracyCoordinateSpecified      = x.accuracyCoordinateSpecified ,
				noOfSatellitesInUseGNSS          = x.noOfSatellitesInUseGNSS     ,
			};

		/// <summary>
		/// Only a V4p0 implementation can be converted. A null input fails the type pattern, as
		/// does any other implementation, and both cases return default, which is null for this
		/// class.
		/// </summary>
		public static TrackCoordinatesWithStemKeyType To(this ITrackCoordinatesWithStemKeyType x)
			=> x is V4p0.ITrackCoordinatesWithStemKeyType y ? y.To() : default;

		/// <summary>
		/// Each element passes through the V4p1-interface overload above, so elements that are not
		/// V4p0 become null entries.
		/// </summary>
		public static TrackCoordinatesWithStemKeyType[] To(this ITrackCoordinatesWithStemKeyType[] xs)
			=> StanForD2010.Transform.To(xs, x => x.To());

		/// <summary>
		/// Same mapping as the stem-key variant, except that LoadKey is copied where StemKey was.
		/// </summary>
		public static TrackCoordinatesForwardedProductionType To(this V4p0.ITrackCoordinatesForwardedProductionType x)
			=> x.IsDefault() ? null : new()
			{
				LoadKey                          = x.LoadKey                     ,
				ObjectKey                        = x.ObjectKey                   ,
				SubObjectKey                     = x.SubObjectKey                ,
				TrackingKey                      = x.TrackingKey                 ,
				Latitude                         = Transform.To(x.Latitude)      ,
				Longitude                        = Transform.To(x.Longitude)     ,
				Altitude                         = x.Altitude                    ,
				CoordinateDate                   = x.CoordinateDate              ,
				CoordinateDateSpecified          = x.CoordinateDateSpecified     ,
				receiverPosition                 = x.receiverPosition.To()       ,
				Extension                        = x.Extension.To()              ,
				ObjectKeySpecified               = x.ObjectKeySpecified          ,
				SubObjectKeySpecified            = x.SubObjectKeySpecified       ,
				CableTractionAssist              = x.CableTractionAssist         ,
				CableTractionAssistSpecified     = x.CableTractionAssistSpecified,
				qualityIndicatorGNSS             = x.qualityIndicatorGNSS.To()   ,
				qualityIndicatorGNSSSpecified    = x.qualityIndicatorGNSSSpecified,
				accuracyCoordinate               = x.accuracyCoordinate          ,
				accuracyCoordinateSpecified      = x.accuracyCoordinateSpecified ,
				noOfSatellitesInUseGNSS          = x.noOfSatellitesInUseGNSS     ,
			};

		/// <summary>
		/// The V4p0 type pattern chooses the converter; null or any other implementation yields
		/// default (null).
		/// </summary>
		public static TrackCoordinatesForwardedProductionType To(this ITrackCoordinatesForwardedProductionType x)
			=> x is V4p0.ITrackCoordinatesForwardedProductionType y ? y.To() : default;

		public static TrackCoordinatesForwardedProductionType[] To(this ITrackCoordinatesForwardedProductionType[] xs)
			=> StanForD2010.Transform.To(xs, x => x.To());

		/// <summary>
		/// IsDefault() is checked first, then the V4p0 type pattern. Unlike its neighbours, this
		/// one builds through a constructor that takes the V4p0 object instead of an object
		/// initializer. A non-V4p0 input returns null.
		/// </summary>
		public static TrackCoordinatesOperationalMonitoringType To(this ITrackCoordinatesOperationalMonitoringType x)
			=> x.IsDefault() ? null : x is V4p0.ITrackCoordinatesOperationalMonitoringType y ? new TrackCoordinatesOperationalMonitoringType(y) : null;

		public static TrackCoordinatesOperationalMonitoringType[] To(this ITrackCoordinatesOperationalMonitoringType[] xs)
			=> StanForD2010.Transform.To(xs, x => x.To());

		/// <summary>
		/// Header, object definition and extension are each converted by their own To() overloads.
		/// The object definition goes through the version-dispatching overload below.
		/// </summary>
		public static FellingBunchingObjectInstructionType To(this IFellingBunchingObjectInstructionType x)
			=> x.IsDefault() ? null : new()
			{
				FellingBunchingObjectInstructionHeader = x.FellingBunchingObjectInstructionHeader.To(),
				ObjectDefinition                       = x.ObjectDefinition.To()                      ,
				Extension                              = x.Extension.To()                             ,
			};

		/// <summary>
		/// Accepts any V4p1-level object-definition interface and routes it by its concrete
		/// version.
		/// </summary>
		public static FellingBunchingObjectDefinitionObjectInstructionType To(this IFellingBunchingObjectDefinitionObjectInstructionType x)
		{
			// C# tests switch cases in order. An object implementing both interfaces therefore
			// takes the V4p0 path. A null x matches no type pattern and falls to default.
			switch (x)
			{
				case V4p0.IFellingBunchingObjectDefinitionObjectInstructionType one: return one.To();
				case V3p5.IFellingBunchingObjectDefinitionObjectInstructionType two: return two.To();
				default:                                                             return null;
			}
		}

		/// <summary>
		/// In V3p5, ObjectUserID, RealEstateIDObject and the species group IDs are wrapper objects.
		/// The ?.Value unwrapping gives null for an absent wrapper. SpeciesGroupUserID is rebuilt
		/// element by element, taking Value from each IUserIDType. ForestOwner and
		/// AuditingOrganisation are converted with a false argument.
		/// </summary>
		public static FellingBunchingObjectDefinitionObjectInstructionType To(this V3p5.IFellingBunchingObjectDefinitionObjectInstructionType x)
			=> x.IsDefault() ? null : new()
			{
				ObjectUserID                = x.ObjectUserID?.Value                                        ,
				ObjectName                  = x.ObjectName                                                 ,
				ObjectModificationDate      = x.ObjectModificationDate.To()                                ,
				ForestCertification         = x.ForestCertification.To()                                   ,
				LoggingForm                 = x.LoggingForm.To()                                           ,
				ObjectArea                  = x.ObjectArea                                                 ,
				ObjectAreaSpecified         = x.ObjectAreaSpecified                                        ,
				LoggingOrganisation         = x.LoggingOrganisation.To()                                   ,
				ForestOwner                 = x.ForestOwner.To(false)                                      ,
				ContractNumber              = x.ContractNumber.To()                                        ,
				RealEstateIDObject          = x.RealEstateIDObject?.Value                                  ,
				AuditingOrganisation        = x.AuditingOrganisation.To(false)                             ,
				Extension                   = x.Extension.To()                                             ,
				TextToMachine               = x.TextToMachine                                              ,
				SubObject                   = x.SubObject.To()                                             ,
				SpeciesGroupUserID          = StanForD2010.Transform.To(x.SpeciesGroupUserID, (IUserIDType y) => y.Value),
			};

		/// <summary>
		/// V4p0 already stores ObjectUserID and RealEstateIDObject unwrapped, so they are copied
		/// directly. SpeciesGroupUserID goes through its own To() instead of a per-element lambda.
		/// </summary>
		public static FellingBunchingObjectDefinitionObjectInstructionType To(this V4p0.IFellingBunchingObjectDefinitionObjectInstructionType x)
			=> x.IsDefault() ? null : new()
			{
				ObjectUserID                = x.ObjectUserID          ,
				ObjectName                  = x.ObjectName            ,
				ObjectModificationDate      = x.ObjectModificationDate.To(),
				ForestCertification         = x.ForestCertification.To()   ,
				LoggingForm                 = x.LoggingForm.To()           ,
				ObjectArea                  = x.ObjectArea            ,
				ObjectAreaSpecified         = x.ObjectAreaSpecified   ,
				LoggingOrganisation         = x.LoggingOrganisation.To()   ,
				ForestOwner                 = x.ForestOwner.To(false)      ,
				ContractNumber              = x.ContractNumber.To()        ,
				RealEstateIDObject          = x.RealEstateIDObject    ,
				AuditingOrganisation        = x.AuditingOrganisation.To(false),
				Extension                   = x.Extension.To()             ,
				TextToMachine               = x.TextToMachine         ,
				SubObject                   = x.SubObject.To()             ,
				SpeciesGroupUserID          = x.SpeciesGroupUserID.To(),
			};

		/// <summary>
		/// V2p1 only has the common product definition, so ProductPresentationOrder,
		/// ProductDescription and ProductClass are never set and keep their defaults. ProductInfo
		/// and ProductVersion are converted with explicit target types InfoType and VersionType.
		/// SpeciesGroupKey is converted with To&lt;ulong&gt;().
		/// </summary>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V2p1.ICommonProductDefinitionMachineType x)
			=> x.IsDefault() ? null : new()
			{
				ProductName     = x.ProductName                     ,
				ModificationDate= x.ModificationDate.To()           ,
				ProductInfo     = x.ProductInfo.To<InfoType>()      ,
				ProductVersion  = x.ProductVersion.To<VersionType>(),
				ProductBuyer    = x.ProductBuyer.To(false)          ,
				LoggingOrganisation= x.LoggingOrganisation.To()   ,
				ProductDestination= x.ProductDestination.To()       ,
				ProductGroupName= x.ProductGroupName                ,
				StemTypeCode    = x.StemTypeCode.To()               ,
				Extension       = x.Extension.To()                  ,
				ProductUserID   = x.ProductUserID?.Value                    ,
				SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>()     ,
			};

		/// <summary>
		/// Adds ProductPresentationOrder and ProductDescription to the V2p1 mapping. ProductClass
		/// is not assigned here.
		/// </summary>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
			=> x.IsDefault() ? null : new()
			{
				ProductName     = x.ProductName                     ,
				ModificationDate= x.ModificationDate.To()           ,
				ProductInfo     = x.ProductInfo.To()                ,
				ProductVersion  = x.ProductVersion.To()             ,
				ProductBuyer    = x.ProductBuyer.To(false)          ,
				LoggingOrganisation= x.LoggingOrganisation.To()   ,
				ProductDestination= x.ProductDestination.To()       ,
				ProductGroupName= x.ProductGroupName                ,
				StemTypeCode    = x.StemTypeCode.To()               ,
				Extension       = x.Extension.To()                  ,
				ProductUserID   = x.ProductUserID?.Value                    ,
				SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>()     ,
				ProductPresentationOrder= x.ProductPresentationOrder,
				ProductDescription= x.ProductDescription            ,
			};

		/// <summary>
		/// Identical to the V3p0 mapping, with ProductClass copied in addition.
		/// </summary>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x)
			=> x.IsDefault() ? null : new()
			{
				ProductName     = x.ProductName                     ,
				ModificationDate= x.ModificationDate.To()           ,
				ProductInfo     = x.ProductInfo.To()                ,
				ProductVersion  = x.ProductVersion.To()             ,
				ProductBuyer    = x.ProductBuyer.To(false)          ,
				LoggingOrganisation= x.LoggingOrganisation.To()   ,
				ProductDestination= x.ProductDestination.To()       ,
				ProductGroupName= x.ProductGroupName                ,
				StemTypeCode    = x.StemTypeCode.To()               ,
				Extension       = x.Extension.To()                  ,
				ProductUserID   = x.ProductUserID?.Value                    ,
				SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>()     ,
				ProductPresentationOrder= x.ProductPresentationOrder,
				ProductDescription= x.ProductDescription            ,

				ProductClass    = x.ProductClass                    ,
			};

		/// <summary>
		/// V4p0 already holds ProductUserID and SpeciesGroupKey in their target form, so both are
		/// copied with no unwrapping or To&lt;ulong&gt;() conversion.
		/// </summary>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
			=> x.IsDefault() ? null : new()
			{
				ProductName     = x.ProductName                     ,
				ModificationDate= x.ModificationDate.To()           ,
				ProductInfo     = x.ProductInfo.To()                ,
				ProductVersion  = x.ProductVersion.To()             ,
				ProductBuyer    = x.ProductBuyer.To(false)          ,
				LoggingOrganisation= x.LoggingOrganisation.To()   ,
				ProductDestination= x.ProductDestination.To()       ,
				ProductGroupName= x.ProductGroupName                ,
				StemTypeCode    = x.StemTypeCode.To()               ,
				Extension       = x.Extension.To()                  ,
				ProductUserID   = x.ProductUserID                   ,
				SpeciesGroupKey = x.SpeciesGroupKey                 ,
				ProductPresentationOrder= x.ProductPresentationOrder,
				ProductDescription= x.ProductDescription            ,

				ProductClass    = x.ProductClass                    ,
			};

		/// <summary>
		/// Routes by concrete version; null or an unrecognised implementation returns null.
		/// </summary>
		public static DataTableGroupProductionType To(this IDataTableGroupProductionType x)
		{
			// The V4p0 case is tested before V2p1, so an object implementing both is converted as
			// V4p0.
			switch (x)
			{
				case V4p0.IDataTableGroupProductionType one: return one.To();
				case V2p1.IDataTableGroupProductionType two: return two.To();
				default:                                     return null;
			}
		}
		
		/// <summary>
		/// Item is converted with To&lt;ulong&gt;(), while the V4p0 overload copies it directly.
		/// ItemElementName goes through the ItemChoiceType enum mapping further down, which throws
		/// for values other than LocationKey and ObjectKey.
		/// </summary>
		public static DataTableGroupProductionType To(this V2p1.IDataTableGroupProductionType x)
			=> x.IsDefault() ? null : new()
			{
				DataTable  = x.DataTable .To(),
				tableGroupID  = x.tableGroupID,
				tableGroupName  = x.tableGroupName,
				Item  = x.Item.To<ulong>(),
				ItemElementName  = x.ItemElementName.To(),
			};

		/// <summary>
		/// Same fields as the V2p1 converter, but Item is assigned without conversion.
		/// </summary>
		public static DataTableGroupProductionType To(this V4p0.IDataTableGroupProductionType x)
			=> x.IsDefault() ? null : new()
			{
				DataTable  = x.DataTable .To(),
				tableGroupID  = x.tableGroupID,
				tableGroupName  = x.tableGroupName,
				Item  = x.Item,
				ItemElementName  = x.ItemElementName.To(),
			};

		/// <summary>
		/// Each element is routed through the version-dispatching overload, so unrecognised
		/// elements end up as null.
		/// </summary>
		public static DataTableGroupProductionType[] To(this IDataTableGroupProductionType[] xs)
			=> StanForD2010.Transform.To(xs, x => x.To());

		/// <summary>
		/// The machine converter receives the header's ModificationDate. The ?. operator makes that
		/// argument null when the header is absent, and the header itself is still converted
		/// separately.
		/// </summary>
		public static ForwardedProductionType To(this IForwardedProductionType x)
			=> x.IsDefault() ? null : new()
			{
				ForwardedProductionHeader = x.ForwardedProductionHeader.To()                            ,
				Machine   = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate)                 ,
				Extension = x.Extension.To()                                                            ,
			};

		/// <summary>
		/// Three-way version dispatch for delivery definitions; null or an unknown type yields
		/// null.
		/// </summary>
		public static DeliveryDefinitionWithDetailsType To(this IDeliveryDefinitionWithDetailsType x)
		{
			// Cases run newest first (V4p0, V3p0, V2p1), so an object implementing several
			// interfaces takes the newest one listed.
			switch (x)
			{
				case V4p0.IDeliveryDefinitionWithDetailsType one: return one.To();
				case V3p0.IDeliveryDefinitionWithDetailsType two: return two.To();
				case V2p1.IDeliveryDefinitionWithDetailsType six: return six.To();
				default:                                          return null;
			}
		}

        /// <summary>
        /// V2p1 has no separate volume category. Its Density field feeds both Density, through
        /// ToDecimal, and ForwardingVolumeCategory, through ToLoadVolumeCategoryType followed by
        /// To(). DeliveryPresentationOrder, Extension and DeliveryDescription are left unset.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V2p1.IDeliveryDefinitionWithDetailsType x)
			=> x.IsDefault() ? null : new()
			{
				DeliveryKey                 = x.DeliveryKey.To<ulong>()         ,
				DeliveryUserID              = x.DeliveryUserID?.Value                                      ,
				DeliveryName                = StanForD2010.Transform.To(x.DeliveryName),
				ModificationDate            = x.ModificationDate.To()           ,
				DeliveryInfo                = x.DeliveryInfo.To<InfoType>()     ,
				DeliveryVersion             = x.DeliveryVersion.To<VersionType>(),
				DeliveryDestination         = StanForD2010.Transform.To(x.DeliveryDestination),
				DeliveryEstimation          = x.DeliveryEstimation.To()         ,
				Density                     = StanForD2010.Transform.ToDecimal(x.Density),
				ForwardingVolumeCategory    = StanForD2010.Transform.ToLoadVolumeCategoryType(x.Density).To(),
				ProductKey                  = x.ProductKey.To<ulong>()          ,
			};

        /// <summary>
        /// Density is handled as in V2p1, with the volume category derived from it. ProductKey here
        /// is a collection of strings, each parsed element by element with To&lt;ulong&gt;(string).
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V3p0.IDeliveryDefinitionWithDetailsType x)
			=> x.IsDefault() ? null : new()
			{
				DeliveryKey                 = x.DeliveryKey.To<ulong>()         ,
				DeliveryUserID              = x.DeliveryUserID?.Value                                      ,
				DeliveryName                = StanForD2010.Transform.To(x.DeliveryName),
				ModificationDate            = x.ModificationDate.To()           ,
				DeliveryInfo                = x.DeliveryInfo.To()               ,
				DeliveryVersion             = x.DeliveryVersion.To()            ,
				DeliveryDestination         = StanForD2010.Transform.To(x.DeliveryDestination),
				DeliveryEstimation          = x.DeliveryEstimation.To()         ,
				Density                     = StanForD2010.Transform.ToDecimal(x.Density),
				ForwardingVolumeCategory    = StanForD2010.Transform.ToLoadVolumeCategoryType(x.Density).To(),
				ProductKey                  = StanForD2010.Transform.To(x.ProductKey, (string y) => To<ulong>(y)),
				DeliveryPresentationOrder   = x.DeliveryPresentationOrder       ,
				Extension                   = x.Extension.To()                  ,
				DeliveryDescription         = StanForD2010.Transform.To(x.DeliveryDescription),
			};

        /// <summary>
        /// V4p0 carries Density, ForwardingVolumeCategory, DeliveryKey, DeliveryUserID and
        /// ProductKey in target-compatible form. Only the volume category still needs To().
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V4p0.IDeliveryDefinitionWithDetailsType x)
			=> x.IsDefault() ? null : new()
			{
				DeliveryKey                 = x.DeliveryKey         ,
				DeliveryUserID              = x.DeliveryUserID      ,
				DeliveryName                = StanForD2010.Transform.To(x.DeliveryName),
				ModificationDate            = x.ModificationDate.To()           ,
				DeliveryInfo                = x.DeliveryInfo.To()               ,
				DeliveryVersion             = x.DeliveryVersion.To()            ,
				DeliveryDestination         = StanForD2010.Transform.To(x.DeliveryDestination),
				DeliveryEstimation          = x.DeliveryEstimation.To()         ,
				Density                     = x.Density             ,
				ForwardingVolumeCategory    = x.ForwardingVolumeCategory.To(),
				ProductKey                  = x.ProductKey          ,
				DeliveryPresentationOrder   = x.DeliveryPresentationOrder       ,
				Extension                   = x.Extension.To()                  ,
				DeliveryDescription         = StanForD2010.Transform.To(x.DeliveryDescription),
			};

		/// <summary>
		/// Each element goes through the version dispatcher above; unrecognised ones become null
		/// entries.
		/// </summary>
		public static DeliveryDefinitionWithDetailsType[] To(this IDeliveryDefinitionWithDetailsType[] xs)
			=> StanForD2010.Transform.To(xs, x => x.To());

		/// <summary>
		/// Version dispatch for forwarding status; null or unknown types return null.
		/// </summary>
		public static ForwardingStatusType To(this IForwardingStatusType x)
		{
			// V4p0 is matched before V2p1, so an object implementing both interfaces is converted
			// as V4p0.
			switch (x)
			{
				case V4p0.IForwardingStatusType one: return one.To();
				case V2p1.IForwardingStatusType two: return two.To();
				default:                             return null;
			}
		}

        /// <summary>
        /// LocationKey and DeliveryKey are converted with To&lt;ulong&gt;(). The dates and
        /// ForwardEndDateSpecified are copied so the end date keeps its presence flag.
        /// </summary>
        public static ForwardingStatusType To(this V2p1.IForwardingStatusType x)
			=> x.IsDefault() ? null : new()
			{
				LocationKey          = x.LocationKey.To<ulong>()           ,
				DeliveryKey          = x.DeliveryKey.To<ulong>()           ,
				ForwardStartDate     = x.ForwardStartDate                    ,
				ForwardEndDate       = x.ForwardEndDate                      ,
				ForwardEndDateSpecified= x.ForwardEndDateSpecified            ,
			};

        /// <summary>
        /// Keys are copied directly because V4p0 already holds them in target form. The date fields
        /// are mapped as in the V2p1 converter.
        /// </summary>
        public static ForwardingStatusType To(this V4p0.IForwardingStatusType x)
			=> x.IsDefault() ? null : new()
			{
				LocationKey          = x.LocationKey                       ,
				DeliveryKey          = x.DeliveryKey                       ,
				ForwardStartDate     = x.ForwardStartDate                    ,
				ForwardEndDate       = x.ForwardEndDate                      ,
				ForwardEndDateSpecified= x.ForwardEndDateSpecified            ,
			};

		/// <summary>
		/// Each element passes through the forwarding-status dispatcher.
		/// </summary>
		public static ForwardingStatusType[] To(this IForwardingStatusType[] xs)
			=> StanForD2010.Transform.To(xs, x => x.To());

		/// <summary>
		/// Maps the V4p1 choice enum to its interface counterpart by member name. Only LocationKey
		/// and ObjectKey are mapped.
		/// </summary>
		public static IItemChoiceType To(this ItemChoiceType x)
		{
			switch (x)
			{
				case ItemChoiceType.LocationKey: return IItemChoiceType.LocationKey;
				case ItemChoiceType.ObjectKey:   return IItemChoiceType.ObjectKey  ;
				// Any other value, such as an undefined numeric cast, throws NotSupportedException
				// whose message comes from EnumHelper.GetTypeAndNameOf.
				default:                         throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the mapping above. Converting a value there and back returns it unchanged for
		/// the two supported members.
		/// </summary>
		public static ItemChoiceType To(this IItemChoiceType x)
		{
			switch (x)
			{
				case IItemChoiceType.LocationKey: return ItemChoiceType.LocationKey;
				case IItemChoiceType.ObjectKey:   return ItemChoiceType.ObjectKey  ;
				// Unmapped values throw rather than defaulting, so a bad value surfaces at
				// conversion time.
				default:                          throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps the interface enum to the V4p1 enum. Only Loading and Unloading are handled.
		/// </summary>
		public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x)
		{
			switch (x)
			{
				case ILoadGreenMassMethodType.Loading  : return LoadGreenMassMethodType.Loading;
				case ILoadGreenMassMethodType.Unloading: return LoadGreenMassMethodType.Unloading;
				// Any other value throws NotSupportedException, described by
				// EnumHelper.GetTypeAndNameOf.
				default                                : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse direction of the load-mass method mapping, with the same two members and the
		/// same throwing fallback.
		/// </summary>
		public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x)
		{
			switch (x)
			{
				case LoadGreenMassMethodType.Loading  : return ILoadGreenMassMethodType.Loading;
				case LoadGreenMassMethodType.Unloading: return ILoadGreenMassMethodType.Unloading;
				default                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// loadGreenMassMethod is converted even when loadGreenMassMethodSpecified is false, so an
		/// out-of-range method value throws here no matter what the flag says. The flag and Value
		/// are copied unchanged.
		/// </summary>
		public static LoadGreenMassType To(this ILoadGreenMassType x)
			=> x.IsDefault() ? null : new()
			{
				loadGreenMassMethod       = x.loadGreenMassMethod .To(),
				loadGreenMassMethodSpecified= x.loadGreenMassMethodSpecified,
				Value                     = x.Value               ,
			};
	}
}
