/*
 * Converts StanForD 2010 forwarded-production data into the concrete V4p0 types from the interface
 * types of several schema versions: V2p1, V3p0, V3p3, V3p4 and this namespace's own. Each entity
 * has a dispatcher overload that takes the version-neutral StanForD2010 interface. It
 * pattern-matches the runtime type, newest version first, and passes the value to a
 * version-specific overload; input that matches no case, null included, yields default.
 * Version-specific overloads return default when IsDefault says so, otherwise they build the
 * target in an object initializer and call other To overloads for nested parts. Array overloads
 * hand each element to the generic To helper from the statically imported StanForD2010.Transform,
 * with the element dispatcher as the selector.
 */
using System.Linq;

using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Array form of the forwarding-status conversion: the generic helper applies x.To() to
        /// each element, so every element goes through the single-item dispatcher for its runtime
        /// version.
        /// </summary>
        public static ForwardingStatusType[] To(this StanForD2010.IForwardingStatusType[] xs)
          => xs.To<StanForD2010.IForwardingStatusType, ForwardingStatusType>(x => x.To());


        /// <summary>
        /// Maps the concrete choice enum to the interface enum by name, case by case. Only
        /// LocationKey and ObjectKey are handled; any other value, such as an integer cast outside
        /// the defined members, throws NotSupportedException, and the message comes from
        /// EnumHelper.GetTypeAndNameOf.
        /// </summary>
        public static IItemChoiceType To(this ItemChoiceType x)
        {
            switch (x)
            {
                case ItemChoiceType.LocationKey: return IItemChoiceType.LocationKey;
                case ItemChoiceType.ObjectKey: return IItemChoiceType.ObjectKey;
                default: throw new NotSupportedException($"{EnumHelper.GetTypeAndNameOf(x)}");
            }
        }
        /// <summary>
        /// Reverse of the mapping above, with the same two members and the same
        /// NotSupportedException for anything else, so a value that converts one way also converts
        /// back.
        /// </summary>
        public static ItemChoiceType To(this IItemChoiceType x)
        {
            switch (x)
            {
                case IItemChoiceType.LocationKey: return ItemChoiceType.LocationKey;
                case IItemChoiceType.ObjectKey: return ItemChoiceType.ObjectKey;
                default: throw new NotSupportedException($"{EnumHelper.GetTypeAndNameOf(x)}");
            }
        }



        /// <summary>
        /// Interface-to-concrete mapping for the green-mass method. Loading and Unloading map by
        /// name; any other value throws NotSupportedException instead of falling back to a default
        /// member.
        /// </summary>
        public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x)
        {
            switch (x)
            {
                case ILoadGreenMassMethodType.Loading: return LoadGreenMassMethodType.Loading;
                case ILoadGreenMassMethodType.Unloading: return LoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException($"{EnumHelper.GetTypeAndNameOf(x)}");
            }
        }
        /// <summary>
        /// Concrete-to-interface direction of the same two-member mapping; an undefined value
        /// throws, like the other enum conversions here.
        /// </summary>
        public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x)
        {
            switch (x)
            {
                case LoadGreenMassMethodType.Loading: return ILoadGreenMassMethodType.Loading;
                case LoadGreenMassMethodType.Unloading: return ILoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException($"{EnumHelper.GetTypeAndNameOf(x)}");
            }
        }



        /// <summary>
        /// Returns default for a default source. Otherwise the method enum is converted whether or
        /// not loadGreenMassMethodSpecified is set, so an undefined method value throws even when
        /// the flag is false. The flag and Value are copied unchanged.
        /// </summary>
        public static LoadGreenMassType To(this ILoadGreenMassType x)
          => IsDefault(x)
            ? default
            : new LoadGreenMassType
            {
                loadGreenMassMethod = To(x.loadGreenMassMethod),
                loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified,
                Value = x.Value,
            };





        /// <summary>
        /// Dispatcher for loads. The current-version interface is tested before V2p1, and the first
        /// matching case wins. A null argument matches no type pattern and falls to default, as
        /// does any other version's load type.
        /// </summary>
        public static LoadType To(this StanForD2010.ILoadType x)
        {
            switch (x)
            {
                case ILoadType iLoadType:
                    return To(iLoadType);
                case V2p1.ILoadType v2p1:
                    return To(v2p1);
                default:
                    return default;
            }
        }
        /// <summary>
        /// Builds a load from V2p1 input. LoadKey and OperatorKey go through To&lt;ulong&gt;
        /// because this version's key representation needs conversion. LoadNumber, distance and
        /// unloading time are copied, and each partial load goes through the PartialLoad array
        /// overload near the end of this class.
        /// </summary>
        public static LoadType To(this V2p1.ILoadType x)
          => IsDefault(x)
            ? default
            : new LoadType
            {
                LoadKey = To<ulong>(x.LoadKey),
                OperatorKey = To<ulong>(x.OperatorKey),
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = To(x.PartialLoad),
            };
        /// <summary>
        /// Current-version load: the keys already have the target representation and are copied
        /// directly. Only PartialLoad needs conversion, through the array overload, which
        /// dispatches each element on its runtime version.
        /// </summary>
        public static LoadType To(this ILoadType x)
          => IsDefault(x)
            ? default
            : new LoadType
            {
                LoadKey = x.LoadKey,
                OperatorKey = x.OperatorKey,
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = To(x.PartialLoad),
            };
        /// <summary>
        /// Array form of the load conversion; each element goes through the load dispatcher above.
        /// </summary>
        public static LoadType[] To(this StanForD2010.ILoadType[] xs)
          => xs.To<StanForD2010.ILoadType, LoadType>(x => x.To());



        /// <summary>
        /// Interface-to-concrete volume category mapping over five named members, from solid volume
        /// over and under bark to loose volume and bundle volume. Any value outside these five
        /// throws NotSupportedException.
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
                default: throw new NotSupportedException($"{EnumHelper.GetTypeAndNameOf(x)}");
            }
        }
        /// <summary>
        /// Concrete-to-interface direction of the five-member volume category mapping; an undefined
        /// value throws, as in the forward direction.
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
                default: throw new NotSupportedException($"{EnumHelper.GetTypeAndNameOf(x)}");
            }
        }
        /// <summary>
        /// Converts one volume entry: the category goes through the enum mapping, which can throw
        /// for an undefined value, and Value is copied. A default source gives default.
        /// </summary>
        public static LoadVolumeType To(this ILoadVolumeType x)
          => IsDefault(x)
            ? default
            : new LoadVolumeType()
            {
                loadVolumeCategory = To(x.loadVolumeCategory),
                Value = x.Value,
            };
        /// <summary>
        /// Collapses an array of volume entries into one target value by converting only the first
        /// element that IsDefault does not reject. Example: for [default, A, B], A is converted and
        /// B is dropped. A null array, an empty array, or one whose entries are all default yields
        /// default.
        /// </summary>
        public static LoadVolumeType To(this ILoadVolumeType[] xs)
          => xs is null
            ? default
            : xs.FirstOrDefault(x => !IsDefault(x)) is ILoadVolumeType first
            ? To(first)
            : default;



        /// <summary>
        /// Location dispatcher tested in the order current version, V3p0, V2p1, and the first
        /// matching case is used. A null or unrecognised location yields default.
        /// </summary>
        public static LocationDefinitionMachineType To(this StanForD2010.ILocationDefinitionMachineType x)
        {
            switch (x)
            {
                case ILocationDefinitionMachineType iLocationDefinitionMachineType:
                    return To(iLocationDefinitionMachineType);
                case V3p0.ILocationDefinitionMachineType v3p0:
                    return To(v3p0);
                case V2p1.ILocationDefinitionMachineType v2p1:
                    return To(v2p1);
                default:
                    return default;
            }
        }
        /// <summary>
        /// V2p1 location: both keys pass through To&lt;ulong&gt;. LocationUserID is unwrapped with
        /// ?.Value, so a missing ID becomes null. Info, version and coordinates use the generic
        /// To&lt;T&gt; conversions. This version supplies no LocationDescription, so the target
        /// keeps its initial value for that member.
        /// </summary>
        public static LocationDefinitionMachineType To(this V2p1.ILocationDefinitionMachineType x)
          => IsDefault(x)
            ? default
            : new LocationDefinitionMachineType
            {
                LocationKey = To<ulong>(x.LocationKey),
                ObjectKey = To<ulong>(x.ObjectKey),
                LocationUserID = x.LocationUserID?.Value,
                LocationName = x.LocationName,
                LocationInfo = To<InfoType>(x.LocationInfo),
                LocationVersion = To<VersionType>(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To<CoordinatesType>(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
            };
        /// <summary>
        /// V3p0 location: same key and user-ID handling as V2p1, but info and version go through
        /// non-generic To overloads chosen by the V3p0 member types. LocationDescription is copied,
        /// since this version carries it.
        /// </summary>
        public static LocationDefinitionMachineType To(this V3p0.ILocationDefinitionMachineType x)
          => IsDefault(x)
            ? default
            : new LocationDefinitionMachineType
            {
                LocationKey = To<ulong>(x.LocationKey),
                ObjectKey = To<ulong>(x.ObjectKey),
                LocationUserID = x.LocationUserID?.Value,
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To<CoordinatesType>(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
            };
        /// <summary>
        /// Current-version location: keys and LocationUserID are copied as they are, with no
        /// unwrapping. Info, version and coordinates still go through To overloads, so nested
        /// values are rebuilt, not shared.
        /// </summary>
        public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x)
          => IsDefault(x)
            ? default
            : new LocationDefinitionMachineType
            {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                LocationUserID = x.LocationUserID,
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To<CoordinatesType>(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
            };
        /// <summary>
        /// Array form of the location conversion, dispatching each element by its runtime version.
        /// </summary>
        public static LocationDefinitionMachineType[] To(this StanForD2010.ILocationDefinitionMachineType[] xs)
          => xs.To<StanForD2010.ILocationDefinitionMachineType, LocationDefinitionMachineType>(x => x.To());



        /// <summary>
        /// Top-level dispatcher for a forwarded-production message, tested newest first: current,
        /// V3p4, V3p3, V3p0, V2p1. The modificationDate argument is passed on only in the V2p1
        /// case; every newer overload ignores it. Unmatched or null input gives default.
        /// </summary>
        public static MachineForwardedProductionType To(this StanForD2010.IMachineForwardedProductionType x, StanForD2010.IModificationDateType modificationDate)
        {
            switch (x)
            {
                case IMachineForwardedProductionType iMachineForwardedProductionType:
                    return To(iMachineForwardedProductionType);
                case V3p4.IMachineForwardedProductionType v3p4:
                    return To(v3p4);
                case V3p3.IMachineForwardedProductionType v3p3:
                    return To(v3p3);
                case V3p0.IMachineForwardedProductionType v3p0:
                    return To(v3p0);
                case V2p1.IMachineForwardedProductionType v2p1:
                    return To(v2p1, modificationDate: modificationDate);
                default:
                    return default;
            }
        }
        /// <summary>
        /// V2p1 message: this is the only overload whose object definitions receive the caller's
        /// modificationDate, through ObjectDefinitionMachineForwardedProductionType.From.
        /// BaseMachineManufacturerID and TrackCoordinates are not set from this version.
        /// MachineOwner and LoggingContractor are converted with an extra true argument to their To
        /// overload, and MachineUserID is unwrapped with ?.Value.
        /// </summary>
        public static MachineForwardedProductionType To(this V2p1.IMachineForwardedProductionType x, StanForD2010.IModificationDateType modificationDate)
          => IsDefault(x)
            ? default
            : new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, true),
                LoggingContractor = To(x.LoggingContractor, true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, modificationDate),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            };
        /// <summary>
        /// V3p0 message: adds BaseMachineManufacturerID over V2p1, and builds object definitions
        /// with a default modification date instead of one from the caller. No track coordinates
        /// are produced for this version.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p0.IMachineForwardedProductionType x)
          => IsDefault(x)
            ? default
            : new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, true),
                LoggingContractor = To(x.LoggingContractor, true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, default(StanForD2010.IModificationDateType)),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
            };
        /// <summary>
        /// V3p3 message: same members as V3p0, plus TrackCoordinates built from the Tracking member
        /// through ToTrackCoordinates with the forwarded-production coordinate type as the target.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p3.IMachineForwardedProductionType x)
          => IsDefault(x)
            ? default
            : new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, true),
                LoggingContractor = To(x.LoggingContractor, true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, default(StanForD2010.IModificationDateType)),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
                TrackCoordinates = ToTrackCoordinates<TrackCoordinatesForwardedProductionType>(x.Tracking),
            };
        /// <summary>
        /// V3p4 message: same as V3p3 except that Tracking is converted with the generic
        /// To&lt;TrackCoordinatesForwardedProductionType&gt; helper in place of ToTrackCoordinates.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p4.IMachineForwardedProductionType x)
          => IsDefault(x)
            ? default
            : new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, true),
                LoggingContractor = To(x.LoggingContractor, true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, default(StanForD2010.IModificationDateType)),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
                TrackCoordinates = To<TrackCoordinatesForwardedProductionType>(x.Tracking),
            };
        /// <summary>
        /// Current-version message: MachineUserID is copied without unwrapping, and
        /// TrackCoordinates comes from the source's own TrackCoordinates member instead of a
        /// Tracking member. All nested definitions still pass through their dispatchers, so
        /// mixed-version children are handled.
        /// </summary>
        public static MachineForwardedProductionType To(this IMachineForwardedProductionType x)
          => IsDefault(x)
            ? default
            : new MachineForwardedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = To(x.MachineBaseModel),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = To(x.MachineOwner, true),
                LoggingContractor = To(x.LoggingContractor, true),
                OperatorDefinition = To(x.OperatorDefinition),
                Extension = To(x.Extension),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                ProductDefinition = To(x.ProductDefinition),
                ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, default(StanForD2010.IModificationDateType)),
                LocationDefinition = To(x.LocationDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Load = To(x.Load),
                ForwardingStatus = To(x.ForwardingStatus),
                ScaleDefinition = To(x.ScaleDefinition),
                UserDefinedData = To(x.UserDefinedData),
                machineCategory = To(x.machineCategory),
                TrackCoordinates = To(x.TrackCoordinates),
            };
        /// <summary>
        /// Array form of the message conversion. The optional modificationDate, default when
        /// omitted, is passed to each element's dispatcher and therefore reaches only the V2p1
        /// elements.
        /// </summary>
        public static MachineForwardedProductionType[] To(this StanForD2010.IMachineForwardedProductionType[] xs, StanForD2010.IModificationDateType modificationDate = default)
          => xs.To<StanForD2010.IMachineForwardedProductionType, MachineForwardedProductionType>(x => x.To(modificationDate));



        /// <summary>
        /// Returns object because a product item can convert to either an unclassified or a
        /// classified product definition. Cases are tried in order and the first match wins; for
        /// example, a V2p1 value that implements both the common and the unclassified interface
        /// takes the common branch. Anything unmatched returns default.
        /// </summary>
        public static object To(this IProductDefinitionMachineForwardedProductionItemType x)
        {
            switch (x)
            {
                case IUnclassifiedProductDefinitionMachineType iUnclassifiedProductDefinitionMachineType:
                    return To(iUnclassifiedProductDefinitionMachineType);
                case IClassifiedProductDefinitionMachineForwardedProductionType iClassifiedProductDefinitionMachineForwardedProductionType:
                    return To(iClassifiedProductDefinitionMachineForwardedProductionType);
                case V3p2.IUnclassifiedProductDefinitionMachineType v3p2:
                    return To(v3p2);
                case V3p1.IClassifiedProductDefinitionMachineForwardedProductionType v3p1:
                    return To(v3p1);
                case V3p0.IClassifiedProductDefinitionMachineForwardedProductionType v3p0:
                    return To(v3p0);
                case V3p0.IUnclassifiedProductDefinitionMachineType v3p0:
                    return To(v3p0);
                case V2p1.ICommonProductDefinitionMachineType v2p1:
                    return To(v2p1);
                case V2p1.IUnclassifiedProductDefinitionMachineType v2p1:
                    return To(v2p1);
                default:
                    return default;
            }
        }


        /// <summary>
        /// Partial-load dispatcher with the order current, V3p4, V2p1. The older overloads derive
        /// the Specified flags from their keys; the current one copies them.
        /// </summary>
        public static PartialLoadType To(this StanForD2010.IPartialLoadType x)
        {
            switch (x)
            {
                case IPartialLoadType iPartialLoadType:
                    return To(iPartialLoadType);
                case V3p4.IPartialLoadType v3p4:
                    return To(v3p4);
                case V2p1.IPartialLoadType v2p1:
                    return To(v2p1);
                default:
                    return default;
            }
        }
        /// <summary>
        /// Keys in this version need To&lt;ulong&gt; conversion. ScaleKeySpecified is derived from
        /// the source key through StanForD2010.Transform.IsPositiveInteger, not copied from a flag, so a key that test
        /// rejects leaves the scale key marked as absent.
        /// </summary>
        public static PartialLoadType To(this V2p1.IPartialLoadType x)
          => IsDefault(x)
            ? default
            : new PartialLoadType
            {
                PartialLoadKey = To<ulong>(x.PartialLoadKey),
                DeliveryKey = To<ulong>(x.DeliveryKey),
                LocationKey = To<ulong>(x.LocationKey),
                LoadNumberOfItems = To(x.LoadNumberOfItems),
                LoadVolume = To(x.LoadVolume),
                LoadGreenMass = To(x.LoadGreenMass),
                ScaleKey = To<ulong>(x.ScaleKey),
                ScaleKeySpecified = StanForD2010.Transform.IsPositiveInteger(x.ScaleKey),
            };
        /// <summary>
        /// Same derivation as the v2p1 overload, plus SubObjectKey, whose Specified flag is
        /// likewise set by StanForD2010.Transform.IsPositiveInteger on the source key.
        /// </summary>
        public static PartialLoadType To(this V3p4.IPartialLoadType x)
          => IsDefault(x)
            ? default
            : new PartialLoadType
            {
                PartialLoadKey = To<ulong>(x.PartialLoadKey),
                DeliveryKey = To<ulong>(x.DeliveryKey),
                LocationKey = To<ulong>(x.LocationKey),
                LoadNumberOfItems = To(x.LoadNumberOfItems),
                LoadVolume = To(x.LoadVolume),
                LoadGreenMass = To(x.LoadGreenMass),
                ScaleKey = To<ulong>(x.ScaleKey),
                ScaleKeySpecified = StanForD2010.Transform.IsPositiveInteger(x.ScaleKey),
                SubObjectKey = To<ulong>(x.SubObjectKey),
                SubObjectKeySpecified = StanForD2010.Transform.IsPositiveInteger(x.SubObjectKey),
            };
        /// <summary>
        /// Current-version partial load: keys and both Specified flags are copied directly, so a
        /// false flag stays false even when a key value is present. Count, volume and green mass go
        /// through their conversions, and volume collapses to the first entry that is not default.
        /// </summary>
        public static PartialLoadType To(this IPartialLoadType x)
          => IsDefault(x)
            ? default
            : new PartialLoadType
            {
                PartialLoadKey = x.PartialLoadKey,
                DeliveryKey = x.DeliveryKey,
                LocationKey = x.LocationKey,
                LoadNumberOfItems = To(x.LoadNumberOfItems),
                LoadVolume = To(x.LoadVolume),
                LoadGreenMass = To(x.LoadGreenMass),
                ScaleKey = x.ScaleKey,
                ScaleKeySpecified = x.ScaleKeySpecified,
                SubObjectKey = x.SubObjectKey,
                SubObjectKeySpecified = x.SubObjectKeySpecified,
            };
        /// <summary>
        /// Array form of the partial-load conversion, dispatching each element by its runtime
        /// version.
        /// </summary>
        public static PartialLoadType[] To(this StanForD2010.IPartialLoadType[] xs)
          => xs.To<StanForD2010.IPartialLoadType, PartialLoadType>(x => x.To());


        /// <summary>
        /// Product-definition dispatcher for forwarded production, trying the current-version
        /// interface before V2p1. Any other version, or null, yields default.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this StanForD2010.IProductDefinitionMachineForwardedProductionType x)
        {
            switch (x)
            {
                case IProductDefinitionMachineForwardedProductionType iProductDefinitionMachineForwardedProductionType:
                    return To(iProductDefinitionMachineForwardedProductionType);
                case V2p1.IProductDefinitionMachineForwardedProductionType v2p1:
                    return To(v2p1);
                default:
                    return default;
            }
        }
    }
}
