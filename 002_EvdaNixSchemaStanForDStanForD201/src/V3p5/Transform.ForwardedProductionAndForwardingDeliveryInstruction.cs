/*
 * Converts StanForD 2010 forwarding data read through version interfaces V2p1 to V4p0 into the
 * V3p5 classes of this namespace, as To extension methods on a partial Transform class. Each
 * per-version overload builds a new target object when IsDefault reports false, copies fields and
 * converts nested values through further To calls, and otherwise returns default. Dispatcher
 * overloads that take a version-neutral interface choose a per-version overload by pattern
 * matching, trying the newest interface first, and return default when nothing matches. Array
 * overloads map each element through x.To() using a shared generic helper. A modification date
 * passes from the machine array overload through the dispatcher, but only the V2p1 conversion uses
 * it.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
	public static partial class Transform
	{
		/// <summary>
		/// Converts a V2p1 location. Info and version take explicit generic targets
		/// (To&lt;InfoType&gt;, To&lt;VersionType&gt;), while V3p0 and later use the plain To().
		/// LocationDescription is not assigned here, so the target keeps the property's default.
		/// </summary>
		public static LocationDefinitionMachineType To(this V2p1.ILocationDefinitionMachineType x)
		{
			// When IsDefault reports true the whole object is dropped and default is returned, so
			// no partially filled location reaches the output.
			return
						!x.IsDefault()
						?
							new LocationDefinitionMachineType
							{
								LocationKey = x.LocationKey,
								ObjectKey = x.ObjectKey,
								SubObjectKey = x.SubObjectKey,
								LocationUserID = x.LocationUserID.To(required : false),
								LocationName = x.LocationName,
								LocationInfo = x.LocationInfo.To<InfoType>(),
								LocationVersion = x.LocationVersion.To<VersionType>(),
								HarvestDate = x.HarvestDate,
								HarvestDateSpecified = x.HarvestDateSpecified,
								LocationCoordinates = x.LocationCoordinates.To(),
								RoadCondition = x.RoadCondition
							}
						:
							default;
		}

		/// <summary>
		/// Same mapping as the V2p1 overload, plus LocationDescription. Info and version here
		/// resolve through the non-generic To overloads for the V3p0 source types.
		/// </summary>
		public static LocationDefinitionMachineType To(this V3p0.ILocationDefinitionMachineType x)
		{
			return
						!x.IsDefault()
						?
							new LocationDefinitionMachineType
							{
								LocationKey = x.LocationKey,
								ObjectKey = x.ObjectKey,
								SubObjectKey = x.SubObjectKey,
								LocationUserID = x.LocationUserID.To(required : false),
								LocationName = x.LocationName,
								LocationInfo = x.LocationInfo.To(),
								LocationVersion = x.LocationVersion.To(),
								HarvestDate = x.HarvestDate,
								HarvestDateSpecified = x.HarvestDateSpecified,
								LocationCoordinates = x.LocationCoordinates.To(),
								RoadCondition = x.RoadCondition,
								LocationDescription = x.LocationDescription
							}
						:
							default;
		}

		/// <summary>
		/// Keys come through ToStr and the user ID through To&lt;UserIDType&gt;(). The older
		/// overloads copy keys directly and call To(required: false) instead.
		/// </summary>
		public static LocationDefinitionMachineType To(this V4p0.ILocationDefinitionMachineType x)
		{
			// SubObjectKey is not assigned in this overload, so a V4p0 location always yields the
			// target's default SubObjectKey.
			return
						!x.IsDefault()
						?
							new LocationDefinitionMachineType
							{
								LocationKey = x.LocationKey.ToStr(),
								ObjectKey = x.ObjectKey.ToStr(),
								LocationUserID = x.LocationUserID.To<UserIDType>(),
								LocationName = x.LocationName,
								LocationInfo = x.LocationInfo.To(),
								LocationVersion = x.LocationVersion.To(),
								HarvestDate = x.HarvestDate,
								HarvestDateSpecified = x.HarvestDateSpecified,
								LocationCoordinates = x.LocationCoordinates.To(),
								RoadCondition = x.RoadCondition,
								LocationDescription = x.LocationDescription
							}
						:
							default;
		}

		/// <summary>
		/// Converts element by element through the generic array helper, with each element going
		/// through x.To() on the version-neutral interface.
		/// </summary>
		public static LocationDefinitionMachineType[] To (this ILocationDefinitionMachineType[] xs)
			=> xs.To<ILocationDefinitionMachineType, LocationDefinitionMachineType>(x => x.To());






		/// <summary>
		/// The modificationDate argument is passed on only on the V2p1 branch. For every other
		/// version the object definition conversion receives null.
		/// </summary>
		public static MachineForwardedProductionType To(this IMachineForwardedProductionType x, IModificationDateType modificationDate)
		{
			// A C# type pattern never matches null, so a null input skips every case and reaches
			// the default return. Cases are tried top to bottom, so an instance implementing
			// several listed interfaces is converted by the first one, which is the newest
			// version.
			switch (x)
			{
				case V4p0.IMachineForwardedProductionType value: return value.To();
				case V3p4.IMachineForwardedProductionType value: return value.To();
				case V3p3.IMachineForwardedProductionType value: return value.To();
				case V3p0.IMachineForwardedProductionType value: return value.To();
				// V2p1 is the only version whose object definition conversion takes the caller's
				// modification date.
				case V2p1.IMachineForwardedProductionType value: return value.To(modificationDate);
			}

			// Reached for null and for any implementation not listed above, such as one
			// implementing only a V3p1 or V3p2 interface.
			return default;
		}

		/// <summary>
		/// The V2p1 mapping has no BaseMachineManufacturerID and no Tracking, so both stay at their
		/// defaults. MachineUserID is converted with required: false, but MachineOwner and
		/// LoggingContractor use required: true. The modification date goes only into
		/// ObjectDefinition.
		/// </summary>
		public static MachineForwardedProductionType To(this V2p1.IMachineForwardedProductionType x, IModificationDateType modificationDate)
		{
			return
						!x.IsDefault()
						?
							new MachineForwardedProductionType
							{
								MachineKey = x.MachineKey,
								MachineUserID = x.MachineUserID.To(required : false),
								MachineOwnerID = x.MachineOwnerID,
								MachineApplicationVersion = x.MachineApplicationVersion,
								MachineBaseManufacturer = x.MachineBaseManufacturer,
								MachineBaseModel = x.MachineBaseModel.To(),
								RegistrationNumber = x.RegistrationNumber,
								MachineOwner = x.MachineOwner.To(required : true),
								LoggingContractor = x.LoggingContractor.To(required : true),
								OperatorDefinition = x.OperatorDefinition.To(),
								Extension = x.Extension.To(),
								SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
								ProductDefinition = x.ProductDefinition.To(),
								ObjectDefinition = x.ObjectDefinition.To(modificationDate),
								LocationDefinition = x.LocationDefinition.To(),
								DeliveryDefinition = x.DeliveryDefinition.To(),
								Load = x.Load.To(),
								ForwardingStatus = x.ForwardingStatus.To(),
								ScaleDefinition = x.ScaleDefinition.To(),
								UserDefinedData = x.UserDefinedData.To(),
								machineCategory = x.machineCategory.To()
							}
						:
							default;
		}

		/// <summary>
		/// Adds BaseMachineManufacturerID to the V2p1 field set. ObjectDefinition receives an
		/// explicit null modification date, because this overload has no date parameter.
		/// </summary>
		public static MachineForwardedProductionType To(this V3p0.IMachineForwardedProductionType x)
		{
			return
						!x.IsDefault()
						?
							new MachineForwardedProductionType
							{
								MachineKey = x.MachineKey,
								MachineUserID = x.MachineUserID.To(required : false),
								MachineOwnerID = x.MachineOwnerID,
								MachineApplicationVersion = x.MachineApplicationVersion,
								MachineBaseManufacturer = x.MachineBaseManufacturer,
								MachineBaseModel = x.MachineBaseModel.To(),
								BaseMachineManufacturerID = x.BaseMachineManufacturerID,
								RegistrationNumber = x.RegistrationNumber,
								MachineOwner = x.MachineOwner.To(required : true),
								LoggingContractor = x.LoggingContractor.To(required : true),
								OperatorDefinition = x.OperatorDefinition.To(),
								Extension = x.Extension.To(),
								SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
								ProductDefinition = x.ProductDefinition.To(),
								ObjectDefinition = x.ObjectDefinition.To(modificationDate : null),
								LocationDefinition = x.LocationDefinition.To(),
								DeliveryDefinition = x.DeliveryDefinition.To(),
								Load = x.Load.To(),
								ForwardingStatus = x.ForwardingStatus.To(),
								ScaleDefinition = x.ScaleDefinition.To(),
								UserDefinedData = x.UserDefinedData.To(),
								machineCategory = x.machineCategory.To()
							}
						:
							default;
		}

		/// <summary>
		/// V3p3 is the first version here that fills Tracking. It goes through ToTrackCoordinates,
		/// whereas V3p4 uses a plain To() on its Tracking.
		/// </summary>
		public static MachineForwardedProductionType To(this V3p3.IMachineForwardedProductionType x)
		{
			return
						!x.IsDefault()
						?
							new MachineForwardedProductionType
							{
								MachineKey = x.MachineKey,
								MachineUserID = x.MachineUserID.To(required : false),
								MachineOwnerID = x.MachineOwnerID,
								MachineApplicationVersion = x.MachineApplicationVersion,
								MachineBaseManufacturer = x.MachineBaseManufacturer,
								MachineBaseModel = x.MachineBaseModel.To(),
								BaseMachineManufacturerID = x.BaseMachineManufacturerID,
								RegistrationNumber = x.RegistrationNumber,
								MachineOwner = x.MachineOwner.To(required : true),
								LoggingContractor = x.LoggingContractor.To(required : true),
								OperatorDefinition = x.OperatorDefinition.To(),
								Extension = x.Extension.To(),
								SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
								ProductDefinition = x.ProductDefinition.To(),
								ObjectDefinition = x.ObjectDefinition.To(modificationDate : null),
								LocationDefinition = x.LocationDefinition.To(),
								DeliveryDefinition = x.DeliveryDefinition.To(),
								Load = x.Load.To(),
								ForwardingStatus = x.ForwardingStatus.To(),
								ScaleDefinition = x.ScaleDefinition.To(),
								UserDefinedData = x.UserDefinedData.To(),
								machineCategory = x.machineCategory.To(),
								Tracking = x.Tracking.ToTrackCoordinates()
							}
						:
							default;
		}

		/// <summary>
		/// Identical to the V3p3 mapping except that Tracking is converted with To(), which
		/// resolves to the overload for the V3p4 tracking type.
		/// </summary>
		public static MachineForwardedProductionType To(this V3p4.IMachineForwardedProductionType x)
		{
			return
						!x.IsDefault()
						?
							new MachineForwardedProductionType
							{
								MachineKey = x.MachineKey,
								MachineUserID = x.MachineUserID.To(required : false),
								MachineOwnerID = x.MachineOwnerID,
								MachineApplicationVersion = x.MachineApplicationVersion,
								MachineBaseManufacturer = x.MachineBaseManufacturer,
								MachineBaseModel = x.MachineBaseModel.To(),
								BaseMachineManufacturerID = x.BaseMachineManufacturerID,
								RegistrationNumber = x.RegistrationNumber,
								MachineOwner = x.MachineOwner.To(required : true),
								LoggingContractor = x.LoggingContractor.To(required : true),
								OperatorDefinition = x.OperatorDefinition.To(),
								Extension = x.Extension.To(),
								SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
								ProductDefinition = x.ProductDefinition.To(),
								ObjectDefinition = x.ObjectDefinition.To(modificationDate : null),
								LocationDefinition = x.LocationDefinition.To(),
								DeliveryDefinition = x.DeliveryDefinition.To(),
								Load = x.Load.To(),
								ForwardingStatus = x.ForwardingStatus.To(),
								ScaleDefinition = x.ScaleDefinition.To(),
								UserDefinedData = x.UserDefinedData.To(),
								machineCategory = x.machineCategory.To(),
								Tracking = x.Tracking.To()
							}
						:
							default;
		}

		/// <summary>
		/// V4p0 reads tracking from TrackCoordinates. It converts MachineUserID with
		/// To&lt;UserIDType&gt;() instead of the required: false call used for older versions.
		/// </summary>
		public static MachineForwardedProductionType To(this V4p0.IMachineForwardedProductionType x)
		{
			// As in the other V3 and later overloads, ObjectDefinition is given a null
			// modification date.
			return
						!x.IsDefault()
						?
							new MachineForwardedProductionType
							{
								MachineKey = x.MachineKey,
								MachineUserID = x.MachineUserID.To<UserIDType>(),
								MachineOwnerID = x.MachineOwnerID,
								MachineApplicationVersion = x.MachineApplicationVersion,
								MachineBaseManufacturer = x.MachineBaseManufacturer,
								MachineBaseModel = x.MachineBaseModel.To(),
								BaseMachineManufacturerID = x.BaseMachineManufacturerID,
								RegistrationNumber = x.RegistrationNumber,
								MachineOwner = x.MachineOwner.To(required : true),
								LoggingContractor = x.LoggingContractor.To(required : true),
								OperatorDefinition = x.OperatorDefinition.To(),
								Extension = x.Extension.To(),
								SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
								ProductDefinition = x.ProductDefinition.To(),
								ObjectDefinition = x.ObjectDefinition.To(modificationDate : null),
								LocationDefinition = x.LocationDefinition.To(),
								DeliveryDefinition = x.DeliveryDefinition.To(),
								Load = x.Load.To(),
								ForwardingStatus = x.ForwardingStatus.To(),
								ScaleDefinition = x.ScaleDefinition.To(),
								UserDefinedData = x.UserDefinedData.To(),
								machineCategory = x.machineCategory.To(),
								Tracking = x.TrackCoordinates.To()
							}
						:
							default;
		}

		/// <summary>
		/// modificationDate defaults to null. The same value is handed to every element, and only
		/// V2p1 elements make use of it.
		/// </summary>
		public static MachineForwardedProductionType[] To(this IMachineForwardedProductionType[] xs, IModificationDateType modificationDate = null)
			=> xs.To<IMachineForwardedProductionType, MachineForwardedProductionType>(x => x.To(modificationDate));








		/// <summary>
		/// Returns object because the target Item can hold either a classified or an unclassified
		/// definition, and each case produces a different type.
		/// </summary>
		public static object To(this IProductDefinitionMachineForwardedProductionItemType x)
		{
			// Order matters when an instance matches several cases. V4p0 unclassified is tested
			// before V4p0 classified, and V2p1 common is tested before V2p1 unclassified, so the
			// earlier case decides the result type.
			switch (x)
			{
				case V4p0.IUnclassifiedProductDefinitionMachineType value: return value.To();
				case V4p0.IClassifiedProductDefinitionMachineForwardedProductionType value: return value.To();
				case V3p2.IUnclassifiedProductDefinitionMachineType value: return value.To();
				case V3p1.IClassifiedProductDefinitionMachineForwardedProductionType value: return value.To();
				case V3p0.IClassifiedProductDefinitionMachineForwardedProductionType value: return value.To();
				case V3p0.IUnclassifiedProductDefinitionMachineType value: return value.To();
				case V2p1.ICommonProductDefinitionMachineType value: return value.To();
				case V2p1.IUnclassifiedProductDefinitionMachineType value: return value.To();
			}

			// Null or unlisted inputs give null, which leaves Item unset in the caller.
			return default;
		}

		/// <summary>
		/// Only V4p0, V3p4 and V2p1 have cases here. An instance implementing none of them, or a
		/// null input, returns default.
		/// </summary>
		public static PartialLoadType To(this IPartialLoadType x)
		{
			switch (x)
			{
				case V4p0.IPartialLoadType value: return value.To();
				case V3p4.IPartialLoadType value: return value.To();
				case V2p1.IPartialLoadType value: return value.To();
			}

			return default;
		}

		/// <summary>
		/// The V2p1 partial load has no SubObjectKey, so the target keeps that property's default.
		/// Keys are copied as they are, and the count, volume, mass, coordinates and scale key go
		/// through their own To overloads.
		/// </summary>
		public static PartialLoadType To(this V2p1.IPartialLoadType x)
		{
			return
						!x.IsDefault()
						?
							new PartialLoadType
							{
								PartialLoadKey = x.PartialLoadKey,
								DeliveryKey = x.DeliveryKey,
								LocationKey = x.LocationKey,
								LoadNumberOfItems = x.LoadNumberOfItems.To(),
								LoadVolume = x.LoadVolume.To(),
								LoadGreenMass = x.LoadGreenMass.To(),
								LoadingCoordinates = x.LoadingCoordinates.To(),
								ScaleKey = x.ScaleKey.To()
							}
						:
							default;
		}

		/// <summary>
		/// Same as the V2p1 mapping plus SubObjectKey, which is copied directly.
		/// </summary>
		public static PartialLoadType To(this V3p4.IPartialLoadType x)
		{
			return
						!x.IsDefault()
						?
							new PartialLoadType
							{
								PartialLoadKey = x.PartialLoadKey,
								DeliveryKey = x.DeliveryKey,
								LocationKey = x.LocationKey,
								LoadNumberOfItems = x.LoadNumberOfItems.To(),
								LoadVolume = x.LoadVolume.To(),
								LoadGreenMass = x.LoadGreenMass.To(),
								LoadingCoordinates = x.LoadingCoordinates.To(),
								ScaleKey = x.ScaleKey.To(),
								SubObjectKey = x.SubObjectKey
							}
						:
							default;
		}

		/// <summary>
		/// V4p0 keys are turned into strings with ToStr. LoadingCoordinates is not assigned, so it
		/// stays at its default.
		/// </summary>
		public static PartialLoadType To(this V4p0.IPartialLoadType x)
		{
			// LoadVolume is passed through AsArray, whereas older versions assign LoadVolume.To()
			// directly. ScaleKey and SubObjectKey are read only when their Specified flags are
			// true; otherwise they are left at default, so an unset V4p0 key never goes through
			// ToStr.
			return
						!x.IsDefault()
						?
							new PartialLoadType
							{
								PartialLoadKey = x.PartialLoadKey.ToStr(),
								DeliveryKey = x.DeliveryKey.ToStr(),
								LocationKey = x.LocationKey.ToStr(),
								LoadNumberOfItems = x.LoadNumberOfItems.To(),
								LoadVolume = x.LoadVolume.To().AsArray(),
								LoadGreenMass = x.LoadGreenMass.To(),
								ScaleKey = x.ScaleKeySpecified ? x.ScaleKey.ToStr() : default,
								SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : default
							}
						:
							default;
		}

		/// <summary>
		/// Maps each element through the partial load dispatcher using the shared generic array
		/// helper.
		/// </summary>
		public static PartialLoadType[] To (this IPartialLoadType[] xs)
			=> xs.To<IPartialLoadType, PartialLoadType>(x => x.To());








		/// <summary>
		/// Only V4p0 and V2p1 are tested. An instance of another version is matched only if it also
		/// implements one of these interfaces; otherwise default is returned.
		/// </summary>
		public static ProductDefinitionMachineForwardedProductionType To(this IProductDefinitionMachineForwardedProductionType x)
		{
			switch (x)
			{
				case V4p0.IProductDefinitionMachineForwardedProductionType value: return value.To();
				case V2p1.IProductDefinitionMachineForwardedProductionType value: return value.To();
			}

			return default;
		}

		/// <summary>
		/// ProductKey is copied directly. Item is converted with To(), which hands back either a
		/// classified or an unclassified target as an object.
		/// </summary>
		public static ProductDefinitionMachineForwardedProductionType To(this V2p1.IProductDefinitionMachineForwardedProductionType x)
		{
			return
						!x.IsDefault()
						?
							new ProductDefinitionMachineForwardedProductionType
							{
								ProductKey = x.ProductKey,
								Item = x.Item.To()
							}
						:
							default;
		}

		/// <summary>
		/// Differs from V2p1 only in turning ProductKey into a string through ToStr.
		/// </summary>
		public static ProductDefinitionMachineForwardedProductionType To(this V4p0.IProductDefinitionMachineForwardedProductionType x)
		{
			return
						!x.IsDefault()
						?
							new ProductDefinitionMachineForwardedProductionType
							{
								ProductKey = x.ProductKey.ToStr(),
								Item = x.Item.To()
							}
						:
							default;
		}

		/// <summary>
		/// Maps each element through the product definition dispatcher.
		/// </summary>
		public static ProductDefinitionMachineForwardedProductionType[] To (this IProductDefinitionMachineForwardedProductionType[] xs)
			=> xs.To<IProductDefinitionMachineForwardedProductionType, ProductDefinitionMachineForwardedProductionType>(x => x.To());








		/// <summary>
		/// The V2p1 case matches an interface that has Machine in its name, unlike the V3p0 and
		/// V4p0 cases; it is still converted to the same target type.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType To(this ISpeciesGroupDefinitionForwardedProductionType x)
		{
			switch (x)
			{
				case V4p0.ISpeciesGroupDefinitionForwardedProductionType value: return value.To();
				case V3p0.ISpeciesGroupDefinitionForwardedProductionType value: return value.To();
				case V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType value: return value.To();
			}

			return default;
		}

		/// <summary>
		/// The V2p1 key is converted with IsRequired(), and info and version use explicit generic
		/// targets. SpeciesGroupPresentationOrder is not assigned, so it keeps its default.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType To(this V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x)
		{
			return
						!x.IsDefault()
						?
							new SpeciesGroupDefinitionForwardedProductionType
							{
								SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
								SpeciesGroupUserID = x.SpeciesGroupUserID.To(required : false),
								SpeciesGroupName = x.SpeciesGroupName,
								SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
								SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
								Extension = x.Extension.To(),
								LoggingOrganisation = x.LoggingOrganisation.To(),
								SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
								StemTypeDefinition = x.StemTypeDefinition.To()
							}
						:
							default;
		}

		/// <summary>
		/// Adds SpeciesGroupPresentationOrder to the V2p1 field set and converts info and version
		/// with the non-generic To.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType To(this V3p0.ISpeciesGroupDefinitionForwardedProductionType x)
		{
			return
						!x.IsDefault()
						?
							new SpeciesGroupDefinitionForwardedProductionType
							{
								SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
								SpeciesGroupUserID = x.SpeciesGroupUserID.To(required : false),
								SpeciesGroupName = x.SpeciesGroupName,
								SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
								SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
								Extension = x.Extension.To(),
								LoggingOrganisation = x.LoggingOrganisation.To(),
								SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
								StemTypeDefinition = x.StemTypeDefinition.To(),
								SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
							}
						:
							default;
		}

		/// <summary>
		/// The user ID is converted with To&lt;UserIDType&gt;() rather than required: false, and
		/// the key goes through ToStr instead of IsRequired(). The other fields map the same way as
		/// in V3p0.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType To(this V4p0.ISpeciesGroupDefinitionForwardedProductionType x)
		{
			return
						!x.IsDefault()
						?
							new SpeciesGroupDefinitionForwardedProductionType
							{
								SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
								SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
								SpeciesGroupName = x.SpeciesGroupName,
								SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
								SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
								Extension = x.Extension.To(),
								LoggingOrganisation = x.LoggingOrganisation.To(),
								SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
								StemTypeDefinition = x.StemTypeDefinition.To(),
								SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
							}
						:
							default;
		}

		/// <summary>
		/// Maps each element through the species group dispatcher.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType[] To (this ISpeciesGroupDefinitionForwardedProductionType[] xs)
			=> xs.To<ISpeciesGroupDefinitionForwardedProductionType, SpeciesGroupDefinitionForwardedProductionType>(x => x.To());








		/// <summary>
		/// Tests V4p0, V3p1, V3p0 and V2p1 in that order, and the first matching interface decides
		/// which conversion runs. Null or unlisted inputs return default.
		/// </summary>
		public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
		{
			switch (x)
			{
				case V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType value: return value.To();
				case V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType value: return value.To();
				case V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType value: return value.To();
				case V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType value: return value.To();
			}

			return default;
		}
	}
}
