/*
 * Converts forwarded-production data, read through StanForD2010 interfaces of several schema
 * versions (this namespace's own, V3p0, V3p3, V3p4 and V4p0), into this namespace's concrete
 * classes, and maps a few enums in both directions. Each dispatcher takes the base StanForD2010
 * interface and tests the runtime type against the version interfaces in a fixed order. The first
 * match goes to that version's overload, and an input that matches none, including null, yields
 * null. Each version overload returns null when StanForD2010.Transform.IsDefault reports the input
 * as default; otherwise it builds a new object field by field and hands nested members to other To
 * overloads. Array overloads run each element through the generic StanForD2010.Transform.To
 * helper, and the enum mappings throw NotSupportedException for any value outside their cases.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
	public static partial class Transform {
		#region ForwardingStatus
		/// <summary>
		/// The V4p0 interface is tested before this namespace's own, so an object implementing both
		/// is converted by the V4p0 overload. A null input fails both is-tests and returns null.
		/// </summary>
		public static ForwardingStatusType To(this StanForD2010.IForwardingStatusType x) {
			return
			x is StanForD2010.V4p0.IForwardingStatusType 	x0 ? To(x0)
			:x is              IForwardingStatusType                        x1 ? To(x1)
														 : null;
		}
		/// <summary>
		/// Reads this namespace's own interface, whose keys already have the target's type, so each
		/// field is copied as is.
		/// </summary>
		public static ForwardingStatusType To(this IForwardingStatusType x) {
			
			ForwardingStatusType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new ForwardingStatusType();
				y.LocationKey = x.LocationKey;
				y.DeliveryKey = x.DeliveryKey;
				y.ForwardStartDate = x.ForwardStartDate;
				y.ForwardEndDate = x.ForwardEndDate;
				// Copies the flag together with the end date so the target keeps the source's
				// record of whether an end date is present. Copying the date alone would leave the
				// flag at its default.
				y.ForwardEndDateSpecified = x.ForwardEndDateSpecified;
			} else y = null;
			return y;
		}
		/// <summary>
		/// Same shape as the overload above, but V4p0 keys are not stored as strings here and go
		/// through ToStr.
		/// </summary>
		public static ForwardingStatusType To(this StanForD2010.V4p0.IForwardingStatusType x) {
			
			ForwardingStatusType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new ForwardingStatusType();
				y.LocationKey = x.LocationKey.ToStr();
				y.DeliveryKey = x.DeliveryKey.ToStr();
				y.ForwardStartDate = x.ForwardStartDate;
				y.ForwardEndDate = x.ForwardEndDate;
				y.ForwardEndDateSpecified = x.ForwardEndDateSpecified;
			} else y = null;
			return y;
		}
		/// <summary>
		/// The element lambda's static type is the base interface, so x.To() binds to the
		/// dispatcher and each element is routed by its own runtime version.
		/// </summary>
		public static ForwardingStatusType[] To(this StanForD2010.IForwardingStatusType[] xs) { return StanForD2010.Transform.To<StanForD2010.IForwardingStatusType, ForwardingStatusType>(xs, x => x.To()); }
		#endregion
		/// <summary>
		/// Maps only LocationKey and ObjectKey. Any other value, including an undefined numeric
		/// cast, throws with the type and value name from EnumHelper.GetTypeAndNameOf.
		/// </summary>
		public static IItemChoiceType To(this ItemChoiceType x) {
			switch (x) {
				case ItemChoiceType.LocationKey: return IItemChoiceType.LocationKey;
				case ItemChoiceType.ObjectKey:   return IItemChoiceType.ObjectKey;
				default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		/// <summary>
		/// Exact reverse of the mapping above with the same two values, so a round trip returns the
		/// starting value.
		/// </summary>
		public static ItemChoiceType To(this IItemChoiceType x) {
			switch (x) {
				case IItemChoiceType.LocationKey: return ItemChoiceType.LocationKey;
				case IItemChoiceType.ObjectKey:   return ItemChoiceType.ObjectKey;
				default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		#region LoadGreenMass
		/// <summary>
		/// Two-way mapping over Loading and Unloading only; anything else throws
		/// NotSupportedException.
		/// </summary>
		public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x) {
			switch (x) {
				case ILoadGreenMassMethodType.Loading:   return LoadGreenMassMethodType.Loading;
				case ILoadGreenMassMethodType.Unloading: return LoadGreenMassMethodType.Unloading;
				default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x) {
			switch (x) {
				case LoadGreenMassMethodType.Loading: return ILoadGreenMassMethodType.Loading;
				case LoadGreenMassMethodType.Unloading: return ILoadGreenMassMethodType.Unloading;
				default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		/// <summary>
		/// Only one source interface exists for green mass, so no dispatcher comes before this
		/// overload.
		/// </summary>
		public static LoadGreenMassType To(this ILoadGreenMassType x) {
			
			LoadGreenMassType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new LoadGreenMassType();
				// The method is converted even when loadGreenMassMethodSpecified is false, so a
				// method value outside Loading and Unloading throws whatever the flag says.
				y.loadGreenMassMethod = x.loadGreenMassMethod.To();
				y.loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified;
				y.Value = x.Value;
			} else y = null;
			return y;
		}
		#endregion
		#region Load
		/// <summary>
		/// Load dispatcher: V4p0 is checked first, then this namespace's interface, and null
		/// otherwise.
		/// </summary>
		public static LoadType To(this StanForD2010.ILoadType x) {
			return
			x is StanForD2010.V4p0.ILoadType x0 ? To(x0)
			:x is                      ILoadType  x1 ? To(x1)
														 : null;
		}
		public static LoadType To(this ILoadType x) {
			
			LoadType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new LoadType();
				y.LoadKey = x.LoadKey;
				y.OperatorKey = x.OperatorKey;
				y.LoadNumber = x.LoadNumber;
				y.DistanceFromLastUnloading = x.DistanceFromLastUnloading;
				y.UnloadingTime = x.UnloadingTime;
				// The partial loads are converted through the PartialLoad overloads, which
				// dispatch by version again and can differ from this load's own version.
				y.PartialLoad = x.PartialLoad.To();
			} else y = null;
			return y;
		}
		/// <summary>
		/// V4p0 load: the two keys pass through ToStr, and the number, distance and unloading time
		/// are copied unchanged.
		/// </summary>
		public static LoadType To(this StanForD2010.V4p0.ILoadType x) {
			
			LoadType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new LoadType();
				y.LoadKey = x.LoadKey.ToStr();
				y.OperatorKey = x.OperatorKey.ToStr();
				y.LoadNumber = x.LoadNumber;
				y.DistanceFromLastUnloading = x.DistanceFromLastUnloading;
				y.UnloadingTime = x.UnloadingTime;
				y.PartialLoad = x.PartialLoad.To();
			} else y = null;
			return y;
		}
		public static LoadType[] To(this StanForD2010.ILoadType[] xs) { return StanForD2010.Transform.To<StanForD2010.ILoadType, LoadType>(xs, x => x.To()); }
		#endregion
		#region LoadVolumeCategory
		/// <summary>
		/// Covers the five volume categories both enums share. Any other value throws, and the
		/// reverse method mirrors this list, taking also the classic timber and non-timber volumes.
		/// </summary>
		public static LoadVolumeCategoryType To(this ILoadVolumeCategoryType x) {
			switch (x) {
				case ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3:       return LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
				case ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3:         return LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
				case ILoadVolumeCategoryType.Volumem3sob:                                          return LoadVolumeCategoryType.Volumem3sob;
				case ILoadVolumeCategoryType.Volumem3sub:                                          return LoadVolumeCategoryType.Volumem3sub;
				case ILoadVolumeCategoryType.Loosevolumem3:                                        return LoadVolumeCategoryType.Loosevolumem3;
				default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		/// <summary>
		/// Reverse mapping. timber and nontimber have no counterpart of their own and both become
		/// Volumem3sob. A round trip therefore loses them: timber becomes Volumem3sob here and
		/// converts back to Volumem3sob, not timber.
		/// </summary>
		public static ILoadVolumeCategoryType To(this LoadVolumeCategoryType x) {
			switch (x) {
				case LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3:       return ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
				case LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3:         return ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
				case LoadVolumeCategoryType.Volumem3sob:                                          return ILoadVolumeCategoryType.Volumem3sob;
				case LoadVolumeCategoryType.Volumem3sub:                                          return ILoadVolumeCategoryType.Volumem3sub;
				case LoadVolumeCategoryType.Loosevolumem3:                                        return ILoadVolumeCategoryType.Loosevolumem3;
				// A classic forwarder file's timber and non-timber volumes (PrlToFprConverter) are
				// solid volume over bark.
				case LoadVolumeCategoryType.timber:
				case LoadVolumeCategoryType.nontimber:                                            return ILoadVolumeCategoryType.Volumem3sob;
				default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		/// <summary>
		/// Takes the base interface without a dispatcher, because the category and value are read
		/// straight from it whatever the version.
		/// </summary>
		public static LoadVolumeType To(this StanForD2010.ILoadVolumeType x) {
			
			LoadVolumeType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new LoadVolumeType();
				// The category goes through a mapping that throws for unsupported values, so one
				// bad category aborts the conversion of the whole enclosing load.
				y.loadVolumeCategory = x.loadVolumeCategory.To();
				y.Value = x.Value;
			} else y = null;
			return y;
		}
		public static LoadVolumeType[] To(this ILoadVolumeType[] xs) { return StanForD2010.Transform.To<ILoadVolumeType, LoadVolumeType>(xs, x => x.To()); }
		#endregion
		#region LocationDefinitionMachine
		/// <summary>
		/// Three candidates, checked in the order V4p0, V3p0, this namespace's own, and null when
		/// none match.
		/// </summary>
		public static LocationDefinitionMachineType To(this StanForD2010.ILocationDefinitionMachineType x) {
			return
			x is StanForD2010.V4p0.ILocationDefinitionMachineType x0 ? To(x0)
			:x is StanForD2010.V3p0.ILocationDefinitionMachineType x1 ? To(x1)
			:x is                      ILocationDefinitionMachineType  x2 ? To(x2)
														 : null;
		}
		/// <summary>
		/// Plain copy with nested conversions for the user ID and the coordinates. LocationInfo and
		/// LocationVersion are assigned directly here.
		/// </summary>
		public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x) {
			
			LocationDefinitionMachineType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new LocationDefinitionMachineType();
				y.LocationKey = x.LocationKey;
				y.ObjectKey = x.ObjectKey;
				y.SubObjectKey = x.SubObjectKey;
				y.LocationUserID = x.LocationUserID.To();
				y.LocationName = x.LocationName;
				y.LocationInfo = x.LocationInfo;
				y.LocationVersion = x.LocationVersion;
				y.HarvestDate = x.HarvestDate;
				y.HarvestDateSpecified = x.HarvestDateSpecified;
				y.LocationCoordinates = x.LocationCoordinates.To();
				y.RoadCondition = x.RoadCondition;
			} else y = null;
			return y;
		}
		public static LocationDefinitionMachineType To(this StanForD2010.V3p0.ILocationDefinitionMachineType x) {
			
			LocationDefinitionMachineType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new LocationDefinitionMachineType();
				y.LocationKey = x.LocationKey;
				y.ObjectKey = x.ObjectKey;
				y.SubObjectKey = x.SubObjectKey;
				y.LocationUserID = x.LocationUserID.To();
				y.LocationName = x.LocationName;
				// In V3p0 these two members are wrapper objects. The null-conditional unwraps
				// them, so a missing wrapper gives null instead of throwing.
				y.LocationInfo = x.LocationInfo?.Value;
				y.LocationVersion = x.LocationVersion?.Value;
				y.HarvestDate = x.HarvestDate;
				y.HarvestDateSpecified = x.HarvestDateSpecified;
				y.LocationCoordinates = x.LocationCoordinates.To();
				y.RoadCondition = x.RoadCondition;
			} else y = null;
			return y;
		}
		/// <summary>
		/// SubObjectKey is not assigned on this path, so it keeps the new object's default.
		/// </summary>
		public static LocationDefinitionMachineType To(this StanForD2010.V4p0.ILocationDefinitionMachineType x) {
			
			LocationDefinitionMachineType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new LocationDefinitionMachineType();
				// Location and object keys are converted to strings with ToStr, as in the other
				// V4p0 overloads.
				y.LocationKey = x.LocationKey.ToStr();
				y.ObjectKey = x.ObjectKey.ToStr();
				// The V4p0 user ID is converted through the generic To with UserIDType named
				// explicitly as the target.
				y.LocationUserID = x.LocationUserID.To<UserIDType>();
				y.LocationName = x.LocationName;
				y.LocationInfo = x.LocationInfo?.Value;
				y.LocationVersion = x.LocationVersion?.Value;
				y.HarvestDate = x.HarvestDate;
				y.HarvestDateSpecified = x.HarvestDateSpecified;
				y.LocationCoordinates = x.LocationCoordinates.To();
				y.RoadCondition = x.RoadCondition;
			} else y = null;
			return y;
		}
		/// <summary>
		/// Each element is dispatched on its own runtime type, so an array may mix versions.
		/// </summary>
		public static LocationDefinitionMachineType[] To(this StanForD2010.ILocationDefinitionMachineType[] xs) { return StanForD2010.Transform.To<StanForD2010.ILocationDefinitionMachineType, LocationDefinitionMachineType>(xs, x => x.To()); }		
		#endregion
		#region MachineForwardedProduction
		/// <summary>
		/// Five candidates checked from V4p0 down to this namespace's own, and the first match
		/// wins. An object implementing a newer and an older interface is handled by the newer
		/// overload.
		/// </summary>
		public static MachineForwardedProductionType To(this StanForD2010.IMachineForwardedProductionType x) {
			return
			x is StanForD2010.V4p0.IMachineForwardedProductionType x0 ? To(x0)
			:x is StanForD2010.V3p4.IMachineForwardedProductionType x1 ? To(x1)
			:x is StanForD2010.V3p3.IMachineForwardedProductionType x2 ? To(x2)
			:x is StanForD2010.V3p0.IMachineForwardedProductionType x3 ? To(x3)
			:x is                     IMachineForwardedProductionType  x4 ? To(x4)
														 : null;
		}
		/// <summary>
		/// Every member, scalar or nested, is assigned in one pass. Nested arrays and objects go
		/// through their own To overloads, which apply the same default-to-null and dispatch rules.
		/// </summary>
		public static MachineForwardedProductionType To(this IMachineForwardedProductionType x) {
			
			MachineForwardedProductionType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new MachineForwardedProductionType();
				y.MachineKey = x.MachineKey;
				y.MachineUserID = x.MachineUserID.To();
				y.MachineOwnerID = x.MachineOwnerID;
				y.MachineApplicationVersion = x.MachineApplicationVersion;
				y.MachineBaseManufacturer = x.MachineBaseManufacturer;
				y.MachineBaseModel = x.MachineBaseModel.To();
				y.RegistrationNumber = x.RegistrationNumber;
				// The owner and the contractor are both converted with a true argument, unlike the
				// other nested calls.
				y.MachineOwner = x.MachineOwner.To(true);
				y.LoggingContractor = x.LoggingContractor.To(true);
				y.OperatorDefinition = x.OperatorDefinition.To();
				y.Extension = x.Extension.To();
				y.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
				y.ProductDefinition = x.ProductDefinition.To();
				y.ObjectDefinition = x.ObjectDefinition.To();
				y.LocationDefinition = x.LocationDefinition.To();
				y.DeliveryDefinition = x.DeliveryDefinition.To();
				y.Load = x.Load.To();
				y.ForwardingStatus = x.ForwardingStatus.To();
				y.ScaleDefinition = x.ScaleDefinition.To();
				y.UserDefinedData = x.UserDefinedData.To();
				// The machine category is mapped last, and an unmapped value throws here after the
				// other members have already been converted.
				y.machineCategory = x.machineCategory.To();
			} else y = null;
			return y;
		}
		/// <summary>
		/// Same body as the overload above. Only the parameter type differs, and it decides which
		/// version's members are read and which nested overloads those reads bind to.
		/// </summary>
		public static MachineForwardedProductionType To(this StanForD2010.V3p0.IMachineForwardedProductionType x) {
			
			MachineForwardedProductionType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new MachineForwardedProductionType();
				y.MachineKey = x.MachineKey;
				y.MachineUserID = x.MachineUserID.To();
				y.MachineOwnerID = x.MachineOwnerID;
				y.MachineApplicationVersion = x.MachineApplicationVersion;
				y.MachineBaseManufacturer = x.MachineBaseManufacturer;
				y.MachineBaseModel = x.MachineBaseModel.To();
				y.RegistrationNumber = x.RegistrationNumber;
				y.MachineOwner = x.MachineOwner.To(true);
				y.LoggingContractor = x.LoggingContractor.To(true);
				y.OperatorDefinition = x.OperatorDefinition.To();
				y.Extension = x.Extension.To();
				y.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
				y.ProductDefinition = x.ProductDefinition.To();
				y.ObjectDefinition = x.ObjectDefinition.To();
				y.LocationDefinition = x.LocationDefinition.To();
				y.DeliveryDefinition = x.DeliveryDefinition.To();
				y.Load = x.Load.To();
				y.ForwardingStatus = x.ForwardingStatus.To();
				y.ScaleDefinition = x.ScaleDefinition.To();
				y.UserDefinedData = x.UserDefinedData.To();
				y.machineCategory = x.machineCategory.To();
			} else y = null;
			return y;
		}
		/// <summary>
		/// V3p3 variant with the same body as the V3p0 one.
		/// </summary>
		public static MachineForwardedProductionType To(this StanForD2010.V3p3.IMachineForwardedProductionType x) {
			
			MachineForwardedProductionType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new MachineForwardedProductionType();
				y.MachineKey = x.MachineKey;
				y.MachineUserID = x.MachineUserID.To();
				y.MachineOwnerID = x.MachineOwnerID;
				y.MachineApplicationVersion = x.MachineApplicationVersion;
				y.MachineBaseManufacturer = x.MachineBaseManufacturer;
				y.MachineBaseModel = x.MachineBaseModel.To();
				y.RegistrationNumber = x.RegistrationNumber;
				y.MachineOwner = x.MachineOwner.To(true);
				y.LoggingContractor = x.LoggingContractor.To(true);
				y.OperatorDefinition = x.OperatorDefinition.To();
				y.Extension = x.Extension.To();
				y.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
				y.ProductDefinition = x.ProductDefinition.To();
				y.ObjectDefinition = x.ObjectDefinition.To();
				y.LocationDefinition = x.LocationDefinition.To();
				y.DeliveryDefinition = x.DeliveryDefinition.To();
				y.Load = x.Load.To();
				y.ForwardingStatus = x.ForwardingStatus.To();
				y.ScaleDefinition = x.ScaleDefinition.To();
				y.UserDefinedData = x.UserDefinedData.To();
				y.machineCategory = x.machineCategory.To();
			} else y = null;
			return y;
		}
		/// <summary>
		/// V3p4 variant with the same body as the V3p0 one.
		/// </summary>
		public static MachineForwardedProductionType To(this StanForD2010.V3p4.IMachineForwardedProductionType x) {
			
			MachineForwardedProductionType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new MachineForwardedProductionType();
				y.MachineKey = x.MachineKey;
				y.MachineUserID = x.MachineUserID.To();
				y.MachineOwnerID = x.MachineOwnerID;
				y.MachineApplicationVersion = x.MachineApplicationVersion;
				y.MachineBaseManufacturer = x.MachineBaseManufacturer;
				y.MachineBaseModel = x.MachineBaseModel.To();
				y.RegistrationNumber = x.RegistrationNumber;
				y.MachineOwner = x.MachineOwner.To(true);
				y.LoggingContractor = x.LoggingContractor.To(true);
				y.OperatorDefinition = x.OperatorDefinition.To();
				y.Extension = x.Extension.To();
				y.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
				y.ProductDefinition = x.ProductDefinition.To();
				y.ObjectDefinition = x.ObjectDefinition.To();
				y.LocationDefinition = x.LocationDefinition.To();
				y.DeliveryDefinition = x.DeliveryDefinition.To();
				y.Load = x.Load.To();
				y.ForwardingStatus = x.ForwardingStatus.To();
				y.ScaleDefinition = x.ScaleDefinition.To();
				y.UserDefinedData = x.UserDefinedData.To();
				y.machineCategory = x.machineCategory.To();
			} else y = null;
			return y;
		}
		/// <summary>
		/// V4p0 variant. It differs in the generic conversion of the user ID and in how the object
		/// definitions are passed on.
		/// </summary>
		public static MachineForwardedProductionType To(this StanForD2010.V4p0.IMachineForwardedProductionType x) {
			
			MachineForwardedProductionType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new MachineForwardedProductionType();
				y.MachineKey = x.MachineKey;
				y.MachineUserID = x.MachineUserID.To<UserIDType>();
				y.MachineOwnerID = x.MachineOwnerID;
				y.MachineApplicationVersion = x.MachineApplicationVersion;
				y.MachineBaseManufacturer = x.MachineBaseManufacturer;
				y.MachineBaseModel = x.MachineBaseModel.To();
				y.RegistrationNumber = x.RegistrationNumber;
				y.MachineOwner = x.MachineOwner.To(true);
				y.LoggingContractor = x.LoggingContractor.To(true);
				y.OperatorDefinition = x.OperatorDefinition.To();
				y.Extension = x.Extension.To();
				y.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
				y.ProductDefinition = x.ProductDefinition.To();
				// Storing the V4p0 array in a variable of the base interface array type, allowed
				// by array covariance, makes To(objs) bind to the overload for base-interface
				// arrays, so each element is dispatched by its own runtime type.
				StanForD2010.IObjectDefinitionMachineType[] objs = x.ObjectDefinition;
				y.ObjectDefinition = To(objs);
				y.LocationDefinition = x.LocationDefinition.To();
				y.DeliveryDefinition = x.DeliveryDefinition.To();
				y.Load = x.Load.To();
				y.ForwardingStatus = x.ForwardingStatus.To();
				y.ScaleDefinition = x.ScaleDefinition.To();
				y.UserDefinedData = x.UserDefinedData.To();
				y.machineCategory = x.machineCategory.To();
			} else y = null;
			return y;
		}
		/// <summary>
		/// Array form of the dispatcher above; each element is routed to its version's overload.
		/// </summary>
		public static MachineForwardedProductionType[] To(this StanForD2010.IMachineForwardedProductionType[] xs) { return StanForD2010.Transform.To<StanForD2010.IMachineForwardedProductionType, MachineForwardedProductionType>(xs, x => x.To()); }		
		#endregion
		#region ProductDefinition
		/// <summary>
		/// Returns object because the branches build different product definition classes,
		/// classified or unclassified, so callers must test the runtime type. The checks run V4p0,
		/// V3p2, V3p1, V3p0, then this namespace's common interface before its unclassified one, so
		/// a type implementing both of those is converted as common.
		/// </summary>
		public static object To(this StanForD2010.IProductDefinitionMachineForwardedProductionItemType x) {
			object z =
			x is StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType      x0 ? To(x0)
			:x is StanForD2010.V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x1 ? To(x1)
			:x is StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType      x2 ? To(x2)
			:x is StanForD2010.V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x3 ? To(x3)
			:x is StanForD2010.V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x4 ? To(x4)
			:x is StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType      x5 ? To(x5)
			:x is     ICommonProductDefinitionMachineType                        x6 ? To(x6)
			:x is     IUnclassifiedProductDefinitionMachineType                  x7 ? To(x7)
														 : (object) null;
			// Null when the input matches none of the eight interfaces, including a null input.
			return z;
		}
		#endregion
		#region PartialLoad
		/// <summary>
		/// Partial load dispatcher: V4p0, then V3p4, then this namespace's own interface, and null
		/// otherwise.
		/// </summary>
		public static PartialLoadType To(this StanForD2010.IPartialLoadType x) {
			return
			x is StanForD2010.V4p0.IPartialLoadType x0 ? To(x0)
			:x is StanForD2010.V3p4.IPartialLoadType x1 ? To(x1)
			:x is                      IPartialLoadType  x2 ? To(x2)
														 : null;
		}
		/// <summary>
		/// Copies keys directly and converts the item count, volumes, green mass, coordinates and
		/// scale key through nested To calls.
		/// </summary>
		public static PartialLoadType To(this IPartialLoadType x) {
			
			PartialLoadType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new PartialLoadType();
				y.PartialLoadKey = x.PartialLoadKey;
				y.DeliveryKey = x.DeliveryKey;
				y.LocationKey = x.LocationKey;
				y.LoadNumberOfItems = x.LoadNumberOfItems.To();
				y.LoadVolume = x.LoadVolume.To();
				y.LoadGreenMass = x.LoadGreenMass.To();
				y.LoadingCoordinates = x.LoadingCoordinates.To();
				// Called as a static method on StanForD2010.Transform rather than as an extension,
				// so the conversion of the scale key comes from that class.
				y.ScaleKey = StanForD2010.Transform.To(x.ScaleKey);
			} else y = null;
			return y;
		}
		/// <summary>
		/// V3p4 variant with the same body as the overload above.
		/// </summary>
		public static PartialLoadType To(this StanForD2010.V3p4.IPartialLoadType x) {
			
			PartialLoadType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new PartialLoadType();
				y.PartialLoadKey = x.PartialLoadKey;
				y.DeliveryKey = x.DeliveryKey;
				y.LocationKey = x.LocationKey;
				y.LoadNumberOfItems = x.LoadNumberOfItems.To();
				y.LoadVolume = x.LoadVolume.To();
				y.LoadGreenMass = x.LoadGreenMass.To();
				y.LoadingCoordinates = x.LoadingCoordinates.To();
				y.ScaleKey = StanForD2010.Transform.To(x.ScaleKey);
			} else y = null;
			return y;
		}
		public static PartialLoadType To(this StanForD2010.V4p0.IPartialLoadType x) {
			
			PartialLoadType y;
			if (!StanForD2010.Transform.IsDefault(x)) {
				y = new PartialLoadType();
				y.PartialLoadKey = x.PartialLoadKey.ToStr();
				y.DeliveryKey = x.DeliveryKey.ToStr();
				y.LocationKey = x.LocationKey.ToStr();
				y.LoadNumberOfItems = x.LoadNumberOfItems.To();
				// V4p0 holds a single load volume. It is converted, then wrapped by AsArray
				// because the target holds an array of volumes.
				y.LoadVolume = x.LoadVolume.To().AsArray();
				y.LoadGreenMass = x.LoadGreenMass.To();
				// The scale key is taken only when ScaleKeySpecified is set; otherwise the target
				// gets null whatever ScaleKey holds. LoadingCoordinates is not assigned on this
				// path and keeps its default.
				y.ScaleKey = x.ScaleKeySpecified ? x.ScaleKey.ToStr() : null;
			} else y = null;
			return y;
		}
		#endregion
	}
}
