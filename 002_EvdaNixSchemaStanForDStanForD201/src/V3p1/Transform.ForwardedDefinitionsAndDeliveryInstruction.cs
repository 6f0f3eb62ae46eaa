/*
 * Converts schema objects from the V2p1, V3p0, V3p4 and V4p0 versions into this namespace's
 * partial-load, product, species-group, delivery and forwarding-delivery-instruction types, all
 * through overloads of the extension method To. Most groups pair a dispatching overload, which
 * tests the argument's runtime type and passes it to the matching version overload, with one
 * overload per version. Each version overload returns null for a default input and otherwise fills
 * a new target object field by field, calling To again for nested values. Array overloads hand a
 * lambda that calls the dispatcher to a collection To helper. The static import lets StanForD2010
 * Transform helpers be called without qualification.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
	public static partial class Transform
	{
		/// <summary>
		/// Case order matters here and in every dispatcher below: a switch takes the first pattern
		/// that matches, so an object implementing several version interfaces is converted by the
		/// earliest listed case. A null argument matches no type pattern and, like an unmatched
		/// type, falls to default, which is null because PartialLoadType is a reference type.
		/// </summary>
		public static PartialLoadType To(this IPartialLoadType x)
		{
			switch (x)
			{
				case V4p0.IPartialLoadType v: return v.To();
				case V3p4.IPartialLoadType v: return v.To();
				case V2p1.IPartialLoadType v: return v.To();
				default: return default;
			}
		}

		/// <summary>
		/// Keys are copied unchanged, and each measurement, the coordinates and the scale key are
		/// converted by their own To overloads. The V3p4 overload below maps the same fields in the
		/// same way.
		/// </summary>
		public static PartialLoadType To(this V2p1.IPartialLoadType x) => IsDefault(x) ? null : new PartialLoadType
		{
			PartialLoadKey = x.PartialLoadKey,
			DeliveryKey = x.DeliveryKey,
			LocationKey = x.LocationKey,
			LoadNumberOfItems = x.LoadNumberOfItems.To(),
			LoadVolume = x.LoadVolume.To(),
			LoadGreenMass = x.LoadGreenMass.To(),
			LoadingCoordinates = x.LoadingCoordinates.To(),
			ScaleKey = x.ScaleKey.To()
		};

		public static PartialLoadType To(this V3p4.IPartialLoadType x) => IsDefault(x) ? null : new PartialLoadType
		{
			PartialLoadKey = x.PartialLoadKey,
			DeliveryKey = x.DeliveryKey,
			LocationKey = x.LocationKey,
			LoadNumberOfItems = x.LoadNumberOfItems.To(),
			LoadVolume = x.LoadVolume.To(),
			LoadGreenMass = x.LoadGreenMass.To(),
			LoadingCoordinates = x.LoadingCoordinates.To(),
			ScaleKey = x.ScaleKey.To()
		};

		/// <summary>
		/// Unlike the older versions, the keys go through ToStr, and LoadVolume's converted value
		/// is passed through AsArray. LoadingCoordinates is not assigned, so it keeps the type's
		/// initial value. ScaleKey is read only when ScaleKeySpecified is true; otherwise the
		/// target gets null even if ScaleKey holds a value.
		/// </summary>
		public static PartialLoadType To(this V4p0.IPartialLoadType x) => IsDefault(x) ? null : new PartialLoadType
		{
			PartialLoadKey = x.PartialLoadKey.ToStr(),
			DeliveryKey = x.DeliveryKey.ToStr(),
			LocationKey = x.LocationKey.ToStr(),
			LoadNumberOfItems = x.LoadNumberOfItems.To(),
			LoadVolume = x.LoadVolume.To().AsArray(),
			LoadGreenMass = x.LoadGreenMass.To(),
			ScaleKey = x.ScaleKeySpecified ? x.ScaleKey.ToStr() : null
		};

		/// <summary>
		/// Each element is converted by the dispatcher above, so elements of unhandled versions
		/// come out as null.
		/// </summary>
		public static PartialLoadType[] To(this IPartialLoadType[] xs) => xs.To((IPartialLoadType x) => x.To());
	}

	public static partial class Transform
	{
		/// <summary>
		/// Only V4p0 and V2p1 inputs are handled; any other implementation, or null, yields null.
		/// </summary>
		public static ProductDefinitionMachineForwardedProductionType To(this IProductDefinitionMachineForwardedProductionType x)
		{
			switch (x)
			{
				case V4p0.IProductDefinitionMachineForwardedProductionType v: return v.To();
				case V2p1.IProductDefinitionMachineForwardedProductionType v: return v.To();
				default: return default;
			}
		}

		/// <summary>
		/// ProductKey is copied as is, while Item is converted by whatever To overload matches its
		/// declared type.
		/// </summary>
		public static ProductDefinitionMachineForwardedProductionType To(this V2p1.IProductDefinitionMachineForwardedProductionType x) => IsDefault(x) ? null : new ProductDefinitionMachineForwardedProductionType
		{
			ProductKey = x.ProductKey,
			Item = x.Item.To()
		};

		/// <summary>
		/// The same two fields as the V2p1 overload, except that ProductKey goes through ToStr
		/// instead of being copied.
		/// </summary>
		public static ProductDefinitionMachineForwardedProductionType To(this V4p0.IProductDefinitionMachineForwardedProductionType x) => IsDefault(x) ? null : new ProductDefinitionMachineForwardedProductionType
		{
			ProductKey = x.ProductKey.ToStr(),
			Item = x.Item.To()
		};

		public static ProductDefinitionMachineForwardedProductionType[] To(this IProductDefinitionMachineForwardedProductionType[] xs) => xs.To((IProductDefinitionMachineForwardedProductionType x) => x.To());
	}

	public static partial class Transform
	{
		/// <summary>
		/// The V2p1 case tests a differently named interface
		/// (SpeciesGroupDefinitionMachineForwardedProductionType), which is the one the V2p1
		/// overload below accepts.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType To(this ISpeciesGroupDefinitionForwardedProductionType x)
		{
			switch (x)
			{
				case V4p0.ISpeciesGroupDefinitionForwardedProductionType v: return v.To();
				case V3p0.ISpeciesGroupDefinitionForwardedProductionType v: return v.To();
				case V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType v: return v.To();
				default: return default;
			}
		}

		/// <summary>
		/// Info and Version need explicit InfoType and VersionType type arguments for To, the user
		/// ID is converted with false, and the key goes through IsRequired.
		/// SpeciesGroupPresentationOrder is not assigned, so V2p1 input leaves it at its initial
		/// value.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType To(this V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x) => IsDefault(x) ? null : new SpeciesGroupDefinitionForwardedProductionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
			SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
			Extension = x.Extension.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
			StemTypeDefinition = x.StemTypeDefinition.To()
		};

		/// <summary>
		/// Same mapping as V2p1, except that Info and Version use the untyped To overloads and the
		/// presentation order is copied.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType To(this V3p0.ISpeciesGroupDefinitionForwardedProductionType x) => IsDefault(x) ? null : new SpeciesGroupDefinitionForwardedProductionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
			SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
			Extension = x.Extension.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
			StemTypeDefinition = x.StemTypeDefinition.To(),
			SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
		};

		/// <summary>
		/// The V4p0 user ID is converted with To&lt;UserIDType&gt;() rather than To(false), and the
		/// key goes through ToStr rather than IsRequired.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType To(this V4p0.ISpeciesGroupDefinitionForwardedProductionType x) => IsDefault(x) ? null : new SpeciesGroupDefinitionForwardedProductionType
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
		};

		/// <summary>
		/// Elements pass through the dispatcher, so each one's runtime version picks its converter.
		/// </summary>
		public static SpeciesGroupDefinitionForwardedProductionType[] To(this ISpeciesGroupDefinitionForwardedProductionType[] xs) => xs.To((ISpeciesGroupDefinitionForwardedProductionType x) => x.To());
	}

	public static partial class Transform
	{
		/// <summary>
		/// V2p1 input sets no ProductPresentationOrder, ProductDescription or ProductClass, so
		/// these keep their initial values. ProductCreationDate and ProductCreationDateSpecified
		/// are always copied together, which keeps the flag consistent with the date.
		/// </summary>
		public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType
		{
			ProductName = x.ProductName,
			ModificationDate = x.ModificationDate.To(),
			ProductInfo = x.ProductInfo.To<InfoType>(),
			ProductVersion = x.ProductVersion.To<VersionType>(),
			ProductBuyer = x.ProductBuyer.To(false),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			ProductDestination = x.ProductDestination.To(),
			ProductGroupName = x.ProductGroupName,
			StemTypeCode = x.StemTypeCode,
			Extension = x.Extension.To(),
			ProductCreationDate = x.ProductCreationDate,
			ProductCreationDateSpecified = x.ProductCreationDateSpecified,
			SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
		};

		/// <summary>
		/// Adds presentation order and description to the V2p1 mapping but still leaves
		/// ProductClass unset.
		/// </summary>
		public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType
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
			SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
		};

		/// <summary>
		/// Overload for this namespace's own interface. Together with the V4p0 overload, it is one
		/// of the two overloads here that copy ProductClass.
		/// </summary>
		public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this IClassifiedProductDefinitionForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType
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
			SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
			ProductClass = x.ProductClass
		};

		/// <summary>
		/// Matches the overload above except that the species-group user ID is converted with
		/// To&lt;UserIDType&gt;() instead of To(false).
		/// </summary>
		public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType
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
			SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
			ProductClass = x.ProductClass
		};

		/// <summary>
		/// The parameter is the StanForD2010 interface. The second case tests this namespace's
		/// interface, so such an object goes to the overload above before the V3p0 and V2p1 cases
		/// are tried. Null or unmatched input yields null.
		/// </summary>
		public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
		{
			switch (x)
			{
				case V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType v: return v.To();
				case IClassifiedProductDefinitionForwardingDeliveryInstructionType v: return v.To();
				case V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType v: return v.To();
				case V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType v: return v.To();
				default: return default;
			}
		}
	}

	public static partial class Transform
	{
		/// <summary>
		/// The V2p1 case tests ISpeciesGroupDefinitionType, the interface taken by the V2p1
		/// overload below.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType To(this ICommonSpeciesGroupDefinitionType x)
		{
			switch (x)
			{
				case V4p0.ICommonSpeciesGroupDefinitionType v: return v.To();
				case V3p0.ICommonSpeciesGroupDefinitionType v: return v.To();
				case V2p1.ISpeciesGroupDefinitionType v: return v.To();
				default: return default;
			}
		}

		/// <summary>
		/// V2p1 input leaves SpeciesGroupPresentationOrder unset and needs explicit InfoType and
		/// VersionType arguments for Info and Version.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType To(this V2p1.ISpeciesGroupDefinitionType x) => IsDefault(x) ? null : new CommonSpeciesGroupDefinitionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
			StemTypeDefinition = x.StemTypeDefinition.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			Extension = x.Extension.To()
		};

		/// <summary>
		/// Same fields as V2p1 plus the copied presentation order, with the untyped Info and
		/// Version conversions.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType To(this V3p0.ICommonSpeciesGroupDefinitionType x) => IsDefault(x) ? null : new CommonSpeciesGroupDefinitionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
			StemTypeDefinition = x.StemTypeDefinition.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			Extension = x.Extension.To(),
			SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
		};

		/// <summary>
		/// Differs from V3p0 only in converting the user ID with To&lt;UserIDType&gt;().
		/// </summary>
		public static CommonSpeciesGroupDefinitionType To(this V4p0.ICommonSpeciesGroupDefinitionType x) => IsDefault(x) ? null : new CommonSpeciesGroupDefinitionType
		{
			SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
			SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
			SpeciesGroupName = x.SpeciesGroupName,
			SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
			SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
			StemTypeDefinition = x.StemTypeDefinition.To(),
			LoggingOrganisation = x.LoggingOrganisation.To(),
			Extension = x.Extension.To(),
			SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
		};

		/// <summary>
		/// Elements go through the dispatcher, so a null element or unhandled version becomes null
		/// in the result.
		/// </summary>
		public static CommonSpeciesGroupDefinitionType[] To(this ICommonSpeciesGroupDefinitionType[] xs) => xs.To((ICommonSpeciesGroupDefinitionType x) => x.To());
	}

	public static partial class Transform
	{
		/// <summary>
		/// Dispatch follows the same first-match rule; null or other versions yield null.
		/// </summary>
		public static DeliveryDefinitionForwardingDeliveryInstructionType To(this IDeliveryDefinitionForwardingDeliveryInstructionType x)
		{
			switch (x)
			{
				case V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType v: return v.To();
				case V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType v: return v.To();
				case V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType v: return v.To();
				default: return default;
			}
		}

		/// <summary>
		/// V2p1 input sets no Extension, DeliveryPresentationOrder or DeliveryDescription, so they
		/// keep their initial values. ProductUserID uses the parameterless To while DeliveryUserID
		/// passes false.
		/// </summary>
		public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new DeliveryDefinitionForwardingDeliveryInstructionType
		{
			DeliveryUserID = x.DeliveryUserID.To(false),
			DeliveryName = x.DeliveryName,
			ModificationDate = x.ModificationDate.To(),
			DeliveryInfo = x.DeliveryInfo.To<InfoType>(),
			DeliveryVersion = x.DeliveryVersion.To<VersionType>(),
			DeliveryDestination = x.DeliveryDestination.To(),
			Density = x.Density.To(),
			ProductUserID = x.ProductUserID.To()
		};

		/// <summary>
		/// Adds presentation order, extension and description to the V2p1 mapping and switches Info
		/// and Version to the untyped conversions.
		/// </summary>
		public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new DeliveryDefinitionForwardingDeliveryInstructionType
		{
			DeliveryUserID = x.DeliveryUserID.To(false),
			DeliveryName = x.DeliveryName,
			ModificationDate = x.ModificationDate.To(),
			DeliveryInfo = x.DeliveryInfo.To(),
			DeliveryVersion = x.DeliveryVersion.To(),
			DeliveryDestination = x.DeliveryDestination.To(),
			Density = x.Density.To(),
			DeliveryPresentationOrder = x.DeliveryPresentationOrder,
			Extension = x.Extension.To(),
			DeliveryDescription = x.DeliveryDescription,
			ProductUserID = x.ProductUserID.To()
		};

		/// <summary>
		/// Density goes through ToDensity, which is also given ForwardingVolumeCategory from the
		/// same source object, so the density result depends on that category. Both user IDs are
		/// converted with To&lt;UserIDType&gt;().
		/// </summary>
		public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new DeliveryDefinitionForwardingDeliveryInstructionType
		{
			DeliveryUserID = x.DeliveryUserID.To<UserIDType>(),
			DeliveryName = x.DeliveryName,
			ModificationDate = x.ModificationDate.To(),
			DeliveryInfo = x.DeliveryInfo.To(),
			DeliveryVersion = x.DeliveryVersion.To(),
			DeliveryDestination = x.DeliveryDestination.To(),
			Density = x.Density.ToDensity(x.ForwardingVolumeCategory),
			DeliveryPresentationOrder = x.DeliveryPresentationOrder,
			Extension = x.Extension.To(),
			DeliveryDescription = x.DeliveryDescription,
			ProductUserID = x.ProductUserID.To<UserIDType>()
		};

		/// <summary>
		/// Each element is dispatched by its runtime version through the single-item overload.
		/// </summary>
		public static DeliveryDefinitionForwardingDeliveryInstructionType[] To(this IDeliveryDefinitionForwardingDeliveryInstructionType[] xs) => xs.To((IDeliveryDefinitionForwardingDeliveryInstructionType x) => x.To());
	}

	public static partial class Transform
	{
		/// <summary>
		/// Here there is no version dispatch: a non-default instruction is rebuilt by converting
		/// its header, product, species-group and delivery definitions and its extension, each with
		/// the To overload that matches its declared type. A default input yields null.
		/// </summary>
		public static ForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new ForwardingDeliveryInstructionType
		{
			ForwardingDeliveryInstructionHeader = x.ForwardingDeliveryInstructionHeader.To(),
			ProductDefinition = x.ProductDefinition.To(),
			SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
			DeliveryDefinition = x.DeliveryDefinition.To(),
			Extension = x.Extension.To()
		};

		/// <summary>
		/// Only V4p0 and V2p1 product definitions are converted; null or any other implementation
		/// yields null.
		/// </summary>
		public static ProductDefinitionForwardingDeliveryInstructionType To(this IProductDefinitionForwardingDeliveryInstructionType x)
		{
			switch (x)
			{
				case V4p0.IProductDefinitionForwardingDeliveryInstructionType v: return v.To();
				case V2p1.IProductDefinitionForwardingDeliveryInstructionType v: return v.To();
				default: return default;
			}
		}

		/// <summary>
		/// Item is converted by its own To overload, and ProductUserID uses To(false), as the other
		/// V2p1 user IDs in this file do.
		/// </summary>
		public static ProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IProductDefinitionForwardingDeliveryInstructionType x) => IsDefault(x) ? null : new ProductDefinitionForwardingDeliveryInstructionType
		{
			Item = x.Item.To(),
			ProductUserID = x.ProductUserID.To(false)
		};
	}
}
