/*
 * Converts forwarded-production data from several earlier or later StanForD2010 schema versions
 * into the V3p1 types. This covers delivery definitions, forwarding statuses, loads with their
 * volumes and green mass, location definitions, machine records and product definitions.
 * Dispatcher overloads take a version-neutral interface, switch on the runtime interface and hand
 * off to a per-version overload. Each per-version overload returns null when
 * StanForD2010.Transform.IsDefault reports the input as default; otherwise it builds a fresh V3p1
 * object field by field, converting nested values through further To extension calls. Enum pairs
 * map in both directions and throw NotSupportedException for any value they do not list, and array
 * overloads apply the single-item mapping through the xs.To(selector) helper.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {

        // DeliveryDefinitionWithDetailsType

        public static DeliveryDefinitionWithDetailsType To(this V3p0.IDeliveryDefinitionWithDetailsType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new DeliveryDefinitionWithDetailsType
            {
                DeliveryKey = StanForD2010.Transform.IsRequired(x.DeliveryKey),
                DeliveryUserID = x.DeliveryUserID.To(false),
                DeliveryName = x.DeliveryName.To(),
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To(),
                DeliveryVersion = x.DeliveryVersion.To(),
                DeliveryDestination = x.DeliveryDestination.To(),
                DeliveryEstimation = x.DeliveryEstimation.To(),
                Density = x.Density.To(),
                ProductKey = StanForD2010.Transform.Optional(x.ProductKey),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = x.Extension.To(),
                DeliveryDescription = x.DeliveryDescription.To(),
            } : null;

        /// <summary>
        /// V4p0 source: the delivery key goes through ToStr rather than IsRequired, the user ID is
        /// built with To&lt;UserIDType&gt;() instead of To(false), and the product key becomes a
        /// string through ToString. Density is derived from two source fields, the density itself
        /// and ForwardingVolumeCategory, via ToDensity. The V3p0 overload takes Density on its own,
        /// so this version carries its volume category into the conversion.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V4p0.IDeliveryDefinitionWithDetailsType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new DeliveryDefinitionWithDetailsType
            {
                DeliveryKey = StanForD2010.Transform.ToStr(x.DeliveryKey),
                DeliveryUserID = x.DeliveryUserID.To<UserIDType>(),
                DeliveryName = x.DeliveryName.To(),
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To(),
                DeliveryVersion = x.DeliveryVersion.To(),
                DeliveryDestination = x.DeliveryDestination.To(),
                DeliveryEstimation = x.DeliveryEstimation.To(),
                Density = x.Density.ToDensity(x.ForwardingVolumeCategory),
                ProductKey = x.ProductKey.To(y => y.ToString()),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = x.Extension.To(),
                DeliveryDescription = x.DeliveryDescription.To(),
            } : null;

        /// <summary>
        /// Converts a whole array by applying the single-item To to each element through the shared
        /// xs.To(selector) helper; which per-version mapping runs for an element depends on the
        /// overload the compiler binds for the common interface type.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType[] To(this StanForD2010.IDeliveryDefinitionWithDetailsType[] xs) => xs.To(x => x.To());

        // ForwardingStatusType

        public static ForwardingStatusType To(this IForwardingStatusType x)
        {
            // Version dispatch: cases are tested top to bottom and the first matching interface
            // wins, so an object implementing both V4p0 and V2p1 interfaces is converted as V4p0.
            // A null input matches no type pattern and falls through to default.
            switch (x)
            {
                case V4p0.IForwardingStatusType v4: return v4.To();
                case V2p1.IForwardingStatusType v2: return v2.To();
                // Any other implementation, including null, yields null rather than an exception,
                // unlike the enum mappings below.
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 source: both keys and the dates are assigned as they are, without conversion.
        /// </summary>
        public static ForwardingStatusType To(this V2p1.IForwardingStatusType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new ForwardingStatusType
                {
                    LocationKey = x.LocationKey,
                    DeliveryKey = x.DeliveryKey,
                    ForwardStartDate = x.ForwardStartDate,
                    ForwardEndDate = x.ForwardEndDate,
                    ForwardEndDateSpecified = x.ForwardEndDateSpecified
                } : null;

        /// <summary>
        /// V4p0 source: LocationKey and DeliveryKey pass through ToStr before assignment, whereas
        /// the V2p1 overload assigns them directly; the dates and the Specified flag are copied
        /// unchanged.
        /// </summary>
        public static ForwardingStatusType To(this V4p0.IForwardingStatusType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new ForwardingStatusType
                {
                    LocationKey = x.LocationKey.ToStr(),
                    DeliveryKey = x.DeliveryKey.ToStr(),
                    ForwardStartDate = x.ForwardStartDate,
                    ForwardEndDate = x.ForwardEndDate,
                    ForwardEndDateSpecified = x.ForwardEndDateSpecified
                } : null;

        /// <summary>
        /// Array form of the forwarding-status dispatcher; each element goes through the
        /// runtime-type switch above, so a mixed array of V2p1 and V4p0 items is accepted.
        /// </summary>
        public static ForwardingStatusType[] To(this IForwardingStatusType[] xs) => xs.To(x => x.To());

        // ItemChoiceType

        public static IItemChoiceType To(this ItemChoiceType x)
        {
            // Maps the V3p1 choice enum to the interface enum. Only LocationKey and ObjectKey are
            // recognised; anything else, such as a value cast from an out-of-range integer, throws
            // NotSupportedException. The exception message comes from EnumHelper.GetTypeAndNameOf.
            switch (x)
            {
                case ItemChoiceType.LocationKey: return IItemChoiceType.LocationKey;
                case ItemChoiceType.ObjectKey: return IItemChoiceType.ObjectKey;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        public static ItemChoiceType To(this IItemChoiceType x)
        {
            // Reverse of the mapping above; keeping both switches on the same two members lets a
            // value round-trip unchanged.
            switch (x)
            {
                case IItemChoiceType.LocationKey: return ItemChoiceType.LocationKey;
                case IItemChoiceType.ObjectKey: return ItemChoiceType.ObjectKey;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        // LoadGreenMassMethodType

        public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x)
        {
            // Loading and Unloading are the only method values mapped; any other value throws
            // instead of being silently defaulted.
            switch (x)
            {
                case ILoadGreenMassMethodType.Loading: return LoadGreenMassMethodType.Loading;
                case ILoadGreenMassMethodType.Unloading: return LoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse mapping from the V3p1 enum back to the interface enum, with the same two members
        /// and the same throwing default.
        /// </summary>
        public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x)
        {
            switch (x)
            {
                case LoadGreenMassMethodType.Loading: return ILoadGreenMassMethodType.Loading;
                case LoadGreenMassMethodType.Unloading: return ILoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        // LoadGreenMassType

        public static LoadGreenMassType To(this ILoadGreenMassType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LoadGreenMassType
            {
                loadGreenMassMethod = x.loadGreenMassMethod.To(),
                loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified,
                Value = x.Value
            } : null;

        // LoadType

        public static LoadType To(this ILoadType x)
        {
            // Load dispatch tries V4p0 before V2p1, so the first interface the object implements
            // in that order decides the conversion. Null or any other type returns null.
            switch (x)
            {
                case V4p0.ILoadType v4: return v4.To();
                case V2p1.ILoadType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 load: keys, load number, distance and unloading time are copied as they are, and
        /// only PartialLoad passes through a nested To conversion.
        /// </summary>
        public static LoadType To(this V2p1.ILoadType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LoadType
            {
                LoadKey = x.LoadKey,
                OperatorKey = x.OperatorKey,
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = x.PartialLoad.To(),
            } : null;

        /// <summary>
        /// V4p0 load: identical to the V2p1 mapping except that LoadKey and OperatorKey go through
        /// ToStr first.
        /// </summary>
        public static LoadType To(this V4p0.ILoadType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LoadType
            {
                LoadKey = x.LoadKey.ToStr(),
                OperatorKey = x.OperatorKey.ToStr(),
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = x.PartialLoad.To(),
            } : null;

        /// <summary>
        /// Array form of the load dispatcher; every element is routed through the version switch
        /// above.
        /// </summary>
        public static LoadType[] To(this ILoadType[] xs) => xs.To(x => x.To());

        // LoadVolumeCategoryType

        public static LoadVolumeCategoryType To(this ILoadVolumeCategoryType x)
        {
            // Volume categories map one-to-one by member name across all five listed categories. A
            // category outside the five, including one added in another schema version, throws
            // NotSupportedException rather than being dropped.
            switch (x)
            {
                case ILoadVolumeCategoryType.Volumem3sob: return LoadVolumeCategoryType.Volumem3sob;
                case ILoadVolumeCategoryType.Volumem3sub: return LoadVolumeCategoryType.Volumem3sub;
                case ILoadVolumeCategoryType.Loosevolumem3: return LoadVolumeCategoryType.Loosevolumem3;
                case ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the category mapping above, so a category converted one way and back is the
        /// same value.
        /// </summary>
        public static ILoadVolumeCategoryType To(this LoadVolumeCategoryType x)
        {
            switch (x)
            {
                case LoadVolumeCategoryType.Volumem3sob: return ILoadVolumeCategoryType.Volumem3sob;
                case LoadVolumeCategoryType.Volumem3sub: return ILoadVolumeCategoryType.Volumem3sub;
                case LoadVolumeCategoryType.Loosevolumem3: return ILoadVolumeCategoryType.Loosevolumem3;
                case LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        // LoadVolumeType

        public static LoadVolumeType To(this ILoadVolumeType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LoadVolumeType
                {
                    loadVolumeCategory = x.loadVolumeCategory.To(),
                    Value = x.Value
                } : null;

        /// <summary>
        /// Array form for load volumes; each element is mapped with the single-item overload, and
        /// default items come back as null.
        /// </summary>
        public static LoadVolumeType[] To(this ILoadVolumeType[] xs) => xs.To(x => x.To());

        // LocationDefinitionMachineType

        public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x)
        {
            // Location dispatch, newest first: V4p0, then V3p0, then V2p1. Because matching stops
            // at the first case, the order decides which mapping runs for an object that
            // implements several of these interfaces. Null or an unknown type returns null.
            switch (x)
            {
                case V4p0.ILocationDefinitionMachineType v4: return v4.To();
                case V3p0.ILocationDefinitionMachineType v3: return v3.To();
                case V2p1.ILocationDefinitionMachineType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 location: LocationInfo and LocationVersion are built through the generic
        /// To&lt;InfoType&gt;() and To&lt;VersionType&gt;() calls rather than plain To().
        /// LocationDescription is not assigned, so the V3p1 object keeps whatever default that
        /// property has.
        /// </summary>
        public static LocationDefinitionMachineType To(this V2p1.ILocationDefinitionMachineType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType
            {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                LocationUserID = x.LocationUserID.To(false),
                LocationName = x.LocationName,
                LocationInfo = x.LocationInfo.To<InfoType>(),
                LocationVersion = x.LocationVersion.To<VersionType>(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = x.LocationCoordinates.To(),
                RoadCondition = x.RoadCondition
            } : null;

        /// <summary>
        /// V3p0 location: same fields as V2p1 plus LocationDescription, with LocationInfo and
        /// LocationVersion converted through the plain To() overloads.
        /// </summary>
        public static LocationDefinitionMachineType To(this V3p0.ILocationDefinitionMachineType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType
            {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                LocationUserID = x.LocationUserID.To(false),
                LocationName = x.LocationName,
                LocationInfo = x.LocationInfo.To(),
                LocationVersion = x.LocationVersion.To(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = x.LocationCoordinates.To(),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription
            } : null;

        /// <summary>
        /// V4p0 location: LocationKey and ObjectKey pass through ToStr, and the user ID is built
        /// with To&lt;UserIDType&gt;(). Unlike the V2p1 and V3p0 overloads, SubObjectKey is not
        /// assigned here.
        /// </summary>
        public static LocationDefinitionMachineType To(this V4p0.ILocationDefinitionMachineType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType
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
            } : null;

        /// <summary>
        /// Array form of the location dispatcher; each element takes its own route through the
        /// version switch.
        /// </summary>
        public static LocationDefinitionMachineType[] To(this ILocationDefinitionMachineType[] xs) => xs.To(x => x.To());

        // MachineForwardedProductionType

        public static MachineForwardedProductionType To(this IMachineForwardedProductionType x, IModificationDateType modificationDate)
        {
            // Machine dispatch checks V4p0, V3p4, V3p3, V3p0 and then V2p1, so the first interface
            // the object matches in that order wins. The modificationDate argument is forwarded
            // only to the V2p1 branch; the other branches do not receive it.
            switch (x)
            {
                case V4p0.IMachineForwardedProductionType v4: return v4.To();
                case V3p4.IMachineForwardedProductionType v3p4: return v3p4.To();
                case V3p3.IMachineForwardedProductionType v3p3: return v3p3.To();
                case V3p0.IMachineForwardedProductionType v3p0: return v3p0.To();
                case V2p1.IMachineForwardedProductionType v2p1: return v2p1.To(modificationDate);
                // A null machine or an unrecognised implementation produces null rather than
                // throwing.
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 machine: it is the only overload that passes the caller's modificationDate into
        /// ObjectDefinition.To. It is also the only one that leaves BaseMachineManufacturerID
        /// unassigned. The other fields are converted in the same way as in the later versions, for
        /// example owner and contractor through To(true).
        /// </summary>
        public static MachineForwardedProductionType To(this V2p1.IMachineForwardedProductionType x, IModificationDateType modificationDate) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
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
        } : null;

        /// <summary>
        /// V3p0 machine: it adds BaseMachineManufacturerID. The null passed to ObjectDefinition.To
        /// is cast to IModificationDateType so that overload resolution picks the overload taking
        /// that parameter type.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p0.IMachineForwardedProductionType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                LocationDefinition = x.LocationDefinition.To(),
                DeliveryDefinition = x.DeliveryDefinition.To(),
                Load = x.Load.To(),
                ForwardingStatus = x.ForwardingStatus.To(),
                ScaleDefinition = x.ScaleDefinition.To(),
                UserDefinedData = x.UserDefinedData.To(),
                machineCategory = x.machineCategory.To()
            } : null;

        /// <summary>
        /// V3p3 machine: field-for-field the same mapping as V3p0, including the typed null
        /// modification date for object definitions.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p3.IMachineForwardedProductionType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                LocationDefinition = x.LocationDefinition.To(),
                DeliveryDefinition = x.DeliveryDefinition.To(),
                Load = x.Load.To(),
                ForwardingStatus = x.ForwardingStatus.To(),
                ScaleDefinition = x.ScaleDefinition.To(),
                UserDefinedData = x.UserDefinedData.To(),
                machineCategory = x.machineCategory.To()
            } : null;

        /// <summary>
        /// V3p4 machine: same mapping as V3p0 and V3p3.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p4.IMachineForwardedProductionType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                LocationDefinition = x.LocationDefinition.To(),
                DeliveryDefinition = x.DeliveryDefinition.To(),
                Load = x.Load.To(),
                ForwardingStatus = x.ForwardingStatus.To(),
                ScaleDefinition = x.ScaleDefinition.To(),
                UserDefinedData = x.UserDefinedData.To(),
                machineCategory = x.machineCategory.To()
            } : null;

        /// <summary>
        /// V4p0 machine: it differs from the V3 overloads only in building MachineUserID with
        /// To&lt;UserIDType&gt;() instead of To(false).
        /// </summary>
        public static MachineForwardedProductionType To(this V4p0.IMachineForwardedProductionType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To<UserIDType>(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                LocationDefinition = x.LocationDefinition.To(),
                DeliveryDefinition = x.DeliveryDefinition.To(),
                Load = x.Load.To(),
                ForwardingStatus = x.ForwardingStatus.To(),
                ScaleDefinition = x.ScaleDefinition.To(),
                UserDefinedData = x.UserDefinedData.To(),
                machineCategory = x.machineCategory.To()
            } : null;

        /// <summary>
        /// Array form of the machine dispatcher. modificationDate defaults to null and is handed to
        /// every element, but it only takes effect for V2p1 elements, since the dispatcher ignores
        /// it for the other versions.
        /// </summary>
        public static MachineForwardedProductionType[] To(this IMachineForwardedProductionType[] xs, IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        // ProductDefinitionMachineForwardedProductionItemType

        public static Object To(this IProductDefinitionMachineForwardedProductionItemType x)
        {
            // Cases run top to bottom: V4p0 unclassified and classified, V3p2 unclassified, the
            // unqualified classified interface, V3p0 classified and unclassified, then V2p1 common
            // and unclassified. The first match decides which To overload runs, so reordering
            // could change the result for objects that implement several of these interfaces.
            switch (x)
            {
                case V4p0.IUnclassifiedProductDefinitionMachineType v4unclass: return v4unclass.To();
                case V4p0.IClassifiedProductDefinitionMachineForwardedProductionType v4class: return v4class.To();
                case V3p2.IUnclassifiedProductDefinitionMachineType v32unclass: return v32unclass.To();
                // The interface here is named without a version prefix, so it binds to the
                // IClassifiedProductDefinitionMachineForwardedProductionType visible from this
                // namespace, not to the V4p0 or V3p0 one.
                case IClassifiedProductDefinitionMachineForwardedProductionType v33class: return v33class.To();
                case V3p0.IClassifiedProductDefinitionMachineForwardedProductionType v30class: return v30class.To();
                case V3p0.IUnclassifiedProductDefinitionMachineType v30unclass: return v30unclass.To();
                // The V2p1 common definition is tested before the V2p1 unclassified one, so an
                // object implementing both is converted as a common definition.
                case V2p1.ICommonProductDefinitionMachineType v21common: return v21common.To();
                case V2p1.IUnclassifiedProductDefinitionMachineType v21unclass: return v21unclass.To();
                // Null or any product definition not listed above yields null, which callers
                // receive as a null Object.
                default: return null;
            }
        }
    }
}
