/*
 * Converts forwarded-production records from the V2p1, V3p0, V3p3, V3p4 and V4p0 schema versions
 * into the V3p2 types, as extension methods on a shared partial Transform class. Entry points that
 * take a version-neutral interface switch on the runtime type and hand off to a version-specific
 * overload. That overload builds a new V3p2 object member by member and recurses through further
 * To overloads for nested parts such as deliveries, loads and locations. Every object-building
 * overload returns the type's default when StanForD2010.Transform.IsDefault reports the input as
 * default, and enum mappings throw NotSupportedException for any value they do not list. A
 * modification date is threaded from the machine-level array conversion down to the V2p1 branch,
 * the only overload here that takes it.
 */
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    public static partial class Transform {
        /// <summary>
        /// Builds a V3p2 delivery from a V2p1 one. The delivery key goes through IsRequired and the
        /// product key through Optional, while the user ID is converted with its required flag set
        /// to false. Info and version are converted with explicit InfoType and VersionType type
        /// arguments, where the V3p0 overload below relies on inference. V2p1 supplies no
        /// presentation order, extension or description, so those members keep whatever value the
        /// new object starts with.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V2p1.IDeliveryDefinitionWithDetailsType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new DeliveryDefinitionWithDetailsType {
                DeliveryKey = StanForD2010.Transform.IsRequired(x.DeliveryKey),
                DeliveryUserID = To(x.DeliveryUserID, false),
                DeliveryName = StanForD2010.Transform.To(x.DeliveryName),
                ModificationDate = To(x.ModificationDate),
                DeliveryInfo = To<InfoType>(x.DeliveryInfo),
                DeliveryVersion = To<VersionType>(x.DeliveryVersion),
                DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
                DeliveryEstimation = To(x.DeliveryEstimation),
                Density = To(x.Density),
                ProductKey = StanForD2010.Transform.Optional(x.ProductKey),
            } : default(DeliveryDefinitionWithDetailsType);

        /// <summary>
        /// V3p0 maps the same members as V2p1 plus DeliveryPresentationOrder, Extension and
        /// DeliveryDescription. The presentation order is copied as is, and every other member
        /// passes through a conversion call.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IDeliveryDefinitionWithDetailsType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new DeliveryDefinitionWithDetailsType {
                DeliveryKey = StanForD2010.Transform.IsRequired(x.DeliveryKey),
                DeliveryUserID = To(x.DeliveryUserID, false),
                DeliveryName = StanForD2010.Transform.To(x.DeliveryName),
                ModificationDate = To(x.ModificationDate),
                DeliveryInfo = To(x.DeliveryInfo),
                DeliveryVersion = To(x.DeliveryVersion),
                DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
                DeliveryEstimation = To(x.DeliveryEstimation),
                Density = To(x.Density),
                ProductKey = StanForD2010.Transform.Optional(x.ProductKey),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = To(x.Extension),
                DeliveryDescription = StanForD2010.Transform.To(x.DeliveryDescription),
            } : default(DeliveryDefinitionWithDetailsType);

        /// <summary>
        /// V4p0 differs in three places. The key goes through ToStr instead of IsRequired. The
        /// product key is turned to text by a ToString delegate passed to
        /// StanForD2010.Transform.To. The V4p0 ForwardingVolumeCategory is combined with Density
        /// through ToDensity, which is the only place that category is read.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V4p0.IDeliveryDefinitionWithDetailsType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new DeliveryDefinitionWithDetailsType {
                DeliveryKey = StanForD2010.Transform.ToStr(x.DeliveryKey),
                DeliveryUserID = To<UserIDType>(x.DeliveryUserID),
                DeliveryName = StanForD2010.Transform.To(x.DeliveryName),
                ModificationDate = To(x.ModificationDate),
                DeliveryInfo = To(x.DeliveryInfo),
                DeliveryVersion = To(x.DeliveryVersion),
                DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
                DeliveryEstimation = To(x.DeliveryEstimation),
                Density = ToDensity(x.Density, x.ForwardingVolumeCategory),
                ProductKey = StanForD2010.Transform.To(x.ProductKey, y => y.ToString()),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = To(x.Extension),
                DeliveryDescription = StanForD2010.Transform.To(x.DeliveryDescription),
            } : default(DeliveryDefinitionWithDetailsType);

        /// <summary>
        /// Converts an array of deliveries by handing each element's To() call to the shared
        /// StanForD2010.Transform.To array helper.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType[] To(this IDeliveryDefinitionWithDetailsType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Picks the version-specific overload from the runtime type. Cases are tried in order, so
        /// an object implementing both the V4p0 and the V2p1 interface is treated as V4p0. A null
        /// input or an unlisted version matches no type pattern and falls to default rather than
        /// throwing.
        /// </summary>
        public static ForwardingStatusType To(this IForwardingStatusType x) {
            switch (x) {
                case V4p0.IForwardingStatusType xx: return xx.To();
                case V2p1.IForwardingStatusType xx: return xx.To();
                default: return default(ForwardingStatusType);
            }
        }

        /// <summary>
        /// V2p1 keys and dates are copied straight across. ForwardEndDateSpecified is copied
        /// together with ForwardEndDate, so the pair stays consistent.
        /// </summary>
        public static ForwardingStatusType To(this V2p1.IForwardingStatusType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new ForwardingStatusType {
                LocationKey = x.LocationKey,
                DeliveryKey = x.DeliveryKey,
                ForwardStartDate = x.ForwardStartDate,
                ForwardEndDate = x.ForwardEndDate,
                ForwardEndDateSpecified = x.ForwardEndDateSpecified,
            } : default(ForwardingStatusType);

        /// <summary>
        /// Has the same shape as the V2p1 overload, except that LocationKey and DeliveryKey pass
        /// through ToStr before assignment.
        /// </summary>
        public static ForwardingStatusType To(this V4p0.IForwardingStatusType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new ForwardingStatusType {
                LocationKey = StanForD2010.Transform.ToStr(x.LocationKey),
                DeliveryKey = StanForD2010.Transform.ToStr(x.DeliveryKey),
                ForwardStartDate = x.ForwardStartDate,
                ForwardEndDate = x.ForwardEndDate,
                ForwardEndDateSpecified = x.ForwardEndDateSpecified,
            } : default(ForwardingStatusType);

        /// <summary>
        /// Array form, in which each element goes through the runtime-type dispatcher above.
        /// </summary>
        public static ForwardingStatusType[] To(this IForwardingStatusType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Maps the V3p2 choice enum to its interface counterpart by name. Only LocationKey and
        /// ObjectKey are listed. Any other value, for example a cast such as (ItemChoiceType)99,
        /// reaches default and throws NotSupportedException with EnumHelper's type-and-name text.
        /// </summary>
        public static IItemChoiceType To(this ItemChoiceType x) {
            switch (x) {
                case ItemChoiceType.LocationKey: return IItemChoiceType.LocationKey;
                case ItemChoiceType.ObjectKey: return IItemChoiceType.ObjectKey;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the mapping above, with the same two members and the same throw for anything
        /// else. A round trip through both mappings therefore returns the starting value.
        /// </summary>
        public static ItemChoiceType To(this IItemChoiceType x) {
            switch (x) {
                case IItemChoiceType.LocationKey: return ItemChoiceType.LocationKey;
                case IItemChoiceType.ObjectKey: return ItemChoiceType.ObjectKey;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Interface-to-V3p2 method mapping. Loading and Unloading map to their namesakes, and any
        /// other value throws.
        /// </summary>
        public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x) {
            switch (x) {
                case ILoadGreenMassMethodType.Loading: return LoadGreenMassMethodType.Loading;
                case ILoadGreenMassMethodType.Unloading: return LoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse direction of the method mapping, kept in step with it member for member.
        /// </summary>
        public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x) {
            switch (x) {
                case LoadGreenMassMethodType.Loading: return ILoadGreenMassMethodType.Loading;
                case LoadGreenMassMethodType.Unloading: return ILoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Copies the green mass value and its specified flag. The method is converted whether or
        /// not loadGreenMassMethodSpecified is true, so an unlisted method value throws even when
        /// the flag marks the method as absent.
        /// </summary>
        public static LoadGreenMassType To(this ILoadGreenMassType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LoadGreenMassType {
                loadGreenMassMethod = To(x.loadGreenMassMethod),
                loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified,
                Value = x.Value,
            } : default(LoadGreenMassType);

        /// <summary>
        /// Dispatches on runtime type like the forwarding status converter. V4p0 is tested before
        /// V2p1, and null or any other version gives default.
        /// </summary>
        public static LoadType To(this ILoadType x) {
            switch (x) {
                case V4p0.ILoadType xx: return xx.To();
                case V2p1.ILoadType xx: return xx.To();
                default: return default(LoadType);
            }
        }

        /// <summary>
        /// Numeric and time fields are copied unchanged. Only PartialLoad is converted, through its
        /// own To overload.
        /// </summary>
        public static LoadType To(this V2p1.ILoadType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LoadType {
                LoadKey = x.LoadKey,
                OperatorKey = x.OperatorKey,
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = To(x.PartialLoad),
            } : default(LoadType);

        /// <summary>
        /// Works as the V2p1 overload does, except that LoadKey and OperatorKey go through ToStr.
        /// </summary>
        public static LoadType To(this V4p0.ILoadType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LoadType {
                LoadKey = StanForD2010.Transform.ToStr(x.LoadKey),
                OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = To(x.PartialLoad),
            } : default(LoadType);

        /// <summary>
        /// Array form, in which each element goes through the ILoadType dispatcher above.
        /// </summary>
        public static LoadType[] To(this ILoadType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// One-to-one mapping of the five volume categories, so that Loosevolumem3 maps to
        /// Loosevolumem3 and so on. A value outside the five throws, so a category added to one
        /// enum must also be added here and in the reverse mapping below.
        /// </summary>
        public static LoadVolumeCategoryType To(this ILoadVolumeCategoryType x) {
            switch (x) {
                case ILoadVolumeCategoryType.Volumem3sob: return LoadVolumeCategoryType.Volumem3sob;
                case ILoadVolumeCategoryType.Volumem3sub: return LoadVolumeCategoryType.Volumem3sub;
                case ILoadVolumeCategoryType.Loosevolumem3: return LoadVolumeCategoryType.Loosevolumem3;
                case ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the volume category mapping, listing the same five members.
        /// </summary>
        public static ILoadVolumeCategoryType To(this LoadVolumeCategoryType x) {
            switch (x) {
                case LoadVolumeCategoryType.Volumem3sob: return ILoadVolumeCategoryType.Volumem3sob;
                case LoadVolumeCategoryType.Volumem3sub: return ILoadVolumeCategoryType.Volumem3sub;
                case LoadVolumeCategoryType.Loosevolumem3: return ILoadVolumeCategoryType.Loosevolumem3;
                case LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the category through the enum mapping and copies the value. An unlisted
        /// category makes the whole load volume conversion throw, not just that member.
        /// </summary>
        public static LoadVolumeType To(this ILoadVolumeType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LoadVolumeType {
                loadVolumeCategory = To(x.loadVolumeCategory),
                Value = x.Value,
            } : default(LoadVolumeType);

        /// <summary>
        /// Array form for load volumes, with each element converted by the overload above.
        /// </summary>
        public static LoadVolumeType[] To(this ILoadVolumeType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Three-way dispatch for location definitions, checked in the order V4p0, V3p0, V2p1. The
        /// first matching pattern wins, and null or unmatched input gives default.
        /// </summary>
        public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x) {
            switch (x) {
                case V4p0.ILocationDefinitionMachineType xx: return xx.To();
                case V3p0.ILocationDefinitionMachineType xx: return xx.To();
                case V2p1.ILocationDefinitionMachineType xx: return xx.To();
                default: return default(LocationDefinitionMachineType);
            }
        }

        /// <summary>
        /// For a V2p1 location, keys, name, dates, coordinates and road condition are carried over,
        /// and HarvestDateSpecified is copied beside HarvestDate. Info and version use explicit
        /// InfoType and VersionType type arguments, and the user ID is converted with required set
        /// to false.
        /// </summary>
        public static LocationDefinitionMachineType To(this V2p1.ILocationDefinitionMachineType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                LocationUserID = To(x.LocationUserID, false),
                LocationName = x.LocationName,
                LocationInfo = To<InfoType>(x.LocationInfo),
                LocationVersion = To<VersionType>(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
            } : default(LocationDefinitionMachineType);

        /// <summary>
        /// V3p0 maps the V2p1 set of members plus LocationDescription, with info and version
        /// converted by inference.
        /// </summary>
        public static LocationDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ILocationDefinitionMachineType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                LocationUserID = To(x.LocationUserID, false),
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
            } : default(LocationDefinitionMachineType);

        /// <summary>
        /// For a V4p0 location, LocationKey and ObjectKey pass through ToStr, and the user ID is
        /// converted with To&lt;UserIDType&gt; instead of a required flag.
        /// </summary>
        public static LocationDefinitionMachineType To(this V4p0.ILocationDefinitionMachineType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType {
                LocationKey = StanForD2010.Transform.ToStr(x.LocationKey),
                ObjectKey = StanForD2010.Transform.ToStr(x.ObjectKey),
                LocationUserID = To<UserIDType>(x.LocationUserID),
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
            } : default(LocationDefinitionMachineType);

        /// <summary>
        /// Array form for locations, with each element going through the dispatcher above.
        /// </summary>
        public static LocationDefinitionMachineType[] To(this ILocationDefinitionMachineType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Top-level dispatch for machine forwarded production, newest version first: V4p0, V3p4,
        /// V3p3, V3p0, V2p1. The modificationDate argument reaches only the V2p1 branch, and the
        /// other branches do not receive it. Null or unmatched input yields default.
        /// </summary>
        public static MachineForwardedProductionType To(this IMachineForwardedProductionType x, IModificationDateType modificationDate) {
            switch (x) {
                case V4p0.IMachineForwardedProductionType xx: return xx.To();
                case V3p4.IMachineForwardedProductionType xx: return xx.To();
                case V3p3.IMachineForwardedProductionType xx: return xx.To();
                case V3p0.IMachineForwardedProductionType xx: return xx.To();
                case V2p1.IMachineForwardedProductionType xx: return xx.To(modificationDate);
                default: return default(MachineForwardedProductionType);
            }
        }

        /// <summary>
        /// For a V2p1 machine, the caller's modificationDate goes to the object definition
        /// conversion, the only nested call here that takes it. MachineOwner and LoggingContractor
        /// are converted with required set to true, and MachineUserID with false.
        /// BaseMachineManufacturerID is not mapped from V2p1. Nested parts for operators, species
        /// groups, products, locations, deliveries, loads, forwarding status, scales and user data
        /// each go through their own To overloads, several of which are defined in this file.
        /// </summary>
        public static MachineForwardedProductionType To(this V2p1.IMachineForwardedProductionType x, IModificationDateType modificationDate) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType {
                MachineKey = x.MachineKey,
                MachineUserID = To(x.MachineUserID, required: false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, required: true),
                LoggingContractor = To(x.LoggingContractor, required: true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = To(x.ObjectDefinition, modificationDate),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            } : default(MachineForwardedProductionType);

        /// <summary>
        /// V3p0 adds BaseMachineManufacturerID to the V2p1 mapping and converts ObjectDefinition
        /// without a modification date.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p0.IMachineForwardedProductionType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType {
                MachineKey = x.MachineKey,
                MachineUserID = To(x.MachineUserID, required: false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, required: true),
                LoggingContractor = To(x.LoggingContractor, required: true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = To(x.ObjectDefinition),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            } : default(MachineForwardedProductionType);

        /// <summary>
        /// V3p3 maps exactly the same members, with the same conversions, as the V3p0 overload.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p3.IMachineForwardedProductionType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType {
                MachineKey = x.MachineKey,
                MachineUserID = To(x.MachineUserID, required: false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, required: true),
                LoggingContractor = To(x.LoggingContractor, required: true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = To(x.ObjectDefinition),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            } : default(MachineForwardedProductionType);

        /// <summary>
        /// V3p4 also mirrors the V3p0 mapping member for member. A member added to any one of these
        /// three overloads should be checked against the other two.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p4.IMachineForwardedProductionType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType {
                MachineKey = x.MachineKey,
                MachineUserID = To(x.MachineUserID, required: false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, required: true),
                LoggingContractor = To(x.LoggingContractor, required: true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = To(x.ObjectDefinition),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            } : default(MachineForwardedProductionType);

        /// <summary>
        /// The V4p0 machine mapping differs from V3p4 only in the user ID, which is converted with
        /// To&lt;UserIDType&gt; rather than with a required flag. V4p0 key differences in nested
        /// loads, locations and deliveries are handled by their own overloads above.
        /// </summary>
        public static MachineForwardedProductionType To(this V4p0.IMachineForwardedProductionType x) =>
            !StanForD2010.Transform.IsDefault(x) ? new MachineForwardedProductionType {
                MachineKey = x.MachineKey,
                MachineUserID = To<UserIDType>(x.MachineUserID),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, required: true),
                LoggingContractor = To(x.LoggingContractor, required: true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = To(x.ObjectDefinition),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            } : default(MachineForwardedProductionType);

        /// <summary>
        /// Array entry point, where modificationDate defaults to null. The lambda captures
        /// modificationDate, so every element sees the same date, and only V2p1 elements make use
        /// of it.
        /// </summary>
        public static MachineForwardedProductionType[] To(
            this IMachineForwardedProductionType[] xs, IModificationDateType modificationDate = null
        ) =>
            StanForD2010.Transform.To(xs, x => x.To(modificationDate));
    }
}
