/*
 * Converts StanForD 2010 forwarded-production data, read through interfaces of several schema
 * versions (V2p1, V3p0, V3p1 to V3p4, V4p0), into the concrete V3p0 classes. Dispatcher overloads
 * try casts to each versioned interface in a fixed order and hand the object to the first matching
 * version-specific converter, returning null when nothing matches. Each version-specific converter
 * returns null for a default input; otherwise it builds the target in one object initializer,
 * copying plain fields and recursing into nested To overloads for child elements. Array overloads
 * map each element through the shared generic To helper, and enum pairs convert in both
 * directions, throwing NotSupportedException for any unlisted value.
 */
using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds a V3p0 delivery definition from a V3p0-shaped source and returns null when
        /// IsDefault reports the source as default. DeliveryKey goes through IsRequired, while
        /// ProductKey goes through Optional. DeliveryUserID is converted with required set to
        /// false. The other nested elements use their own To overloads, and
        /// DeliveryPresentationOrder is copied unchanged.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this IDeliveryDefinitionWithDetailsType x)
        {
            return IsDefault(x) ? null : new DeliveryDefinitionWithDetailsType()
            {
                DeliveryKey = StanForD2010.Transform.IsRequired(x.DeliveryKey),
                DeliveryUserID = To(x.DeliveryUserID, required: false),
                DeliveryName = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DeliveryName),
                ModificationDate = To(x.ModificationDate),
                DeliveryInfo = To(x.DeliveryInfo),
                DeliveryVersion = To(x.DeliveryVersion),
                DeliveryDestination = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DeliveryDestination),
                DeliveryEstimation = To(x.DeliveryEstimation),
                Density = To(x.Density),
                ProductKey = StanForD2010.Transform.Optional(x.ProductKey),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = To(x.Extension),
                DeliveryDescription = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DeliveryDescription),
            };
        }

        /// <summary>
        /// Builds the same target from a V4p0 source. Keys are converted rather than copied:
        /// DeliveryKey goes through ToStr, and ProductKey goes through the generic To with
        /// y.ToString(), so a ulong key of 42 becomes "42". Density is computed from two source
        /// fields, Density and ForwardingVolumeCategory, so both must be read together.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V4p0.IDeliveryDefinitionWithDetailsType x)
        {
            return IsDefault(x) ? null : new DeliveryDefinitionWithDetailsType()
            {
                DeliveryKey = StanForD2010.Transform.ToStr(x.DeliveryKey),
                DeliveryUserID = To<UserIDType>(x.DeliveryUserID),
                DeliveryName = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DeliveryName),
                ModificationDate = To(x.ModificationDate),
                DeliveryInfo = To(x.DeliveryInfo),
                DeliveryVersion = To(x.DeliveryVersion),
                DeliveryDestination = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DeliveryDestination),
                DeliveryEstimation = To(x.DeliveryEstimation),
                Density = ToDensity(x.Density, x.ForwardingVolumeCategory),
                ProductKey = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ulong, string>(x.ProductKey, y => y.ToString()),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = To(x.Extension),
                DeliveryDescription = global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DeliveryDescription),
            };
        }

        /// <summary>
        /// Maps each delivery definition with the single-item To overload selected for the
        /// element's static type; the generic helper controls how a null or empty array comes back.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType[] To(this global::EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType[] xs)
            => global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To<global::EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType, DeliveryDefinitionWithDetailsType>(xs, x => To(x));

        /// <summary>
        /// Picks a converter by runtime interface, trying V4p0 before V2p1, so an object that
        /// implements both is converted as V4p0. A null argument fails both casts and ends at null.
        /// </summary>
        public static ForwardingStatusType To(this IForwardingStatusType x)
        {
            var x4p0 = x as V4p0.IForwardingStatusType;
            if (x4p0 != null) return To(x4p0);

            var x2p1 = x as V2p1.IForwardingStatusType;
            if (x2p1 != null) return To(x2p1);

            // Reached for null input or for an object that implements neither versioned interface;
            // callers get null, not an exception.
            return null;
        }

        /// <summary>
        /// Copies every field directly, so the V2p1 key types must already match the target.
        /// ForwardEndDateSpecified travels with ForwardEndDate so the optional end date stays
        /// present or absent exactly as in the source.
        /// </summary>
        public static ForwardingStatusType To(this V2p1.IForwardingStatusType x)
        {
            return IsDefault(x) ? null : new ForwardingStatusType()
            {
                LocationKey = x.LocationKey,
                DeliveryKey = x.DeliveryKey,
                ForwardStartDate = x.ForwardStartDate,
                ForwardEndDate = x.ForwardEndDate,
                ForwardEndDateSpecified = x.ForwardEndDateSpecified,
            };
        }

        /// <summary>
        /// Same fields as the V2p1 path, except that LocationKey and DeliveryKey pass through ToStr
        /// because the V4p0 keys are not assigned directly.
        /// </summary>
        public static ForwardingStatusType To(this V4p0.IForwardingStatusType x)
        {
            return IsDefault(x) ? null : new ForwardingStatusType()
            {
                LocationKey = StanForD2010.Transform.ToStr(x.LocationKey),
                DeliveryKey = StanForD2010.Transform.ToStr(x.DeliveryKey),
                ForwardStartDate = x.ForwardStartDate,
                ForwardEndDate = x.ForwardEndDate,
                ForwardEndDateSpecified = x.ForwardEndDateSpecified,
            };
        }

        /// <summary>
        /// Converts each forwarding status through the dispatching overload above, so an array may
        /// hold a mix of V2p1 and V4p0 items.
        /// </summary>
        public static ForwardingStatusType[] To(this IForwardingStatusType[] xs)
            => global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IForwardingStatusType, ForwardingStatusType>(xs, x => To(x));

        /// <summary>
        /// Maps the V3p0 item choice to its interface counterpart; only LocationKey and ObjectKey
        /// are listed.
        /// </summary>
        public static IItemChoiceType To(this ItemChoiceType x)
        {
            switch (x)
            {
                case ItemChoiceType.LocationKey: return IItemChoiceType.LocationKey;
                case ItemChoiceType.ObjectKey: return IItemChoiceType.ObjectKey;
                // Any other value, for example an integer cast to the enum that names no member,
                // throws NotSupportedException with the type and name text from GetTypeAndNameOf.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse of the mapping above, with the same two members and the same exception for
        /// anything else.
        /// </summary>
        public static ItemChoiceType To(this IItemChoiceType x)
        {
            switch (x)
            {
                case IItemChoiceType.LocationKey: return ItemChoiceType.LocationKey;
                case IItemChoiceType.ObjectKey: return ItemChoiceType.ObjectKey;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps the interface green-mass method to the V3p0 enum; Loading and Unloading are the
        /// only accepted values.
        /// </summary>
        public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x)
        {
            switch (x)
            {
                case ILoadGreenMassMethodType.Loading: return LoadGreenMassMethodType.Loading;
                case ILoadGreenMassMethodType.Unloading: return LoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse direction of the green-mass method mapping; any unlisted value throws
        /// NotSupportedException.
        /// </summary>
        public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x)
        {
            switch (x)
            {
                case LoadGreenMassMethodType.Loading: return ILoadGreenMassMethodType.Loading;
                case LoadGreenMassMethodType.Unloading: return ILoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// loadGreenMassMethod is converted unconditionally, even when loadGreenMassMethodSpecified
        /// is false, so the field must still hold Loading or Unloading or the enum mapping throws.
        /// The Specified flag and Value are copied as they are.
        /// </summary>
        public static LoadGreenMassType To(this ILoadGreenMassType x)
        {
            return IsDefault(x) ? null : new LoadGreenMassType()
            {
                loadGreenMassMethod = To(x.loadGreenMassMethod),
                loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified,
                Value = x.Value,
            };
        }

        /// <summary>
        /// Dispatches a load by runtime interface, V4p0 first, then V2p1; null or unmatched input
        /// yields null.
        /// </summary>
        public static LoadType To(this ILoadType x)
        {
            var x4p0 = x as V4p0.ILoadType;
            if (x4p0 != null) return To(x4p0);

            var x2p1 = x as V2p1.ILoadType;
            if (x2p1 != null) return To(x2p1);

            return null;
        }

        /// <summary>
        /// Copies the V2p1 keys, load number, distance and unloading time directly; only
        /// PartialLoad needs a nested To conversion.
        /// </summary>
        public static LoadType To(this V2p1.ILoadType x)
        {
            return IsDefault(x) ? null : new LoadType()
            {
                LoadKey = x.LoadKey,
                OperatorKey = x.OperatorKey,
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = To(x.PartialLoad),
            };
        }

        /// <summary>
        /// Same shape as the V2p1 load, but LoadKey and OperatorKey pass through ToStr; numeric and
        /// time fields are still copied directly.
        /// </summary>
        public static LoadType To(this V4p0.ILoadType x)
        {
            return IsDefault(x) ? null : new LoadType()
            {
                LoadKey = StanForD2010.Transform.ToStr(x.LoadKey),
                OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = To(x.PartialLoad),
            };
        }

        /// <summary>
        /// Converts each load through the dispatcher, so each element is routed by its own runtime
        /// version.
        /// </summary>
        public static LoadType[] To(this ILoadType[] xs)
            => global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ILoadType, LoadType>(xs, x => To(x));

        /// <summary>
        /// Maps the five load volume categories one to one by identical member names; for example,
        /// Loosevolumem3 maps to LoadVolumeCategoryType.Loosevolumem3.
        /// </summary>
        public static LoadVolumeCategoryType To(this ILoadVolumeCategoryType x)
        {
            switch (x)
            {
                case ILoadVolumeCategoryType.Volumem3sob: return LoadVolumeCategoryType.Volumem3sob;
                case ILoadVolumeCategoryType.Volumem3sub: return LoadVolumeCategoryType.Volumem3sub;
                case ILoadVolumeCategoryType.Loosevolumem3: return LoadVolumeCategoryType.Loosevolumem3;
                case ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                // A category outside the five listed members throws rather than being passed
                // through, so any new category needs a case both here and in the reverse method.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse of the category mapping above; keep both switches in step or a round trip will
        /// throw.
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
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Takes the StanForD2010-level interface directly without version dispatch; the category
        /// goes through the enum mapping and may throw, while Value is copied.
        /// </summary>
        public static LoadVolumeType To(this global::EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeType x)
        {
            return IsDefault(x) ? null : new LoadVolumeType()
            {
                loadVolumeCategory = To(x.loadVolumeCategory),
                Value = x.Value,
            };
        }

        /// <summary>
        /// Converts each load volume entry with the single-item overload above.
        /// </summary>
        public static LoadVolumeType[] To(this global::EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeType[] xs)
            => global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To<global::EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeType, LoadVolumeType>(xs, x => To(x));

        /// <summary>
        /// Dispatch order is V4p0, then the unqualified interface, then V2p1; the first successful
        /// cast wins, so an object that implements several of these is converted by the earliest
        /// match. Null input ends at null.
        /// </summary>
        public static LocationDefinitionMachineType To(this global::EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionMachineType x)
        {
            var x4p0 = x as V4p0.ILocationDefinitionMachineType;
            if (x4p0 != null) return To(x4p0);

            // The unqualified interface is tried between the two explicitly versioned ones; moving
            // it would change which converter handles objects that implement more than one of
            // them.
            var i = x as ILocationDefinitionMachineType;
            if (i != null) return To(i);

            var x2p1 = x as V2p1.ILocationDefinitionMachineType;
            if (x2p1 != null) return To(x2p1);

            return null;
        }

        /// <summary>
        /// The V2p1 converter wraps LocationInfo and LocationVersion with the generic To targeting
        /// InfoType and VersionType. It sets no LocationDescription, so that property keeps the
        /// target's default.
        /// </summary>
        public static LocationDefinitionMachineType To(this V2p1.ILocationDefinitionMachineType x)
        {
            return IsDefault(x) ? null : new LocationDefinitionMachineType()
            {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                LocationUserID = To(x.LocationUserID, required: false),
                LocationName = x.LocationName,
                LocationInfo = To<InfoType>(x.LocationInfo),
                LocationVersion = To<VersionType>(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
            };
        }

        /// <summary>
        /// Copies every location field, including SubObjectKey and LocationDescription.
        /// LocationUserID is converted with required set to false.
        /// </summary>
        public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x)
        {
            return IsDefault(x) ? null : new LocationDefinitionMachineType()
            {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                LocationUserID = To(x.LocationUserID, required: false),
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
            };
        }

        /// <summary>
        /// LocationKey and ObjectKey pass through ToStr. SubObjectKey is not assigned, so it keeps
        /// the target's default. LocationUserID uses the generic To targeting UserIDType.
        /// </summary>
        public static LocationDefinitionMachineType To(this V4p0.ILocationDefinitionMachineType x)
        {
            return IsDefault(x) ? null : new LocationDefinitionMachineType()
            {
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
            };
        }

        /// <summary>
        /// Converts each location definition through the dispatcher, so each element is routed by
        /// its own runtime interface.
        /// </summary>
        public static LocationDefinitionMachineType[] To(this global::EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionMachineType[] xs)
            => global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To<global::EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionMachineType, LocationDefinitionMachineType>(xs, x => To(x));

        /// <summary>
        /// Tries V4p0, V3p4, V3p3, the unqualified interface, then V2p1. The modificationDate
        /// argument reaches only the V2p1 converter; every other path passes null to its
        /// object-definition conversion.
        /// </summary>
        public static MachineForwardedProductionType To(this global::EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
        {
            var x4p0 = x as V4p0.IMachineForwardedProductionType;
            if (x4p0 != null) return To(x4p0);

            var x3p4 = x as V3p4.IMachineForwardedProductionType;
            if (x3p4 != null) return To(x3p4);

            var x3p3 = x as V3p3.IMachineForwardedProductionType;
            if (x3p3 != null) return To(x3p3);

            var i = x as IMachineForwardedProductionType;
            if (i != null) return To(i);

            var x2p1 = x as V2p1.IMachineForwardedProductionType;
            // Only the V2p1 source receives modificationDate, which it forwards to the
            // ObjectDefinition conversion.
            if (x2p1 != null) return To(x2p1, modificationDate);

            return null;
        }

        /// <summary>
        /// MachineOwner and LoggingContractor are converted with required set to true, and
        /// MachineUserID with required set to false. BaseMachineManufacturerID is not assigned on
        /// this path. The caller's modificationDate is forwarded to ObjectDefinition.
        /// </summary>
        public static MachineForwardedProductionType To(this V2p1.IMachineForwardedProductionType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
        {
            return IsDefault(x) ? null : new MachineForwardedProductionType()
            {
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
            };
        }

        /// <summary>
        /// Mirrors the V2p1 converter, adding BaseMachineManufacturerID, and passes null as
        /// modificationDate to ObjectDefinition.
        /// </summary>
        public static MachineForwardedProductionType To(this IMachineForwardedProductionType x)
        {
            return IsDefault(x) ? null : new MachineForwardedProductionType()
            {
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
                ObjectDefinition = To(x.ObjectDefinition, modificationDate: null),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            };
        }

        /// <summary>
        /// Identical field mapping to the unqualified-interface converter above; only the source
        /// interface differs.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p3.IMachineForwardedProductionType x)
        {
            return IsDefault(x) ? null : new MachineForwardedProductionType()
            {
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
                ObjectDefinition = To(x.ObjectDefinition, modificationDate: null),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            };
        }

        /// <summary>
        /// Same mapping again for V3p4 sources, with null passed as modificationDate.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p4.IMachineForwardedProductionType x)
        {
            return IsDefault(x) ? null : new MachineForwardedProductionType()
            {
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
                ObjectDefinition = To(x.ObjectDefinition, modificationDate: null),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            };
        }

        /// <summary>
        /// Differs from the V3p x converters only in MachineUserID, which uses the generic To
        /// targeting UserIDType instead of the required: false overload.
        /// </summary>
        public static MachineForwardedProductionType To(this V4p0.IMachineForwardedProductionType x)
        {
            return IsDefault(x) ? null : new MachineForwardedProductionType()
            {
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
                ObjectDefinition = To(x.ObjectDefinition, modificationDate: null),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            };
        }

        /// <summary>
        /// Passes the same modificationDate to every element; only elements that dispatch to V2p1
        /// use it.
        /// </summary>
        public static MachineForwardedProductionType[] To(this global::EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
            => global::EvdaNix.Schema.StanForD.StanForD2010.Transform.To<global::EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType, MachineForwardedProductionType>(xs, x => To(x, modificationDate));

        /// <summary>
        /// Returns object because the result may be one of several product-definition classes;
        /// callers must check the runtime type. Eight casts are tried in order, newest versions
        /// first, with classified and unclassified forms interleaved, and null is returned when
        /// none match.
        /// </summary>
        public static object To(this global::EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineForwardedProductionItemType x)
        {
            var x4p0 = x as V4p0.IUnclassifiedProductDefinitionMachineType;
            if (x4p0 != null) return To(x4p0);

            var x4p0c = x as V4p0.IClassifiedProductDefinitionMachineForwardedProductionType;
            if (x4p0c != null) return To(x4p0c);

            var x3p2 = x as V3p2.IUnclassifiedProductDefinitionMachineType;
            if (x3p2 != null) return To(x3p2);

            var x3p1 = x as V3p1.IClassifiedProductDefinitionMachineForwardedProductionType;
            if (x3p1 != null) return To(x3p1);

            var c = x as IClassifiedProductDefinitionMachineForwardedProductionType;
            if (c != null) return To(c);

            var u = x as IUnclassifiedProductDefinitionMachineType;
            if (u != null) return To(u);

            // The V2p1 common product definition is tried before the V2p1 unclassified one, so an
            // object that implements both is converted as the common type.
            var x2p1c = x as V2p1.ICommonProductDefinitionMachineType;
            if (x2p1c != null) return To(x2p1c);

            var x2p1u = x as V2p1.IUnclassifiedProductDefinitionMachineType;
            if (x2p1u != null) return To(x2p1u);

            // Reached for null input or any product definition matching none of the eight
            // interfaces.
            return null;
        }
    }
}
