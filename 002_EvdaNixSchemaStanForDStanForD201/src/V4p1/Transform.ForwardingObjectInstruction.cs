/*
 * Converts species-group, location, object-definition, delivery-ID, density and boom-positioning
 * records from earlier StanForD2010 schema versions into the V4p1 classes. Dispatcher methods take
 * a version-neutral interface, pick the version-specific converter by a type switch, and return
 * null when no case matches. Most single-record converters build a new V4p1 object field by field,
 * and array overloads hand their elements to StanForD2010.Transform.To. Older versions wrap user
 * IDs in objects whose Value is unwrapped, while V4p0 already holds plain strings. For V2p1
 * instructions, the location IDs of the instruction are collected and passed down to the
 * object-definition converter, because V2p1 object definitions carry none.
 */
using V2p1_ISpeciesGroupDefinitionSpeciesGroupInstructionType = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType;
using V3p0_ISpeciesGroupDefinitionSpeciesGroupInstructionType = EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType;
using V3p6_ISpeciesGroupDefinitionSpeciesGroupInstructionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType;

using V4p0_ISpeciesGroupDefinitionSpeciesGroupInstructionType = EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType;

using V2p1_ILocationDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILocationDefinitionType;
using V3p0_ILocationDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V3p0.ILocationDefinitionType;
using V4p0_ILocationDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILocationDefinitionType;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		/// <summary>
		/// StanForD2010.Transform.IsDefault guards every single-record conversion in this file. A default
		/// source returns default (null for these classes), and none of its members are read. V3p0
		/// has no ProductClass, so that field keeps its default.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType
		{
			ProductName = x.ProductName,
			ModificationDate = x.ModificationDate.To(),
			ProductInfo = x.ProductInfo.To(),
			ProductVersion = x.ProductVersion.To(),
			ProductBuyer = x.ProductBuyer.To(false),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			ProductDestination = x.ProductDestination.To(),
			ProductGroupName = x.ProductGroupName,
			StemTypeCode = x.StemTypeCode,
			Extension = x.Extension.To(),
			ProductPresentationOrder = x.ProductPresentationOrder,
			ProductDescription = x.ProductDescription,
			ProductCreationDate = x.ProductCreationDate,
			ProductCreationDateSpecified = x.ProductCreationDateSpecified,
			SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType); }
		/// <summary>
		/// V3p1 sources also carry ProductClass, so it is copied. SpeciesGroupUserID is unwrapped
		/// with ?.Value, so a missing wrapper gives a null ID instead of an exception.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType
		{
			ProductName = x.ProductName,
			ModificationDate = x.ModificationDate.To(),
			ProductInfo = x.ProductInfo.To(),
			ProductVersion = x.ProductVersion.To(),
			ProductBuyer = x.ProductBuyer.To(false),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			ProductDestination = x.ProductDestination.To(),
			ProductGroupName = x.ProductGroupName,
			StemTypeCode = x.StemTypeCode,
			Extension = x.Extension.To(),
			ProductPresentationOrder = x.ProductPresentationOrder,
			ProductDescription = x.ProductDescription,
			ProductCreationDate = x.ProductCreationDate,
			ProductCreationDateSpecified = x.ProductCreationDateSpecified,
			SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
			ProductClass = x.ProductClass,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType); }
		/// <summary>
		/// In V4p0, SpeciesGroupUserID is already a string, so it is assigned directly with no
		/// unwrapping.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType
		{
			ProductName = x.ProductName,
			ModificationDate = x.ModificationDate.To(),
			ProductInfo = x.ProductInfo.To(),
			ProductVersion = x.ProductVersion.To(),
			ProductBuyer = x.ProductBuyer.To(false),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			ProductDestination = x.ProductDestination.To(),
			ProductGroupName = x.ProductGroupName,
			StemTypeCode = x.StemTypeCode,
			Extension = x.Extension.To(),
			ProductPresentationOrder = x.ProductPresentationOrder,
			ProductDescription = x.ProductDescription,
			ProductCreationDate = x.ProductCreationDate,
			ProductCreationDateSpecified = x.ProductCreationDateSpecified,
			SpeciesGroupUserID = x.SpeciesGroupUserID,
			ProductClass = x.ProductClass,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType); }

		/// <summary>
		/// Gives one entry point for species-group definitions of any supported version, so callers
		/// need not know which schema version produced the object.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			switch (x)
			{
				// Cases are tested top to bottom and the first match wins, so an object
				// implementing more than one version interface is converted as the newest one
				// listed, V4p0 before V3p6, V3p0 and V2p1.
				case V4p0_ISpeciesGroupDefinitionSpeciesGroupInstructionType v4p0: return v4p0.ToCommonSpeciesGroupDefinitionType();
				case V3p6_ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p6: return v3p6.ToCommonSpeciesGroupDefinitionType();
				case V3p0_ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p0: return v3p0.ToCommonSpeciesGroupDefinitionType();
				case V2p1_ISpeciesGroupDefinitionSpeciesGroupInstructionType v2p1: return v2p1.ToCommonSpeciesGroupDefinitionType();
				// A null argument matches no type pattern and lands here, as does an unlisted
				// version, and both give null.
				default: return null;
			}
		}

		/// <summary>
		/// SpeciesGroupUserID.Value is read without a null check, so this converter needs the ID
		/// wrapper to be present. Info and Version go through the generic To with the target type
		/// named explicitly.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V2p1_ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new CommonSpeciesGroupDefinitionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID.Value,
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
			StemTypeDefinition = x.StemTypeDefinition.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			Extension = x.Extension.To(),
			SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
		} : default(CommonSpeciesGroupDefinitionType); }
		/// <summary>
		/// Same mapping as V2p1, but Info and Version use the non-generic To overloads.
		/// SpeciesGroupUserID.Value is again read without a null check.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V3p0_ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new CommonSpeciesGroupDefinitionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID.Value,
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
			StemTypeDefinition = x.StemTypeDefinition.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			Extension = x.Extension.To(),
			SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
		} : default(CommonSpeciesGroupDefinitionType); }
		/// <summary>
		/// The V3p6 mapping is field for field the same as V3p0, including the unchecked
		/// SpeciesGroupUserID.Value.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V3p6_ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new CommonSpeciesGroupDefinitionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID.Value,
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
			StemTypeDefinition = x.StemTypeDefinition.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			Extension = x.Extension.To(),
			SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
		} : default(CommonSpeciesGroupDefinitionType); }
		/// <summary>
		/// V4p0 holds SpeciesGroupUserID as a plain value, so it is copied as is and needs no
		/// wrapper.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V4p0_ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new CommonSpeciesGroupDefinitionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID,
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
			StemTypeDefinition = x.StemTypeDefinition.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			Extension = x.Extension.To(),
			SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
		} : default(CommonSpeciesGroupDefinitionType); }

		/// <summary>
		/// Converts an array of species-group definitions, leaving null-array handling and
		/// per-element iteration to StanForD2010.Transform.To.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) => StanForD2010.Transform.To<ISpeciesGroupDefinitionSpeciesGroupInstructionType, SpeciesGroupDefinitionSpeciesGroupInstructionType>(xs, x => x.To());

		/// <summary>
		/// Copies both Value and the textToMachine flag of a single delivery user ID.
		/// </summary>
		public static DeliveryUserIDType To(this IDeliveryUserIDType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType
		{
			textToMachine = x.textToMachine,
			Value = x.Value,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType); }
		/// <summary>
		/// Array form of the converter above. Each element goes through To, so a default element
		/// becomes null in the result.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType[] To(this IDeliveryUserIDType[] xs) => StanForD2010.Transform.To<IDeliveryUserIDType, EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType>(xs, x => x.To());

		/// <summary>
		/// The nested DeliveryUserID array is converted through the array overload, and
		/// modificationRestricted is carried over unchanged.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDsType To(this IDeliveryUserIDsType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDsType
		{
			DeliveryUserID = x.DeliveryUserID.To(),
			modificationRestricted = x.modificationRestricted,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDsType); }
		/// <summary>
		/// Builds a DeliveryUserIDs container from plain user IDs, as V2p1 and V3p0 object
		/// definitions supply them. There is no IsDefault guard, so a new container is always
		/// returned, and modificationRestricted keeps its default.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDsType ToDeliveryUserIDsType(this IUserIDType[] xs) { var DeliveryUserID = xs.ToDeliveryUserIDType(); return new EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDsType { DeliveryUserID = DeliveryUserID, }; }

		/// <summary>
		/// IUserIDType contributes only Value. textToMachine on the result keeps its default.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType ToDeliveryUserIDType(this IUserIDType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType
		{
			Value = x.Value,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType); }
		/// <summary>
		/// Element-wise form used by ToDeliveryUserIDsType. It is the array overload the container
		/// builder above depends on.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType[] ToDeliveryUserIDType(this IUserIDType[] xs) => StanForD2010.Transform.To<IUserIDType, EvdaNix.Schema.StanForD.StanForD2010.V4p1.DeliveryUserIDType>(xs, x => x.ToDeliveryUserIDType());

		/// <summary>
		/// The DensityAdjustment value and its Specified flag are copied together, so an adjustment
		/// that was not set in the source stays unset in the result instead of reading as zero.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.DensityAdjustmentsType To(this IDensityAdjustmentsType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.DensityAdjustmentsType
		{
			DeliveryUserID = x.DeliveryUserID,
			DensityAdjustment = x.DensityAdjustment,
			DensityAdjustmentSpecified = x.DensityAdjustmentSpecified,
			modificationRestricted = x.modificationRestricted,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.DensityAdjustmentsType); }
		/// <summary>
		/// Array form. A V4p0 object definition's DensityAdjustments is converted through this
		/// overload.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.DensityAdjustmentsType[] To(this IDensityAdjustmentsType[] xs) => StanForD2010.Transform.To<IDensityAdjustmentsType, EvdaNix.Schema.StanForD.StanForD2010.V4p1.DensityAdjustmentsType>(xs, x => x.To());

		/// <summary>
		/// Only V3p0 and V2p1 instructions are recognised here. V3p0 is tested first, and any other
		/// version or a null argument gives null.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType To(this IForwardingObjectInstructionType x)
		{
			switch (x)
			{
				case V3p0.IForwardingObjectInstructionType v3p0: return v3p0.To();
				case V2p1.IForwardingObjectInstructionType v2p1: return v2p1.To();
				default: return null;
			}
		}

		/// <summary>
		/// A V2p1 instruction holds its object definitions as a collection, and only the one
		/// returned by StanForD2010.Transform.First is converted. V2p1 object definitions carry no location
		/// IDs, so the IDs of the instruction's LocationDefinition list are gathered and attached
		/// to that object. If First yields null, ObjectDefinition stays null and
		/// ToLocationUserIDsType is never evaluated, because of the null-conditional call.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IForwardingObjectInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType
		{
			ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
			ObjectDefinition = StanForD2010.Transform.First<IObjectDefinitionForwardingObjectInstructionType>(x.ObjectDefinition)?.To(locationUserIDs: x.LocationDefinition.ToLocationUserIDsType()),
			LocationDefinition = x.LocationDefinition.To(),
			Extension = x.Extension.To(),
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType); }
		/// <summary>
		/// null is passed for locationUserIDs because only the V2p1 branch of the object-definition
		/// dispatcher uses that argument. Newer object definitions bring their own location IDs.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardingObjectInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType
		{
			ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
			ObjectDefinition = x.ObjectDefinition.To(locationUserIDs: null),
			LocationDefinition = x.LocationDefinition.To(),
			Extension = x.Extension.To(),
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ForwardingObjectInstructionType); }

		/// <summary>
		/// The LocationUserID list is handed to StanForD2010.Transform.To, and
		/// modificationRestricted is copied alongside it.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationUserIDsType To(this ILocationUserIDsType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationUserIDsType
		{
			LocationUserID = StanForD2010.Transform.To(x.LocationUserID),
			modificationRestricted = x.modificationRestricted,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationUserIDsType); }

		/// <summary>
		/// Dispatches a location definition by version, trying V4p0, then V3p0, then V2p1.
		/// Unmatched types and null give null.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType To(this ILocationDefinitionType x)
		{
			switch (x)
			{
				case V4p0_ILocationDefinitionType v4p0: return v4p0.To();
				case V3p0_ILocationDefinitionType v3p0: return v3p0.To();
				case V2p1_ILocationDefinitionType v2p1: return v2p1.To();
				default: return null;
			}
		}

		/// <summary>
		/// V2p1 has no RoadCondition or LocationDescription, so those fields keep their defaults.
		/// LocationUserID is unwrapped null-safely, so a missing wrapper yields a null ID.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILocationDefinitionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType
		{
			LocationUserID = x.LocationUserID?.Value,
			LocationName = x.LocationName,
			LocationInfo = x.LocationInfo.To<InfoType>(),
			LocationVersion = x.LocationVersion.To<VersionType>(),
			HarvestDate = x.HarvestDate,
			HarvestDateSpecified = x.HarvestDateSpecified,
			LocationCoordinates = x.LocationCoordinates.To<CoordinatesType>(),
			ModificationDate = x.ModificationDate.To(),
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType); }
		/// <summary>
		/// V3p0 adds RoadCondition and LocationDescription, which are copied. Info and Version use
		/// the non-generic To overloads.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType To(this V3p0.ILocationDefinitionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType
		{
			LocationUserID = x.LocationUserID?.Value,
			LocationName = x.LocationName,
			LocationInfo = x.LocationInfo.To(),
			LocationVersion = x.LocationVersion.To(),
			HarvestDate = x.HarvestDate,
			HarvestDateSpecified = x.HarvestDateSpecified,
			LocationCoordinates = x.LocationCoordinates.To<CoordinatesType>(),
			RoadCondition = x.RoadCondition,
			LocationDescription = x.LocationDescription,
			ModificationDate = x.ModificationDate.To(),
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType); }
		/// <summary>
		/// V4p0 stores LocationUserID as a plain string, so it is copied with no unwrapping.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType To(this V4p0.ILocationDefinitionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType
		{
			LocationUserID = x.LocationUserID,
			LocationName = x.LocationName,
			LocationInfo = x.LocationInfo.To(),
			LocationVersion = x.LocationVersion.To(),
			HarvestDate = x.HarvestDate,
			HarvestDateSpecified = x.HarvestDateSpecified,
			LocationCoordinates = x.LocationCoordinates.To<CoordinatesType>(),
			RoadCondition = x.RoadCondition,
			LocationDescription = x.LocationDescription,
			ModificationDate = x.ModificationDate.To(),
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType); }

		/// <summary>
		/// Reads only the location ID string from a definition of any supported version, unwrapping
		/// Value where the version wraps it. A null argument or an unknown version gives null.
		/// </summary>
		public static string ToLocationUserIDString(this ILocationDefinitionType x)
		{
			switch (x)
			{
				case V4p0_ILocationDefinitionType v4p0: return v4p0?.LocationUserID;
				// If a V3p0 definition has no LocationUserID wrapper, ?.Value gives null, and that
				// null becomes the entry for this definition in ToLocationUserIDsType.
				case V3p0_ILocationDefinitionType v3p0: return v3p0.LocationUserID?.Value;
				case V2p1_ILocationDefinitionType v2p1: return v2p1.LocationUserID?.Value;
				default: return default;
			}
		}

		/// <summary>
		/// Array form of the location dispatcher, used for the LocationDefinition list of both
		/// forwarding-instruction versions.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType[] To(this ILocationDefinitionType[] xs) => StanForD2010.Transform.To<ILocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationDefinitionType>(xs, x => x.To());

		/// <summary>
		/// Used by V3p0 object definitions: each user ID becomes its Value string, and a null
		/// element maps to null through x?.Value. There is no guard on the array itself, so a
		/// container is always created and modificationRestricted keeps its default.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationUserIDsType ToLocationUserIDsType(this IUserIDType[] xs) { var LocationUserID = StanForD2010.Transform.To<IUserIDType, string>(xs, x => x?.Value); return new EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationUserIDsType { LocationUserID = LocationUserID, }; }
		/// <summary>
		/// Used for V2p1 instructions to collect the IDs of the instruction's location definitions,
		/// one string per definition via ToLocationUserIDString. The result is attached to the
		/// converted object definition.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationUserIDsType ToLocationUserIDsType(this ILocationDefinitionType[] xs) { var LocationUserID = StanForD2010.Transform.To<ILocationDefinitionType, string>(xs, x => x.ToLocationUserIDString()); return new EvdaNix.Schema.StanForD.StanForD2010.V4p1.LocationUserIDsType { LocationUserID = LocationUserID, }; }

		/// <summary>
		/// The GeoJSON text and the coordinate reference system are copied as strings. Nothing is
		/// parsed or checked here.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.MultiPolygonType To(this IMultiPolygonType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.MultiPolygonType
		{
			MultiPolygonGeoJSON = x.MultiPolygonGeoJSON,
			GISCoordinateReferenceSystem = x.GISCoordinateReferenceSystem,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.MultiPolygonType); }

		/// <summary>
		/// locationUserIDs is optional and used only in the V2p1 branch. The V4p0 and V3p0
		/// converters take their location IDs from the object itself, so a value passed for them is
		/// ignored.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType To(this IObjectDefinitionForwardingObjectInstructionType x, LocationUserIDsType locationUserIDs = null)
		{
			switch (x)
			{
				case V4p0.IObjectDefinitionForwardingObjectInstructionType v4p0: return v4p0.To();
				case V3p0.IObjectDefinitionForwardingObjectInstructionType v3p0: return v3p0.To();
				case V2p1.IObjectDefinitionForwardingObjectInstructionType v2p1: return v2p1.To(locationUserIDs: locationUserIDs);
				default: return null;
			}
		}

		/// <summary>
		/// V2p1 object definitions have no location IDs, BorderPolygon or DensityAdjustments.
		/// LocationUserIDs comes from the caller, and the other two keep their defaults.
		/// ObjectUserID and RealEstateIDObject are unwrapped null-safely, and the flat
		/// DeliveryUserID array is wrapped into a container by ToDeliveryUserIDsType.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionForwardingObjectInstructionType x, LocationUserIDsType locationUserIDs)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType
		{
			ObjectUserID = x.ObjectUserID?.Value,
			ObjectName = x.ObjectName,
			ObjectModificationDate = x.ObjectModificationDate.To(),
			ForestCertification = x.ForestCertification.To(),
			LoggingForm = x.LoggingForm.To(),
			ObjectArea = x.ObjectArea,
			ObjectAreaSpecified = x.ObjectAreaSpecified,
			LoggingOrganisation = x.LoggingOrganisation.To(),
			ForestOwner = x.ForestOwner.To(false),
			ContractNumber = x.ContractNumber.To(),
			RealEstateIDObject = x.RealEstateIDObject?.Value,
			AuditingOrganisation = x.AuditingOrganisation.To(false),
			Extension = x.Extension.To(),
			TextToMachine = x.TextToMachine,
			SubObject = x.SubObject.To(),
			DeliveryUserIDs = x.DeliveryUserID.ToDeliveryUserIDsType(),
			LocationUserIDs = locationUserIDs,
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType); }
		/// <summary>
		/// Like V2p1, but the object's own LocationUserID array is turned into a container through
		/// the IUserIDType overload of ToLocationUserIDsType. BorderPolygon and DensityAdjustments
		/// still keep their defaults.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType To(this V3p0.IObjectDefinitionForwardingObjectInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType
		{
			ObjectUserID = x.ObjectUserID?.Value,
			ObjectName = x.ObjectName,
			ObjectModificationDate = x.ObjectModificationDate.To(),
			ForestCertification = x.ForestCertification.To(),
			LoggingForm = x.LoggingForm.To(),
			ObjectArea = x.ObjectArea,
			ObjectAreaSpecified = x.ObjectAreaSpecified,
			LoggingOrganisation = x.LoggingOrganisation.To(),
			ForestOwner = x.ForestOwner.To(false),
			ContractNumber = x.ContractNumber.To(),
			RealEstateIDObject = x.RealEstateIDObject?.Value,
			AuditingOrganisation = x.AuditingOrganisation.To(false),
			Extension = x.Extension.To(),
			TextToMachine = x.TextToMachine,
			SubObject = x.SubObject.To(),
			DeliveryUserIDs = x.DeliveryUserID.ToDeliveryUserIDsType(),
			LocationUserIDs = x.LocationUserID.ToLocationUserIDsType(),
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType); }
		/// <summary>
		/// V4p0 already has the DeliveryUserIDs and LocationUserIDs containers, which are converted
		/// as whole objects and keep their modificationRestricted flags. IDs are plain strings, and
		/// BorderPolygon and DensityAdjustments are carried over as well.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType To(this V4p0.IObjectDefinitionForwardingObjectInstructionType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType
		{
			ObjectUserID = x.ObjectUserID,
			ObjectName = x.ObjectName,
			ObjectModificationDate = x.ObjectModificationDate.To(),
			ForestCertification = x.ForestCertification.To(),
			LoggingForm = x.LoggingForm.To(),
			ObjectArea = x.ObjectArea,
			ObjectAreaSpecified = x.ObjectAreaSpecified,
			LoggingOrganisation = x.LoggingOrganisation.To(),
			ForestOwner = x.ForestOwner.To(false),
			ContractNumber = x.ContractNumber.To(),
			RealEstateIDObject = x.RealEstateIDObject,
			AuditingOrganisation = x.AuditingOrganisation.To(false),
			Extension = x.Extension.To(),
			TextToMachine = x.TextToMachine,
			SubObject = x.SubObject.To(),
			DeliveryUserIDs = x.DeliveryUserIDs.To(),
			LocationUserIDs = x.LocationUserIDs.To(),
			BorderPolygon = x.BorderPolygon.To(),
			DensityAdjustments = x.DensityAdjustments.To(),
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.ObjectDefinitionForwardingObjectInstructionType); }

		/// <summary>
		/// The unqualified interface is tested first, then V4p0, then V3p2. The first match decides
		/// the overload, and null or an unlisted type gives null.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.BoomPositioningType To(this EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType x)
		{
			switch (x)
			{
				case IBoomPositioningType v4p1: return v4p1.To();
				case V4p0.IBoomPositioningType v4p0: return v4p0.To();
				case V3p2.IBoomPositioningType v3p2: return v3p2.To();
				default: return null;
			}
		}

		/// <summary>
		/// BoomAngle is text in V3p2 but a decimal here. decimal.TryParse reads it with the
		/// invariant culture, so a dot is the decimal separator on every machine. Text that is
		/// null or can't be parsed becomes zero, so a missing angle can't
		/// be told apart from a real zero afterwards.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.BoomPositioningType To(this V3p2.IBoomPositioningType x)
		{ return StanForD2010.Transform.IsDefault(x) == false ? new EvdaNix.Schema.StanForD.StanForD2010.V4p1.BoomPositioningType
		{
			BoomAngle = decimal.TryParse(x.BoomAngle, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : decimal.Zero,
			BoomExtension = x.BoomExtension,
			MachineBearing = x.MachineBearing.To<MachineBearingType>(),
			boomPositioningCategory = x.boomPositioningCategory.To(),
		} : default(EvdaNix.Schema.StanForD.StanForD2010.V4p1.BoomPositioningType); }
	}
}
