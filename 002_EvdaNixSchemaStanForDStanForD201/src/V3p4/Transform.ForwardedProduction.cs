/*
 * Converts StanForD2010 schema objects from the V2p1, V3p0, V3p1 and V4p0 versions into V3p4
 * forwarded-production types, as extension methods on a partial static Transform class. Entry
 * methods that take a version-neutral interface switch on the runtime type, checking V4p0 before
 * older versions, and hand the object to a per-version overload; an unrecognised type or null
 * gives null. The object overloads return null when StanForD2010.Transform.IsDefault reports the
 * source as default, and otherwise build a new V3p4 object field by field, calling other To
 * overloads for nested values. Array overloads pass a per-element lambda to the shared
 * StanForD2010.Transform.To helper. Enum conversions are switches in both directions that throw
 * NotSupportedException on any unmapped member.
 */
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds V3p4 track coordinates from a V4p0 source. ObjectKey and SubObjectKey become null
        /// when their Specified flag is false, so an unset key is dropped rather than turned into
        /// text. TrackingKey always goes through ToStr, whatever its state.
        /// </summary>
        public static TrackCoordinatesType To(this StanForD2010.V4p0.ITrackCoordinatesType x)
            => !StanForD2010.Transform.IsDefault(x) ? new TrackCoordinatesType()
            {
                Latitude = x.Latitude.To(),
                Longitude = x.Longitude.To(),
                Altitude = x.Altitude,
                CoordinateDate = x.CoordinateDate,
                CoordinateDateSpecified = x.CoordinateDateSpecified,
                receiverPosition = x.receiverPosition.To(),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKeySpecified ? StanForD2010.Transform.ToStr(x.ObjectKey) : null,
                SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null,
                TrackingKey = StanForD2010.Transform.ToStr(x.TrackingKey),
            } : null;

        /// <summary>
        /// The lambda's x.To() binds to whichever overload the compiler picks for
        /// StanForD2010.ITrackCoordinatesType. The shared helper then assembles the result array
        /// from the converted elements.
        /// </summary>
        public static TrackCoordinatesType[] To(this StanForD2010.ITrackCoordinatesType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// The V2p1 common definition has no presentation order, description or class, so those
        /// stay at their defaults. Info and version need the explicit generic target types, and
        /// both ID fields are converted with required: false.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this StanForD2010.V2p1.ICommonProductDefinitionMachineType x)
            => !StanForD2010.Transform.IsDefault(x) ? new ClassifiedProductDefinitionMachineForwardedProductionType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductBuyer = x.ProductBuyer.To(required: false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
                Extension = x.Extension.To(),
                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,
            } : null;

        /// <summary>
        /// Maps V3p0 product definitions. Unlike V2p1, info and version use the plain To overloads,
        /// and presentation order and description are copied. ProductClass is not assigned, so it
        /// keeps the target type's default.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this StanForD2010.V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
            => !StanForD2010.Transform.IsDefault(x) ? new ClassifiedProductDefinitionMachineForwardedProductionType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(required: false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,
            } : null;

        /// <summary>
        /// Same mapping as the V3p0 overload, plus ProductClass copied directly. If a field is
        /// added to the target type, it must be added to each per-version overload like this one.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this StanForD2010.V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x)
            => !StanForD2010.Transform.IsDefault(x) ? new ClassifiedProductDefinitionMachineForwardedProductionType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(required: false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductClass = x.ProductClass,
            } : null;

        /// <summary>
        /// Unlike older versions, the user ID goes through To&lt;UserIDType&gt;() instead of the
        /// required overload. SpeciesGroupKey goes through ToStr like the other V4p0 keys.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this StanForD2010.V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
            => !StanForD2010.Transform.IsDefault(x) ? new ClassifiedProductDefinitionMachineForwardedProductionType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(required: false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductUserID = x.ProductUserID.To<UserIDType>(),
                SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
                ProductClass = x.ProductClass,
            } : null;

        /// <summary>
        /// Chooses the conversion by runtime type. V4p0 is tested before V2p1, so an object
        /// implementing both interfaces goes down the V4p0 path.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this StanForD2010.IDataTableGroupProductionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IDataTableGroupProductionType i:
                    // The pattern variable i has the V4p0 interface as its static type, so this
                    // call binds to the V4p0 overload below and does not recurse back into this
                    // dispatcher.
                    return i.To();
                case StanForD2010.V2p1.IDataTableGroupProductionType i:
                    return i.To();
                // A null input matches no type pattern and lands here, as does any other version,
                // so the caller gets null rather than an exception.
                default: return null;
            }
        }

        /// <summary>
        /// The V2p1 group's Item is assigned unchanged. The V4p0 overload converts its Item to a
        /// string instead.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this StanForD2010.V2p1.IDataTableGroupProductionType x)
            => !StanForD2010.Transform.IsDefault(x) ? new DataTableGroupForwardedProductionType()
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                Item = x.Item,
                ItemElementName = x.ItemElementName.To(),
            } : null;

        /// <summary>
        /// Item goes through ToString() to fit the V3p4 string field. ItemElementName goes through
        /// the nested enum To, which throws for any choice other than LocationKey or ObjectKey.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this StanForD2010.V4p0.IDataTableGroupProductionType x)
            => !StanForD2010.Transform.IsDefault(x) ? new DataTableGroupForwardedProductionType()
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                Item = x.Item.ToString(),
                ItemElementName = x.ItemElementName.To(),
            } : null;

        public static DataTableGroupForwardedProductionType[] To(this StanForD2010.IDataTableGroupProductionType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// The header is converted on its own, and its ModificationDate is also passed into the
        /// Machine conversion. The null-conditional operator means a missing header passes null
        /// there instead of throwing.
        /// </summary>
        public static ForwardedProductionType To(this IForwardedProductionType x)
            => !StanForD2010.Transform.IsDefault(x) ? new ForwardedProductionType()
            {
                ForwardedProductionHeader = x.ForwardedProductionHeader.To(),
                Machine = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate),
                Extension = x.Extension.To(),
            } : null;

        /// <summary>
        /// Dispatches delivery definitions across three versions, testing the newest first: V4p0,
        /// then V3p0, then V2p1. Null or an unlisted version returns null.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this StanForD2010.IDeliveryDefinitionWithDetailsType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IDeliveryDefinitionWithDetailsType i:
                    return i.To();
                case StanForD2010.V3p0.IDeliveryDefinitionWithDetailsType i:
                    return i.To();
                case StanForD2010.V2p1.IDeliveryDefinitionWithDetailsType i:
                    return i.To();
                default: return null;
            }
        }

        /// <summary>
        /// For V2p1, DeliveryKey goes through IsRequired and ProductKey through Optional, while
        /// info and version need explicit generic target types. Presentation order, extension and
        /// description are left at their defaults.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this StanForD2010.V2p1.IDeliveryDefinitionWithDetailsType x)
            => !StanForD2010.Transform.IsDefault(x) ? new DeliveryDefinitionWithDetailsType()
            {
                DeliveryKey = StanForD2010.Transform.IsRequired(x.DeliveryKey),
                DeliveryUserID = x.DeliveryUserID.To(required: false),
                DeliveryName = StanForD2010.Transform.To(x.DeliveryName),
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To<InfoType>(),
                DeliveryVersion = x.DeliveryVersion.To<VersionType>(),
                DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
                DeliveryEstimation = x.DeliveryEstimation.To(),
                Density = x.Density.To(),
                ProductKey = StanForD2010.Transform.Optional(x.ProductKey),
            } : null;

        /// <summary>
        /// Same as the V2p1 mapping but with the non-generic info and version overloads. It also
        /// copies DeliveryPresentationOrder, Extension and DeliveryDescription.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this StanForD2010.V3p0.IDeliveryDefinitionWithDetailsType x)
            => !StanForD2010.Transform.IsDefault(x) ? new DeliveryDefinitionWithDetailsType()
            {
                DeliveryKey = StanForD2010.Transform.IsRequired(x.DeliveryKey),
                DeliveryUserID = x.DeliveryUserID.To(required: false),
                DeliveryName = StanForD2010.Transform.To(x.DeliveryName),
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To(),
                DeliveryVersion = x.DeliveryVersion.To(),
                DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
                DeliveryEstimation = x.DeliveryEstimation.To(),
                Density = x.Density.To(),
                ProductKey = StanForD2010.Transform.Optional(x.ProductKey),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = x.Extension.To(),
                DeliveryDescription = StanForD2010.Transform.To(x.DeliveryDescription),
            } : null;

        /// <summary>
        /// For V4p0, keys are turned into text with ToStr, and the user ID uses
        /// To&lt;UserIDType&gt;() instead of the required: false overload. Density is built by
        /// ToDensity from both Density and ForwardingVolumeCategory. ProductKey is passed with a
        /// lambda that calls ToString on each item.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this StanForD2010.V4p0.IDeliveryDefinitionWithDetailsType x)
            => !StanForD2010.Transform.IsDefault(x) ? new DeliveryDefinitionWithDetailsType()
            {
                DeliveryKey = StanForD2010.Transform.ToStr(x.DeliveryKey),
                DeliveryUserID = x.DeliveryUserID.To<UserIDType>(),
                DeliveryName = StanForD2010.Transform.To(x.DeliveryName),
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To(),
                DeliveryVersion = x.DeliveryVersion.To(),
                DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
                DeliveryEstimation = x.DeliveryEstimation.To(),
                Density = ToDensity(x.Density, x.ForwardingVolumeCategory),
                ProductKey = StanForD2010.Transform.To(x.ProductKey, y => y.ToString()),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = x.Extension.To(),
                DeliveryDescription = StanForD2010.Transform.To(x.DeliveryDescription),
            } : null;

        /// <summary>
        /// Array form of the delivery conversion. Each element goes through the dispatcher above,
        /// so arrays mixing versions are handled element by element.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType[] To(this StanForD2010.IDeliveryDefinitionWithDetailsType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Tries V4p0 first and V3p0 is not listed, so only V4p0 and V2p1 forwarding statuses are
        /// converted; anything else gives null.
        /// </summary>
        public static ForwardingStatusType To(this StanForD2010.IForwardingStatusType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IForwardingStatusType i:
                    return i.To();
                case StanForD2010.V2p1.IForwardingStatusType i:
                    return i.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 keys are copied as they are. ForwardEndDateSpecified travels with ForwardEndDate
        /// because, under the XmlSerializer Specified convention, the date is written only when the
        /// flag is true.
        /// </summary>
        public static ForwardingStatusType To(this StanForD2010.V2p1.IForwardingStatusType x)
            => !StanForD2010.Transform.IsDefault(x) ? new ForwardingStatusType()
            {
                LocationKey = x.LocationKey,
                DeliveryKey = x.DeliveryKey,
                ForwardStartDate = x.ForwardStartDate,
                ForwardEndDate = x.ForwardEndDate,
                ForwardEndDateSpecified = x.ForwardEndDateSpecified,
            } : null;

        /// <summary>
        /// Same shape as the V2p1 mapping except that LocationKey and DeliveryKey pass through
        /// ToStr to become strings.
        /// </summary>
        public static ForwardingStatusType To(this StanForD2010.V4p0.IForwardingStatusType x)
            => !StanForD2010.Transform.IsDefault(x) ? new ForwardingStatusType()
            {
                LocationKey = StanForD2010.Transform.ToStr(x.LocationKey),
                DeliveryKey = StanForD2010.Transform.ToStr(x.DeliveryKey),
                ForwardStartDate = x.ForwardStartDate,
                ForwardEndDate = x.ForwardEndDate,
                ForwardEndDateSpecified = x.ForwardEndDateSpecified,
            } : null;

        /// <summary>
        /// Array form of the forwarding status conversion. Elements go through the version
        /// dispatcher above.
        /// </summary>
        public static ForwardingStatusType[] To(this StanForD2010.IForwardingStatusType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Maps the V3p4 choice enum to the interface enum member of the same name. For example,
        /// ItemChoiceType.ObjectKey gives IItemChoiceType.ObjectKey. Any other value throws
        /// NotSupportedException, with a message naming the type and value as built by
        /// EnumHelper.GetTypeAndNameOf.
        /// </summary>
        public static IItemChoiceType To(this ItemChoiceType x)
        {
            switch (x)
            {
                case ItemChoiceType.LocationKey: return IItemChoiceType.LocationKey;
                case ItemChoiceType.ObjectKey: return IItemChoiceType.ObjectKey;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ItemChoiceType>(x));
            }
        }

        /// <summary>
        /// Reverse of the mapping above, with the same two members. Both switches must be changed
        /// together when a member is added, or one direction will throw.
        /// </summary>
        public static ItemChoiceType To(this IItemChoiceType x)
        {
            switch (x)
            {
                case IItemChoiceType.LocationKey: return ItemChoiceType.LocationKey;
                case IItemChoiceType.ObjectKey: return ItemChoiceType.ObjectKey;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IItemChoiceType>(x));
            }
        }

        /// <summary>
        /// Converts the interface green-mass method to the V3p4 enum. Only Loading and Unloading
        /// are mapped; other values throw NotSupportedException.
        /// </summary>
        public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x)
        {
            switch (x)
            {
                case ILoadGreenMassMethodType.Loading: return LoadGreenMassMethodType.Loading;
                case ILoadGreenMassMethodType.Unloading: return LoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoadGreenMassMethodType>(x));
            }
        }

        /// <summary>
        /// Reverse direction of the green-mass method mapping. It must stay in step with the switch
        /// above.
        /// </summary>
        public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x)
        {
            switch (x)
            {
                case LoadGreenMassMethodType.Loading: return ILoadGreenMassMethodType.Loading;
                case LoadGreenMassMethodType.Unloading: return ILoadGreenMassMethodType.Unloading;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoadGreenMassMethodType>(x));
            }
        }

        /// <summary>
        /// The method is converted whatever the value of loadGreenMassMethodSpecified, so even an
        /// unspecified method value has to be Loading or Unloading, or the enum switch throws.
        /// Value is copied unchanged.
        /// </summary>
        public static LoadGreenMassType To(this ILoadGreenMassType x)
            => !StanForD2010.Transform.IsDefault(x) ? new LoadGreenMassType()
            {
                loadGreenMassMethod = x.loadGreenMassMethod.To(),
                loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified,
                Value = x.Value,
            } : null;

        /// <summary>
        /// Dispatches loads by version, V4p0 before V2p1. Null and other versions yield null.
        /// </summary>
        public static LoadType To(this StanForD2010.ILoadType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ILoadType i:
                    return i.To();
                case StanForD2010.V2p1.ILoadType i:
                    return i.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 load keys are copied directly. Numeric and time fields pass through unchanged, and
        /// PartialLoad goes through its own nested To.
        /// </summary>
        public static LoadType To(this StanForD2010.V2p1.ILoadType x)
            => !StanForD2010.Transform.IsDefault(x) ? new LoadType()
            {
                LoadKey = x.LoadKey,
                OperatorKey = x.OperatorKey,
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = x.PartialLoad.To(),
            } : null;

        /// <summary>
        /// V4p0 LoadKey and OperatorKey are turned into strings with ToStr. The other fields match
        /// the V2p1 mapping.
        /// </summary>
        public static LoadType To(this StanForD2010.V4p0.ILoadType x)
            => !StanForD2010.Transform.IsDefault(x) ? new LoadType()
            {
                LoadKey = StanForD2010.Transform.ToStr(x.LoadKey),
                OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                LoadNumber = x.LoadNumber,
                DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                UnloadingTime = x.UnloadingTime,
                PartialLoad = x.PartialLoad.To(),
            } : null;

        public static LoadType[] To(this StanForD2010.ILoadType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Five volume categories map one-to-one by name, for example Volumem3sub to Volumem3sub.
        /// Any value outside these five throws NotSupportedException.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoadVolumeCategoryType>(x));
            }
        }

        /// <summary>
        /// Inverse of the category switch above. Both must list the same five members, or a round
        /// trip fails on the missing one.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoadVolumeCategoryType>(x));
            }
        }

        /// <summary>
        /// The category goes through the throwing enum switch, so a LoadVolumeType with an unmapped
        /// category fails instead of returning null. Value is copied unchanged.
        /// </summary>
        public static LoadVolumeType To(this ILoadVolumeType x)
            => !StanForD2010.Transform.IsDefault(x) ? new LoadVolumeType()
            {
                loadVolumeCategory = x.loadVolumeCategory.To(),
                Value = x.Value,
            } : null;

        /// <summary>
        /// Array form of the load volume conversion. It uses the shared helper with the element
        /// overload above.
        /// </summary>
        public static LoadVolumeType[] To(this ILoadVolumeType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Dispatches location definitions, testing V4p0, then V3p0, then V2p1. The first matching
        /// interface wins, and null or an unknown version gives null.
        /// </summary>
        public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ILocationDefinitionMachineType i:
                    return i.To();
                case StanForD2010.V3p0.ILocationDefinitionMachineType i:
                    return i.To();
                case StanForD2010.V2p1.ILocationDefinitionMachineType i:
                    return i.To();
                default: return null;
            }
        }

        /// <summary>
        /// The V2p1 location needs explicit InfoType and VersionType targets and converts the user
        /// ID with required: false. LocationDescription is not set. HarvestDateSpecified is carried
        /// with HarvestDate for serialization.
        /// </summary>
        public static LocationDefinitionMachineType To(this StanForD2010.V2p1.ILocationDefinitionMachineType x)
            => !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType()
            {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                LocationUserID = x.LocationUserID.To(required: false),
                LocationName = x.LocationName,
                LocationInfo = x.LocationInfo.To<InfoType>(),
                LocationVersion = x.LocationVersion.To<VersionType>(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = x.LocationCoordinates.To(),
                RoadCondition = x.RoadCondition,
            } : null;

        /// <summary>
        /// Same as the V2p1 mapping but with the plain info and version overloads, plus
        /// LocationDescription.
        /// </summary>
        public static LocationDefinitionMachineType To(this StanForD2010.V3p0.ILocationDefinitionMachineType x)
            => !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType()
            {
                LocationKey = x.LocationKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                LocationUserID = x.LocationUserID.To(required: false),
                LocationName = x.LocationName,
                LocationInfo = x.LocationInfo.To(),
                LocationVersion = x.LocationVersion.To(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = x.LocationCoordinates.To(),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
            } : null;

        /// <summary>
        /// For V4p0, LocationKey and ObjectKey become strings via ToStr, and the user ID uses
        /// To&lt;UserIDType&gt;(). SubObjectKey is not assigned, so it keeps the target type's
        /// default.
        /// </summary>
        public static LocationDefinitionMachineType To(this StanForD2010.V4p0.ILocationDefinitionMachineType x)
            => !StanForD2010.Transform.IsDefault(x) ? new LocationDefinitionMachineType()
            {
                LocationKey = StanForD2010.Transform.ToStr(x.LocationKey),
                ObjectKey = StanForD2010.Transform.ToStr(x.ObjectKey),
                LocationUserID = x.LocationUserID.To<UserIDType>(),
                LocationName = x.LocationName,
                LocationInfo = x.LocationInfo.To(),
                LocationVersion = x.LocationVersion.To(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = x.LocationCoordinates.To(),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
            } : null;

        /// <summary>
        /// Array form of the location conversion. Each element goes through the version dispatcher.
        /// </summary>
        public static LocationDefinitionMachineType[] To(this ILocationDefinitionMachineType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());
    }
}
