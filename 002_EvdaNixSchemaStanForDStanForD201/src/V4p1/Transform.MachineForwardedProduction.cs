/*
 * Converts forwarded-production data from the older StanForD 2010 schema versions (V2p1 up to
 * V4p0) into the V4p1 types. Each entry point that takes an interface pattern-matches the runtime
 * object against the version interfaces and hands it to an overload for that version. That
 * overload copies fields into a new V4p1 object and calls other To overloads for the nested parts.
 * Each overload for a single version returns null when StanForD2010.Transform.IsDefault reports
 * the input as default. The array overloads hand each element to StanForD2010.Transform.To. A
 * modification date reaches only the V2p1 production conversion.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Dispatches by runtime type, testing V4p0 before V2p1, so an object that implements both
        /// is converted as V4p0. A type pattern never matches null, so a null input falls to the
        /// default branch and yields null, as does any object that matches neither interface.
        /// </summary>
        public static LoadType To(this ILoadType x)
        {
            switch (x)
            {
                case V4p0.ILoadType a:
                    return To(a);
                case V2p1.ILoadType b:
                    return To(b);
                default:
                    return null;
            }
        }
        /// <summary>
        /// V2p1 keys go through To&lt;ulong&gt; rather than being copied, because the V2p1 key
        /// members are not stored in the V4p1 key type. PartialLoad goes through the array overload
        /// of IPartialLoadType.
        /// </summary>
        public static LoadType To(this V2p1.ILoadType x) => StanForD2010.Transform.IsDefault(x) ? null : new LoadType
        {
            LoadKey = To<ulong>(x.LoadKey),
            OperatorKey = To<ulong>(x.OperatorKey),
            LoadNumber = x.LoadNumber,
            DistanceFromLastUnloading = x.DistanceFromLastUnloading,
            UnloadingTime = x.UnloadingTime,
            PartialLoad = To(x.PartialLoad),
        };
        /// <summary>
        /// V4p0 keys are assigned directly with no conversion, unlike the V2p1 overload above.
        /// </summary>
        public static LoadType To(this V4p0.ILoadType x) => StanForD2010.Transform.IsDefault(x) ? null : new LoadType
        {
            LoadKey = x.LoadKey,
            OperatorKey = x.OperatorKey,
            LoadNumber = x.LoadNumber,
            DistanceFromLastUnloading = x.DistanceFromLastUnloading,
            UnloadingTime = x.UnloadingTime,
            PartialLoad = To(x.PartialLoad),
        };
        /// <summary>
        /// Element-wise array conversion that uses the dispatcher above as the converter, so each
        /// element is routed by its own version.
        /// </summary>
        public static LoadType[] To(this ILoadType[] xs) => StanForD2010.Transform.To(xs, (ILoadType x) => To(x));

        /// <summary>
        /// Maps each of the five categories to the V4p1 member of the same name.
        /// </summary>
        public static LoadVolumeCategoryType To(this ILoadVolumeCategoryType x)
        {
            switch (x)
            {
                case ILoadVolumeCategoryType.Volumem3sob:
                    return LoadVolumeCategoryType.Volumem3sob;
                case ILoadVolumeCategoryType.Volumem3sub:
                    return LoadVolumeCategoryType.Volumem3sub;
                case ILoadVolumeCategoryType.Loosevolumem3:
                    return LoadVolumeCategoryType.Loosevolumem3;
                case ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3:
                    return LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3:
                    return LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default:
                    // Any other value, including an undefined number cast to the enum, throws
                    // NotSupportedException with the text from EnumHelper.GetTypeAndNameOf, not
                    // null. A LoadVolume conversion therefore fails on an unknown category instead
                    // of dropping it.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Inverse of the mapping above, with the same five cases and the same
        /// NotSupportedException for anything else.
        /// </summary>
        public static ILoadVolumeCategoryType To(this LoadVolumeCategoryType x)
        {
            switch (x)
            {
                case LoadVolumeCategoryType.Volumem3sob:
                    return ILoadVolumeCategoryType.Volumem3sob;
                case LoadVolumeCategoryType.Volumem3sub:
                    return ILoadVolumeCategoryType.Volumem3sub;
                case LoadVolumeCategoryType.Loosevolumem3:
                    return ILoadVolumeCategoryType.Loosevolumem3;
                case LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3:
                    return ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3:
                    return ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The category goes through the enum mapping above, so an unknown category throws here.
        /// Value is copied unchanged.
        /// </summary>
        public static LoadVolumeType To(this ILoadVolumeType x) => StanForD2010.Transform.IsDefault(x) ? null : new LoadVolumeType
        {
            loadVolumeCategory = To(x.loadVolumeCategory),
            Value = x.Value,
        };
        /// <summary>
        /// Collapses an array to one LoadVolumeType. The first element that IsDefault does not
        /// reject is converted, and the rest are dropped; for example [default, A, B] gives the
        /// conversion of A, and B is lost. A null array, an empty array, or an array of only
        /// default elements gives null.
        /// </summary>
        public static LoadVolumeType To(this ILoadVolumeType[] xs)
        {
            if (xs == null) return null;

            foreach (var x in xs)
                if (!StanForD2010.Transform.IsDefault(x))
                    return To(x);

            return null;
        }

        /// <summary>
        /// Tests V4p0, then V3p0, then V2p1, so an object that implements several of these is
        /// converted as the first one it matches. Null and unmatched types give null.
        /// </summary>
        public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x)
        {
            switch (x)
            {
                case V4p0.ILocationDefinitionMachineType a:
                    return To(a);
                case V3p0.ILocationDefinitionMachineType b:
                    return To(b);
                case V2p1.ILocationDefinitionMachineType c:
                    return To(c);
                default:
                    return null;
            }
        }
        /// <summary>
        /// V2p1 has no LocationDescription, so that field stays unset. LocationInfo and
        /// LocationVersion use the generic To&lt;InfoType&gt; and To&lt;VersionType&gt;, whereas
        /// V3p0 and V4p0 call plain To overloads. The ?. on LocationUserID leaves the result null
        /// when the source ID is null.
        /// </summary>
        public static LocationDefinitionMachineType To(this V2p1.ILocationDefinitionMachineType x) => StanForD2010.Transform.IsDefault(x) ? null : new LocationDefinitionMachineType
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
        /// Same shape as V2p1, with LocationDescription added. Keys still pass through
        /// To&lt;ulong&gt;, and LocationUserID is unwrapped through ?.Value.
        /// </summary>
        public static LocationDefinitionMachineType To(this V3p0.ILocationDefinitionMachineType x) => StanForD2010.Transform.IsDefault(x) ? null : new LocationDefinitionMachineType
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
        /// V4p0 keys and LocationUserID are assigned directly, with no To&lt;ulong&gt; conversion
        /// and no .Value unwrapping.
        /// </summary>
        public static LocationDefinitionMachineType To(this V4p0.ILocationDefinitionMachineType x) => StanForD2010.Transform.IsDefault(x) ? null : new LocationDefinitionMachineType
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
        /// Element-wise array conversion that routes each element through the location dispatcher.
        /// </summary>
        public static LocationDefinitionMachineType[] To(this ILocationDefinitionMachineType[] xs) => StanForD2010.Transform.To(xs, (ILocationDefinitionMachineType x) => To(x));

        /// <summary>
        /// Tests V4p0, then V3p4, V3p3, V3p0 and V2p1, so newer interfaces take priority when an
        /// object implements several. modificationDate is passed on only in the V2p1 branch and is
        /// ignored for every other version. Null and unmatched inputs give null.
        /// </summary>
        public static MachineForwardedProductionType To(this StanForD2010.IMachineForwardedProductionType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IMachineForwardedProductionType a:
                    return To(a);
                case V3p4.IMachineForwardedProductionType b:
                    return To(b);
                case V3p3.IMachineForwardedProductionType c:
                    return To(c);
                case V3p0.IMachineForwardedProductionType d:
                    return To(d);
                case V2p1.IMachineForwardedProductionType e:
                    return To(e, modificationDate);
                default:
                    return null;
            }
        }
        /// <summary>
        /// V2p1 has no BaseMachineManufacturerID or tracking, so those fields stay unset. It is the
        /// only version whose ObjectDefinition receives the caller's modificationDate. MachineOwner
        /// and LoggingContractor are converted with the extra true argument, and the same is done
        /// in every version below.
        /// </summary>
        public static MachineForwardedProductionType To(this V2p1.IMachineForwardedProductionType x, IModificationDateType modificationDate) => StanForD2010.Transform.IsDefault(x) ? null : new MachineForwardedProductionType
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
        /// From gets a null modification date cast to IModificationDateType. The typed null fixes
        /// which From overload the call binds to. V3p0 adds BaseMachineManufacturerID over V2p1 but
        /// still has no track coordinates.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p0.IMachineForwardedProductionType x) => StanForD2010.Transform.IsDefault(x) ? null : new MachineForwardedProductionType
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
            ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, (IModificationDateType)null),
            LocationDefinition = To(x.LocationDefinition),
            DeliveryDefinition = To(x.DeliveryDefinition),
            Load = To(x.Load),
            ForwardingStatus = To(x.ForwardingStatus),
            ScaleDefinition = To(x.ScaleDefinition),
            UserDefinedData = To(x.UserDefinedData),
            machineCategory = To(x.machineCategory),
        };
        /// <summary>
        /// Same as V3p0, plus TrackCoordinates built from Tracking by
        /// ToTrackCoordinates&lt;TrackCoordinatesForwardedProductionType&gt;. V3p4 uses To&lt;&gt;
        /// for this instead.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p3.IMachineForwardedProductionType x) => StanForD2010.Transform.IsDefault(x) ? null : new MachineForwardedProductionType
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
            ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, (IModificationDateType)null),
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
        /// Matches the V3p3 overload except that Tracking is converted with
        /// To&lt;TrackCoordinatesForwardedProductionType&gt; rather than ToTrackCoordinates.
        /// </summary>
        public static MachineForwardedProductionType To(this V3p4.IMachineForwardedProductionType x) => StanForD2010.Transform.IsDefault(x) ? null : new MachineForwardedProductionType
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
            ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, (IModificationDateType)null),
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
        /// MachineUserID is copied as it is, with no ?.Value unwrapping. TrackCoordinates comes
        /// from the source's own TrackCoordinates through a plain To overload, not from Tracking.
        /// </summary>
        public static MachineForwardedProductionType To(this V4p0.IMachineForwardedProductionType x) => StanForD2010.Transform.IsDefault(x) ? null : new MachineForwardedProductionType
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
            ObjectDefinition = ObjectDefinitionMachineForwardedProductionType.From(x.ObjectDefinition, (IModificationDateType)null),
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
        /// modificationDate defaults to null and is passed to every element. In practice it only
        /// affects V2p1 elements, because the dispatcher uses it only in that branch.
        /// </summary>
        public static MachineForwardedProductionType[] To(this StanForD2010.IMachineForwardedProductionType[] xs, IModificationDateType modificationDate = null) => StanForD2010.Transform.To(xs, (StanForD2010.IMachineForwardedProductionType x) => To(x, modificationDate));

        /// <summary>
        /// Returns object because the result may be a classified or an unclassified product
        /// definition. The cases are tested in the order shown, so an object that implements
        /// several interfaces takes the first matching branch. Each call binds to the overload for
        /// the static type of its pattern variable. Null and unmatched items give null.
        /// </summary>
        public static object To(this IProductDefinitionMachineForwardedProductionItemType x)
        {
            switch (x)
            {
                case V4p0.IUnclassifiedProductDefinitionMachineType a:
                    return To(a);
                case V4p0.IClassifiedProductDefinitionMachineForwardedProductionType b:
                    return To(b);
                case V3p2.IUnclassifiedProductDefinitionMachineType c:
                    return To(c);
                case V3p1.IClassifiedProductDefinitionMachineForwardedProductionType d:
                    return To(d);
                case V3p0.IClassifiedProductDefinitionMachineForwardedProductionType e:
                    return To(e);
                case V3p0.IUnclassifiedProductDefinitionMachineType f:
                    return To(f);
                case V2p1.ICommonProductDefinitionMachineType g:
                    return To(g);
                case V2p1.IUnclassifiedProductDefinitionMachineType h:
                    return To(h);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tests V4p0, then V3p4, then V2p1. Null and unmatched inputs give null.
        /// </summary>
        public static PartialLoadType To(this IPartialLoadType x)
        {
            switch (x)
            {
                case V4p0.IPartialLoadType a:
                    return To(a);
                case V3p4.IPartialLoadType b:
                    return To(b);
                case V2p1.IPartialLoadType c:
                    return To(c);
                default:
                    return null;
            }
        }
        /// <summary>
        /// ScaleKeySpecified is true whenever ScaleKey is not null, empty or whitespace. For
        /// example, "7" gives true and " " gives false. This check is separate from the
        /// To&lt;ulong&gt; conversion of ScaleKey.
        /// </summary>
        public static PartialLoadType To(this V2p1.IPartialLoadType x) => StanForD2010.Transform.IsDefault(x) ? null : new PartialLoadType
        {
            PartialLoadKey = To<ulong>(x.PartialLoadKey),
            DeliveryKey = To<ulong>(x.DeliveryKey),
            LocationKey = To<ulong>(x.LocationKey),
            LoadNumberOfItems = To(x.LoadNumberOfItems),
            LoadVolume = To(x.LoadVolume),
            LoadGreenMass = To(x.LoadGreenMass),
            ScaleKey = To<ulong>(x.ScaleKey),
            ScaleKeySpecified = !string.IsNullOrWhiteSpace(x.ScaleKey),
        };
        /// <summary>
        /// SubObjectKeySpecified uses ulong.TryParse, which is stricter than the ScaleKey check:
        /// "12" gives true, while "abc", "-1", "" and null give false. The parsed value is
        /// discarded, and SubObjectKey itself comes from To&lt;ulong&gt;.
        /// </summary>
        public static PartialLoadType To(this V3p4.IPartialLoadType x) => StanForD2010.Transform.IsDefault(x) ? null : new PartialLoadType
        {
            PartialLoadKey = To<ulong>(x.PartialLoadKey),
            DeliveryKey = To<ulong>(x.DeliveryKey),
            LocationKey = To<ulong>(x.LocationKey),
            LoadNumberOfItems = To(x.LoadNumberOfItems),
            LoadVolume = To(x.LoadVolume),
            LoadGreenMass = To(x.LoadGreenMass),
            ScaleKey = To<ulong>(x.ScaleKey),
            ScaleKeySpecified = !string.IsNullOrWhiteSpace(x.ScaleKey),
            SubObjectKey = To<ulong>(x.SubObjectKey),
            SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out ulong subObjectKey),
        };
        /// <summary>
        /// V4p0 already carries typed keys and its own Specified flags, so both are copied as they
        /// are and not derived from the key values.
        /// </summary>
        public static PartialLoadType To(this V4p0.IPartialLoadType x) => StanForD2010.Transform.IsDefault(x) ? null : new PartialLoadType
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
        /// Element-wise array conversion through the partial-load dispatcher.
        /// </summary>
        public static PartialLoadType[] To(this IPartialLoadType[] xs) => StanForD2010.Transform.To(xs, (IPartialLoadType x) => To(x));

        /// <summary>
        /// Tests V4p0 before V2p1. Null and unmatched inputs give null.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this IProductDefinitionMachineForwardedProductionType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionMachineForwardedProductionType a:
                    return To(a);
                case V2p1.IProductDefinitionMachineForwardedProductionType b:
                    return To(b);
                default:
                    return null;
            }
        }
        /// <summary>
        /// The key goes through To&lt;ulong&gt;. Item goes to the object-returning dispatcher, so
        /// it may be any of the classified or unclassified product types.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this V2p1.IProductDefinitionMachineForwardedProductionType x) => StanForD2010.Transform.IsDefault(x) ? null : new ProductDefinitionMachineForwardedProductionType
        {
            ProductKey = To<ulong>(x.ProductKey),
            Item = To(x.Item),
        };
        /// <summary>
        /// The key is assigned directly. Item uses the same dispatcher as the V2p1 overload.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this V4p0.IProductDefinitionMachineForwardedProductionType x) => StanForD2010.Transform.IsDefault(x) ? null : new ProductDefinitionMachineForwardedProductionType
        {
            ProductKey = x.ProductKey,
            Item = To(x.Item),
        };
        /// <summary>
        /// Element-wise array conversion through the product-definition dispatcher.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType[] To(this IProductDefinitionMachineForwardedProductionType[] xs) => StanForD2010.Transform.To(xs, (IProductDefinitionMachineForwardedProductionType x) => To(x));

        /// <summary>
        /// A null input, or one that matches none of the three interfaces, gives null.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this ISpeciesGroupDefinitionForwardedProductionType x)
        {
            // V4p0 (which this version's own type implements) is checked first, then V3p0 before
            // V2p1, so an object implementing both of these is converted as V3p0.
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionForwardedProductionType c:
                    return To(c);
                case V3p0.ISpeciesGroupDefinitionForwardedProductionType a:
                    return To(a);
                case V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType b:
                    return To(b);
                default:
                    return null;
            }
        }
    }
}
