/*
 * Converts forwarded-production data from the V2p1, V3p0, V3p1 and V4p0 StanForD2010 interfaces
 * into V3p5 classes. Each converter that builds an object returns null when
 * StanForD2010.Transform.IsDefault reports its input as default, and otherwise copies members one
 * by one through further To overloads. Where an interface comes in several versions, a dispatcher
 * switches on runtime type, newest first, and returns null when nothing matches; array converters
 * run elements through these converters. V4p0 sources mostly need ToStr on keys and
 * To<UserIDType>() on user IDs. Enum converters map by name both ways and throw
 * NotSupportedException otherwise.
 */
using System;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts <see cref="V2p1.ICommonProductDefinitionMachineType"/> to a <see cref="ClassifiedProductDefinitionMachineForwardedProductionType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V2p1.ICommonProductDefinitionMachineType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
        {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To<InfoType>(),
            ProductVersion = x.ProductVersion.To<VersionType>(),
            ProductBuyer = x.ProductBuyer.To(required: false),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductUserID = x.ProductUserID.To(required: false),
            SpeciesGroupKey = x.SpeciesGroupKey,
        };

        /// <summary>
        /// Converts <see cref="V3p0.IClassifiedProductDefinitionMachineForwardedProductionType"/> to a <see cref="ClassifiedProductDefinitionMachineForwardedProductionType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
        {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            ProductBuyer = x.ProductBuyer.To(required: false),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
            ProductUserID = x.ProductUserID.To(required: false),
            SpeciesGroupKey = x.SpeciesGroupKey,
        };

        /// <summary>
        /// Converts <see cref="V3p1.IClassifiedProductDefinitionMachineForwardedProductionType"/> to a <see cref="ClassifiedProductDefinitionMachineForwardedProductionType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
        {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            ProductBuyer = x.ProductBuyer.To(required: false),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
            ProductUserID = x.ProductUserID.To(required: false),
            SpeciesGroupKey = x.SpeciesGroupKey,
            ProductClass = x.ProductClass,
        };

        /// <summary>
        /// Converts <see cref="V4p0.IClassifiedProductDefinitionMachineForwardedProductionType"/> to a <see cref="ClassifiedProductDefinitionMachineForwardedProductionType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
        {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            ProductBuyer = x.ProductBuyer.To(required: false),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
            ProductUserID = x.ProductUserID.To<UserIDType>(),
            SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
            ProductClass = x.ProductClass,
        };

        /// <summary>
        /// Only the V4p0 and V2p1 forms are recognised, V4p0 first, so an object implementing both
        /// takes the V4p0 copy; null or any other implementation returns null, because a type
        /// pattern never matches null.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this IDataTableGroupProductionType x)
        {
            switch (x)
            {
                // y is statically the V4p0 interface, so y.To() binds to the V4p0 overload rather
                // than recursing into this dispatcher; z on the next case binds the same way to
                // the V2p1 overload.
                case V4p0.IDataTableGroupProductionType     y: return y.To();
                case V2p1.IDataTableGroupProductionType     z: return z.To();
                // Reached for null as well as for unrecognised implementations, so a caller sees
                // null in both cases.
                default: return (DataTableGroupForwardedProductionType) null;
            }
        }

        /// <summary>
        /// The table group ID, name and Item are copied directly; only DataTable and
        /// ItemElementName go through To conversions.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this V2p1.IDataTableGroupProductionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupForwardedProductionType
        {
            DataTable = x.DataTable.To(),
            tableGroupID = x.tableGroupID,
            tableGroupName = x.tableGroupName,
            Item = x.Item,
            ItemElementName = x.ItemElementName.To(),
        };

        /// <summary>
        /// Unlike the V2p1 copy, Item is stored as the string its ToString call returns; DataTable,
        /// the group ID and name, and ItemElementName map the same way as in the V2p1 copy.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this V4p0.IDataTableGroupProductionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupForwardedProductionType
        {
            DataTable = x.DataTable.To(),
            tableGroupID = x.tableGroupID,
            tableGroupName = x.tableGroupName,
            Item = x.Item.ToString(),
            ItemElementName = x.ItemElementName.To(),
        };

        /// <summary>
        /// Each element is typed as the shared data table group interface, so x.To() binds to the
        /// dispatcher and a mixed array is converted element by element according to each element's
        /// runtime version.
        /// </summary>
        public static DataTableGroupForwardedProductionType[] To(this IDataTableGroupProductionType[] xs)
        => xs.To(x => x.To());

        /// <summary>
        /// Converts <see cref="IForwardedProductionType"/> to a <see cref="ForwardedProductionType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static ForwardedProductionType To(this IForwardedProductionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new ForwardedProductionType
        {
            ForwardedProductionHeader  = x.ForwardedProductionHeader.To(),
            Machine = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate),
            Extension  = x.Extension.To(),
        };

        /// <summary>
        /// Converts <see cref="IDeliveryDefinitionWithDetailsType"/> to a <see cref="DeliveryDefinitionWithDetailsType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this IDeliveryDefinitionWithDetailsType x)
        {
            // Three versions are tested in order V4p0, V3p0, V2p1 and the first match wins; the
            // V3p0 copy adds presentation order, extension and description to the V2p1 members,
            // and the V4p0 copy builds Density from both Density and ForwardingVolumeCategory
            // through ToDensity.
            switch (x)
            {
                // Tested before the older versions so that an object also implementing them still
                // gets the V4p0 key, user ID and density conversions.
                case V4p0.IDeliveryDefinitionWithDetailsType y: return y.To();
                case V3p0.IDeliveryDefinitionWithDetailsType z: return z.To();
                case V2p1.IDeliveryDefinitionWithDetailsType w: return w.To();
                // Returns null both for null input and for any implementation outside the three
                // listed versions.
                default: return (DeliveryDefinitionWithDetailsType) null;
            }
        }

        /// <summary>
        /// Converts <see cref="V2p1.IDeliveryDefinitionWithDetailsType"/> to a <see cref="DeliveryDefinitionWithDetailsType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V2p1.IDeliveryDefinitionWithDetailsType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new DeliveryDefinitionWithDetailsType
        {
            DeliveryKey = x.DeliveryKey.IsRequired(),
            DeliveryUserID = x.DeliveryUserID.To(required: false),
            DeliveryName = x.DeliveryName.To(),
            ModificationDate = x.ModificationDate.To(),
            DeliveryInfo = x.DeliveryInfo.To<InfoType>(),
            DeliveryVersion = x.DeliveryVersion.To<VersionType>(),
            DeliveryDestination = x.DeliveryDestination.To(),
            DeliveryEstimation = x.DeliveryEstimation.To(),
            Density = x.Density.To(),
            ProductKey = x.ProductKey.Optional(),
        };

        /// <summary>
        /// Converts <see cref="V3p0.IDeliveryDefinitionWithDetailsType"/> to a <see cref="DeliveryDefinitionWithDetailsType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V3p0.IDeliveryDefinitionWithDetailsType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new DeliveryDefinitionWithDetailsType
        {
            DeliveryKey = x.DeliveryKey.IsRequired(),
            DeliveryUserID = x.DeliveryUserID.To(required: false),
            DeliveryName = x.DeliveryName.To(),
            ModificationDate = x.ModificationDate.To(),
            DeliveryInfo = x.DeliveryInfo.To(),
            DeliveryVersion = x.DeliveryVersion.To(),
            DeliveryDestination = x.DeliveryDestination.To(),
            DeliveryEstimation = x.DeliveryEstimation.To(),
            Density = x.Density.To(),
            ProductKey = x.ProductKey.Optional(),
            DeliveryPresentationOrder = x.DeliveryPresentationOrder,
            Extension = x.Extension.To(),
            DeliveryDescription = x.DeliveryDescription.To(),
        };

        /// <summary>
        /// Converts <see cref="V4p0.IDeliveryDefinitionWithDetailsType"/> to a <see cref="DeliveryDefinitionWithDetailsType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V4p0.IDeliveryDefinitionWithDetailsType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new DeliveryDefinitionWithDetailsType
        {
            DeliveryKey = x.DeliveryKey.ToStr(),
            DeliveryUserID = x.DeliveryUserID.To<UserIDType>(),
            DeliveryName = x.DeliveryName.To(),
            ModificationDate = x.ModificationDate.To(),
            DeliveryInfo = x.DeliveryInfo.To(),
            DeliveryVersion = x.DeliveryVersion.To(),
            DeliveryDestination = x.DeliveryDestination.To(),
            DeliveryEstimation = x.DeliveryEstimation.To(),
            Density = ToDensity(x.Density, x.ForwardingVolumeCategory),
            ProductKey = x.ProductKey.To(y => y.ToString()),
            DeliveryPresentationOrder = x.DeliveryPresentationOrder,
            Extension = x.Extension.To(),
            DeliveryDescription = x.DeliveryDescription.To(),
        };

        /// <summary>
        /// x.To() binds to the version dispatcher, so V2p1, V3p0 and V4p0 deliveries in one array
        /// are each converted by their own runtime version.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType[] To(this IDeliveryDefinitionWithDetailsType[] xs)
        => xs.To(x => x.To());

        /// <summary>
        /// Converts <see cref="IForwardingStatusType"/> to a <see cref="ForwardingStatusType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static ForwardingStatusType To(this IForwardingStatusType x)
        {
            // In the V4p0 form LocationKey and DeliveryKey pass through ToStr, while in the V2p1
            // form they are copied directly; the start date, end date and its Specified flag are
            // copied unchanged by both, and unmatched input, including null, returns null.
            switch (x)
            {
                case V4p0.IForwardingStatusType y: return y.To();
                case V2p1.IForwardingStatusType z: return z.To();
                default: return (ForwardingStatusType) null;
            }
        }

        /// <summary>
        /// Converts <see cref="V2p1.IForwardingStatusType"/> to a <see cref="ForwardingStatusType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static ForwardingStatusType To(this V2p1.IForwardingStatusType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new ForwardingStatusType
        {
            LocationKey = x.LocationKey,
            DeliveryKey = x.DeliveryKey,
            ForwardStartDate = x.ForwardStartDate,
            ForwardEndDate = x.ForwardEndDate,
            ForwardEndDateSpecified = x.ForwardEndDateSpecified,
        };

        /// <summary>
        /// Converts <see cref="V4p0.IForwardingStatusType"/> to a <see cref="ForwardingStatusType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static ForwardingStatusType To(this V4p0.IForwardingStatusType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new ForwardingStatusType
        {
            LocationKey = x.LocationKey.ToStr(),
            DeliveryKey = x.DeliveryKey.ToStr(),
            ForwardStartDate = x.ForwardStartDate,
            ForwardEndDate = x.ForwardEndDate,
            ForwardEndDateSpecified = x.ForwardEndDateSpecified,
        };

        /// <summary>
        /// Elements are typed as the shared forwarding status interface, so each passes through the
        /// dispatcher above.
        /// </summary>
        public static ForwardingStatusType[] To(this IForwardingStatusType[] xs)
        => xs.To(x => x.To());

        /// <summary>
        /// Converts <see cref="ItemChoiceType"/> to a <see cref="IItemChoiceType"/>.
        /// </summary>
        public static IItemChoiceType To(this ItemChoiceType x)
        => x switch
        {
            ItemChoiceType.LocationKey  => IItemChoiceType.LocationKey,
            ItemChoiceType.ObjectKey    => IItemChoiceType.ObjectKey,
            _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x)),
        };

        /// <summary>
        /// Converts <see cref="IItemChoiceType"/> to a <see cref="ItemChoiceType"/>.
        /// </summary>
        public static ItemChoiceType To(this IItemChoiceType x)
        => x switch
        {
            IItemChoiceType.LocationKey => ItemChoiceType.LocationKey,
            IItemChoiceType.ObjectKey   => ItemChoiceType.ObjectKey,
            _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x)),
        };

        /// <summary>
        /// Converts <see cref="ILoadGreenMassMethodType"/> to a <see cref="LoadGreenMassMethodType"/>.
        /// </summary>
        public static LoadGreenMassMethodType To(this ILoadGreenMassMethodType x)
        => x switch
        {
            ILoadGreenMassMethodType.Loading    => LoadGreenMassMethodType.Loading,
            ILoadGreenMassMethodType.Unloading  => LoadGreenMassMethodType.Unloading,
            _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x)),
        };

        /// <summary>
        /// Converts <see cref="LoadGreenMassMethodType"/> to a <see cref="ILoadGreenMassMethodType"/>.
        /// </summary>
        public static ILoadGreenMassMethodType To(this LoadGreenMassMethodType x)
        => x switch
        {
            LoadGreenMassMethodType.Loading     => ILoadGreenMassMethodType.Loading,
            LoadGreenMassMethodType.Unloading   => ILoadGreenMassMethodType.Unloading,
            _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x)),
        };

        /// <summary>
        /// Converts <see cref="ILoadGreenMassType"/> to a <see cref="LoadGreenMassType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static LoadGreenMassType To(this ILoadGreenMassType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new LoadGreenMassType
        {
            loadGreenMassMethod = x.loadGreenMassMethod.To(),
            loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified,
            Value = x.Value,
        };

        /// <summary>
        /// Converts <see cref="ILoadType"/> to a <see cref="LoadType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static LoadType To(this ILoadType x)
        {
            // The V4p0 copy converts LoadKey and OperatorKey with ToStr, the V2p1 copy assigns
            // them directly; LoadNumber, DistanceFromLastUnloading and UnloadingTime are copied
            // and PartialLoad is converted identically in both.
            switch (x)
            {
                // Checked first, so a load implementing both interfaces gets its keys converted
                // with ToStr rather than copied.
                case V4p0.ILoadType y: return y.To();
                case V2p1.ILoadType z: return z.To();
                // Null input and unrecognised implementations both end here and yield null.
                default: return (LoadType) null;
            }
        }

        /// <summary>
        /// Converts <see cref="V2p1.ILoadType"/> to a <see cref="LoadType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static LoadType To(this V2p1.ILoadType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new LoadType
        {
            LoadKey = x.LoadKey,
            OperatorKey = x.OperatorKey,
            LoadNumber = x.LoadNumber,
            DistanceFromLastUnloading = x.DistanceFromLastUnloading,
            UnloadingTime = x.UnloadingTime,
            PartialLoad = x.PartialLoad.To(),
        };

        /// <summary>
        /// Converts <see cref="V4p0.ILoadType"/> to a <see cref="LoadType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static LoadType To(this V4p0.ILoadType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new LoadType
        {
            LoadKey = x.LoadKey.ToStr(),
            OperatorKey = x.OperatorKey.ToStr(),
            LoadNumber = x.LoadNumber,
            DistanceFromLastUnloading = x.DistanceFromLastUnloading,
            UnloadingTime = x.UnloadingTime,
            PartialLoad = x.PartialLoad.To(),
        };

        /// <summary>
        /// Each element is typed as the shared load interface and so goes through the dispatcher,
        /// where an unrecognised element maps to null.
        /// </summary>
        public static LoadType[] To(this ILoadType[] xs)
        => xs.To(x => x.To());

        /// <summary>
        /// Maps the five interface members to the like-named class members, for example
        /// ILoadVolumeCategoryType.Volumem3sub to LoadVolumeCategoryType.Volumem3sub; any other
        /// value, such as an integer cast to the enum, throws NotSupportedException with a message
        /// from EnumHelper.GetTypeAndNameOf.
        /// </summary>
        public static LoadVolumeCategoryType To(this ILoadVolumeCategoryType x)
        => x switch
        {
            ILoadVolumeCategoryType.Volumem3sob    => LoadVolumeCategoryType.Volumem3sob,
            ILoadVolumeCategoryType.Volumem3sub    => LoadVolumeCategoryType.Volumem3sub,
            ILoadVolumeCategoryType.Loosevolumem3  => LoadVolumeCategoryType.Loosevolumem3,
            ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3 => LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3,
            ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3 => LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3,
            _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x)),
        };

        /// <summary>
        /// Inverse of the mapping above over the same five members, so converting a listed value
        /// there and back returns the starting value; unlisted values throw NotSupportedException.
        /// </summary>
        public static ILoadVolumeCategoryType To(this LoadVolumeCategoryType x)
        => x switch
        {
            LoadVolumeCategoryType.Volumem3sob    => ILoadVolumeCategoryType.Volumem3sob,
            LoadVolumeCategoryType.Volumem3sub    => ILoadVolumeCategoryType.Volumem3sub,
            LoadVolumeCategoryType.Loosevolumem3  => ILoadVolumeCategoryType.Loosevolumem3,
            LoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3  => ILoadVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3,
            LoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3 => ILoadVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3,
            _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x)),
        };

        /// <summary>
        /// Converts <see cref="ILoadVolumeType"/> to a <see cref="LoadVolumeType"/>,
        /// considering defaults to be nulls.
        /// </summary>
        public static LoadVolumeType To(this ILoadVolumeType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new LoadVolumeType
        {
            loadVolumeCategory = x.loadVolumeCategory.To(),
            Value = x.Value,
        };

        /// <summary>
        /// No version dispatch is needed here: each element goes straight to the ILoadVolumeType
        /// converter, which maps the category through the enum converter and copies Value.
        /// </summary>
        public static LoadVolumeType[] To(this ILoadVolumeType[] xs)
        => xs.To(x => x.To());

        /// <summary>
        /// Tests V4p0, then V3p0, then V2p1; each case passes the object, now typed as that
        /// version's interface, to the matching To overload, and null or an unlisted implementation
        /// returns null.
        /// </summary>
        public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x)
        {
            switch (x)
            {
                case V4p0.ILocationDefinitionMachineType    y: return y.To();
                case V3p0.ILocationDefinitionMachineType    z: return z.To();
                // Tested last, so it only catches objects that are neither V4p0 nor V3p0.
                case V2p1.ILocationDefinitionMachineType    w: return w.To();
                default: return (LocationDefinitionMachineType) null;
            }
        }
    }
}
