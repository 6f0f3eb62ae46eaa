/*
 * Converts forwarded-production records from several StanForD 2010 schema versions (V2p1, V3p0,
 * V3p1, V3p2, V3p3, V3p4, V4p0) into the V3p6 types, using overloaded To extension methods on the
 * partial Transform class. Each method that takes a version-neutral interface uses a type-pattern
 * switch to pick the overload for the concrete version, and returns null when no case matches.
 * Each versioned overload returns null when IsDefault is true for the input. Otherwise it builds a
 * new V3p6 object in an initializer, converting nested members through further To calls. Array
 * overloads pass the single-item conversion to a generic To helper. A modification date reaches
 * the object definitions only on the V2p1 machine path.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps the interface-side load volume category enum to the V3p6 enum by matching member
        /// names one to one. It has five cases, and any other value, such as an integer cast to the
        /// enum, falls out of the switch and throws instead of returning a default.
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
            }

            // Reached only for values outside the five cases above. The exception message comes
            // from EnumHelper.GetTypeAndNameOf, so callers see which enum type and value could not
            // be mapped.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// The reverse of the mapping above. For each of the five listed members, converting there
        /// and back returns the starting value; for example, Volumem3sub becomes
        /// LoadVolumeCategoryType.Volumem3sub and then ILoadVolumeCategoryType.Volumem3sub again.
        /// Unlisted values throw the same way.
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
            }

            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Builds one V3p6 load volume. The category goes through the enum mapping above, so an
        /// unknown category throws rather than yielding null. The numeric Value is assigned without
        /// any conversion. An input for which IsDefault is true gives null, so callers must allow a
        /// null element.
        /// </summary>
        public static LoadVolumeType To(this ILoadVolumeType x)
        {
            return !x.IsDefault() ?
                new LoadVolumeType
                {
                    loadVolumeCategory = x.loadVolumeCategory.To(),
                    Value = x.Value,
                }
                : null;
        }

        /// <summary>
        /// Array form: the generic To helper runs the single-volume conversion above for each
        /// element.
        /// </summary>
        public static LoadVolumeType[] To(this ILoadVolumeType[] xs) => xs.To<ILoadVolumeType, LoadVolumeType>(x => x.To());

        /// <summary>
        /// Chooses the location conversion by the concrete schema version. Cases are tested top to
        /// bottom, so an object implementing more than one of these interfaces is handled as the
        /// newest one listed (V4p0 first). An unmatched version returns null instead of throwing,
        /// unlike the enum mappings.
        /// </summary>
        public static LocationDefinitionMachineType To(this ILocationDefinitionMachineType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ILocationDefinitionMachineType u:
                    return u.To();

                case StanForD2010.V3p0.ILocationDefinitionMachineType u:
                    return u.To();

                case StanForD2010.V2p1.ILocationDefinitionMachineType u:
                    return u.To();
            }

            return null;
        }

        /// <summary>
        /// V2p1 location. Info and version use the explicit generic To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt; calls, while the later versions use plain overloads. V2p1 supplies
        /// no LocationDescription, so that property is not assigned here.
        /// </summary>
        public static LocationDefinitionMachineType To(this StanForD2010.V2p1.ILocationDefinitionMachineType x)
        {
            return !x.IsDefault() ?
                new LocationDefinitionMachineType
                {
                    LocationKey = x.LocationKey,
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    LocationUserID = (x.LocationUserID).To(),
                    LocationName = x.LocationName,
                    LocationInfo = x.LocationInfo.To<InfoType>(),
                    LocationVersion = x.LocationVersion.To<VersionType>(),
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    LocationCoordinates = x.LocationCoordinates.To(),
                    RoadCondition = x.RoadCondition,
                }
                : null;
        }

        /// <summary>
        /// V3p0 location: the same fields as V2p1 plus LocationDescription, with Info and Version
        /// converted through their non-generic To overloads.
        /// </summary>
        public static LocationDefinitionMachineType To(this StanForD2010.V3p0.ILocationDefinitionMachineType x)
        {
            return !x.IsDefault() ?
                new LocationDefinitionMachineType
                {
                    LocationKey = x.LocationKey,
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    LocationUserID = (x.LocationUserID).To(),
                    LocationName = x.LocationName,
                    LocationInfo = x.LocationInfo.To(),
                    LocationVersion = x.LocationVersion.To(),
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    LocationCoordinates = x.LocationCoordinates.To(),
                    RoadCondition = x.RoadCondition,
                    LocationDescription = x.LocationDescription,
                }
                : null;
        }

        /// <summary>
        /// V4p0 location. LocationKey and ObjectKey pass through ToStr to fill the V3p6 key fields,
        /// and the user ID uses To&lt;UserIDType&gt;. SubObjectKey is not assigned on this path,
        /// unlike the V2p1 and V3p0 overloads.
        /// </summary>
        public static LocationDefinitionMachineType To(this StanForD2010.V4p0.ILocationDefinitionMachineType x)
        {
            return !x.IsDefault() ?
                new LocationDefinitionMachineType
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
                    LocationDescription = x.LocationDescription,
                }
                : null;
        }

        /// <summary>
        /// Array form: each location element goes through the version dispatch above, so an
        /// unmatched version gives a null element.
        /// </summary>
        public static LocationDefinitionMachineType[] To(this ILocationDefinitionMachineType[] xs) => xs.To<ILocationDefinitionMachineType, LocationDefinitionMachineType>(x => x.To());

        /// <summary>
        /// Entry point for a machine forwarded-production record. Cases run from newest to oldest:
        /// V4p0, V3p4, V3p3, V3p0, V2p1. Only the V2p1 branch uses modificationDate; the other
        /// versions ignore it. Any version not listed returns null.
        /// </summary>
        public static MachineForwardedProductionType To(this IMachineForwardedProductionType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IMachineForwardedProductionType u:
                    return u.To();

                case StanForD2010.V3p4.IMachineForwardedProductionType u:
                    return u.To();

                case StanForD2010.V3p3.IMachineForwardedProductionType u:
                    return u.To();

                case StanForD2010.V3p0.IMachineForwardedProductionType u:
                    return u.To();

                case StanForD2010.V2p1.IMachineForwardedProductionType u:
                    return u.To(modificationDate);
            }

            return null;
        }

        /// <summary>
        /// V2p1 record. This is the only overload that forwards modificationDate into
        /// ObjectDefinition. MachineOwner and LoggingContractor are converted with To(true).
        /// BaseMachineManufacturerID and Tracking are not assigned, because the V2p1 source does
        /// not read them here.
        /// </summary>
        public static MachineForwardedProductionType To(this StanForD2010.V2p1.IMachineForwardedProductionType x, IModificationDateType modificationDate)
        {
            return !x.IsDefault() ?
                new MachineForwardedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = (x.MachineUserID).To(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = (x.MachineOwner).To(true),
                    LoggingContractor = (x.LoggingContractor).To(true),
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
                    machineCategory = x.machineCategory.To(),
                }
                : null;
        }

        /// <summary>
        /// V3p0 record: the V2p1 fields plus BaseMachineManufacturerID. ObjectDefinition gets an
        /// explicit null modification date, so any date passed to the dispatcher above never
        /// reaches this path.
        /// </summary>
        public static MachineForwardedProductionType To(this StanForD2010.V3p0.IMachineForwardedProductionType x)
        {
            return !x.IsDefault() ?
                new MachineForwardedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = (x.MachineUserID).To(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = (x.MachineOwner).To(true),
                    LoggingContractor = (x.LoggingContractor).To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(null),
                    LocationDefinition = x.LocationDefinition.To(),
                    DeliveryDefinition = x.DeliveryDefinition.To(),
                    Load = x.Load.To(),
                    ForwardingStatus = x.ForwardingStatus.To(),
                    ScaleDefinition = x.ScaleDefinition.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    machineCategory = x.machineCategory.To(),
                }
                : null;
        }

        /// <summary>
        /// V3p3 record: the V3p0 fields plus Tracking, built from the source Tracking member
        /// through ToTrackCoordinates rather than a plain To overload.
        /// </summary>
        public static MachineForwardedProductionType To(this StanForD2010.V3p3.IMachineForwardedProductionType x)
        {
            return !x.IsDefault() ?
                new MachineForwardedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = (x.MachineUserID).To(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = (x.MachineOwner).To(true),
                    LoggingContractor = (x.LoggingContractor).To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(null),
                    LocationDefinition = x.LocationDefinition.To(),
                    DeliveryDefinition = x.DeliveryDefinition.To(),
                    Load = x.Load.To(),
                    ForwardingStatus = x.ForwardingStatus.To(),
                    ScaleDefinition = x.ScaleDefinition.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    machineCategory = x.machineCategory.To(),
                    Tracking = x.Tracking.ToTrackCoordinates(),
                }
                : null;
        }

        /// <summary>
        /// V3p4 record: the same fields as V3p3, except that Tracking is converted with the
        /// ordinary To overload of its source type.
        /// </summary>
        public static MachineForwardedProductionType To(this StanForD2010.V3p4.IMachineForwardedProductionType x)
        {
            return !x.IsDefault() ?
                new MachineForwardedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = (x.MachineUserID).To(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = (x.MachineOwner).To(true),
                    LoggingContractor = (x.LoggingContractor).To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(null),
                    LocationDefinition = x.LocationDefinition.To(),
                    DeliveryDefinition = x.DeliveryDefinition.To(),
                    Load = x.Load.To(),
                    ForwardingStatus = x.ForwardingStatus.To(),
                    ScaleDefinition = x.ScaleDefinition.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    machineCategory = x.machineCategory.To(),
                    Tracking = x.Tracking.To(),
                }
                : null;
        }

        /// <summary>
        /// V4p0 record. MachineUserID goes through the explicit To&lt;UserIDType&gt;. Tracking is
        /// read from the source's TrackCoordinates member, because no Tracking member is used here.
        /// ObjectDefinition again receives a null modification date.
        /// </summary>
        public static MachineForwardedProductionType To(this StanForD2010.V4p0.IMachineForwardedProductionType x)
        {
            return !x.IsDefault() ?
                new MachineForwardedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = (x.MachineUserID).To<UserIDType>(),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = x.MachineBaseModel.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = (x.MachineOwner).To(true),
                    LoggingContractor = (x.LoggingContractor).To(true),
                    OperatorDefinition = x.OperatorDefinition.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(null),
                    LocationDefinition = x.LocationDefinition.To(),
                    DeliveryDefinition = x.DeliveryDefinition.To(),
                    Load = x.Load.To(),
                    ForwardingStatus = x.ForwardingStatus.To(),
                    ScaleDefinition = x.ScaleDefinition.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    machineCategory = x.machineCategory.To(),
                    Tracking = x.TrackCoordinates.To(),
                }
                : null;
        }

        /// <summary>
        /// Array form. modificationDate defaults to null, and the same date is handed to every
        /// element's conversion. It affects only elements that match the V2p1 interface.
        /// </summary>
        public static MachineForwardedProductionType[] To(this IMachineForwardedProductionType[] xs, IModificationDateType modificationDate = null) => xs.To<IMachineForwardedProductionType, MachineForwardedProductionType>(x => x.To(modificationDate));

        /// <summary>
        /// Returns object because the item can become either a classified or an unclassified
        /// product definition, whose target types differ. The result is stored in the untyped Item
        /// property. Eight cases are tried in order from V4p0 down to V2p1, and the first match
        /// wins. Unmatched items yield null.
        /// </summary>
        public static object To(this IProductDefinitionMachineForwardedProductionItemType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType u:
                    return u.To();

                case StanForD2010.V4p0.IClassifiedProductDefinitionMachineForwardedProductionType u:
                    return u.To();

                case StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType u:
                    return u.To();

                case StanForD2010.V3p1.IClassifiedProductDefinitionMachineForwardedProductionType u:
                    return u.To();

                case StanForD2010.V3p0.IClassifiedProductDefinitionMachineForwardedProductionType u:
                    return u.To();

                case StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType u:
                    return u.To();

                case StanForD2010.V2p1.ICommonProductDefinitionMachineType u:
                    return u.To();

                case StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType u:
                    return u.To();
            }

            return null;
        }

        /// <summary>
        /// Picks the partial-load conversion for V4p0, V3p4 or V2p1, in that order. Any other
        /// version gives null.
        /// </summary>
        public static PartialLoadType To(this IPartialLoadType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IPartialLoadType u:
                    return u.To();

                case StanForD2010.V3p4.IPartialLoadType u:
                    return u.To();

                case StanForD2010.V2p1.IPartialLoadType u:
                    return u.To();
            }

            return null;
        }

        /// <summary>
        /// V2p1 partial load. Keys are copied as they are, and counts, volume, mass, coordinates
        /// and scale key go through their own To overloads. SubObjectKey is not assigned.
        /// </summary>
        public static PartialLoadType To(this StanForD2010.V2p1.IPartialLoadType x)
        {
            return !x.IsDefault() ?
                new PartialLoadType
                {
                    PartialLoadKey = x.PartialLoadKey,
                    DeliveryKey = x.DeliveryKey,
                    LocationKey = x.LocationKey,
                    LoadNumberOfItems = x.LoadNumberOfItems.To(),
                    LoadVolume = x.LoadVolume.To(),
                    LoadGreenMass = x.LoadGreenMass.To(),
                    LoadingCoordinates = x.LoadingCoordinates.To(),
                    ScaleKey = x.ScaleKey.To(),
                }
                : null;
        }

        /// <summary>
        /// V3p4 partial load: the same as V2p1, plus SubObjectKey copied directly from the source.
        /// </summary>
        public static PartialLoadType To(this StanForD2010.V3p4.IPartialLoadType x)
        {
            return !x.IsDefault() ?
                new PartialLoadType
                {
                    PartialLoadKey = x.PartialLoadKey,
                    DeliveryKey = x.DeliveryKey,
                    LocationKey = x.LocationKey,
                    LoadNumberOfItems = x.LoadNumberOfItems.To(),
                    LoadVolume = x.LoadVolume.To(),
                    LoadGreenMass = x.LoadGreenMass.To(),
                    LoadingCoordinates = x.LoadingCoordinates.To(),
                    ScaleKey = x.ScaleKey.To(),
                    SubObjectKey = x.SubObjectKey,
                }
                : null;
        }

        /// <summary>
        /// V4p0 partial load. Keys pass through ToStr. The source holds one load volume; it is
        /// converted and wrapped by AsArray to fill the V3p6 array field. LoadingCoordinates is not
        /// assigned on this path.
        /// </summary>
        public static PartialLoadType To(this StanForD2010.V4p0.IPartialLoadType x)
        {
            return !x.IsDefault() ?
                new PartialLoadType
                {
                    PartialLoadKey = x.PartialLoadKey.ToStr(),
                    DeliveryKey = x.DeliveryKey.ToStr(),
                    LocationKey = x.LocationKey.ToStr(),
                    LoadNumberOfItems = x.LoadNumberOfItems.To(),
                    LoadVolume = x.LoadVolume.To().AsArray(),
                    LoadGreenMass = x.LoadGreenMass.To(),
                    ScaleKey = x.ScaleKeySpecified ? x.ScaleKey.ToStr() : null,
                    SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                }
                : null;
        }

        /// <summary>
        /// Array form over the partial-load dispatch above; each element that matches no version
        /// becomes null.
        /// </summary>
        public static PartialLoadType[] To(this IPartialLoadType[] xs) => xs.To<IPartialLoadType, PartialLoadType>(x => x.To());

        /// <summary>
        /// Only V4p0 and V2p1 have product-definition overloads here. Input from any other version
        /// returns null.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this IProductDefinitionMachineForwardedProductionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IProductDefinitionMachineForwardedProductionType u:
                    return u.To();

                case StanForD2010.V2p1.IProductDefinitionMachineForwardedProductionType u:
                    return u.To();
            }

            return null;
        }

        /// <summary>
        /// V2p1 product definition. ProductKey is copied directly, and Item goes through the
        /// object-returning dispatcher above, which decides whether the item becomes a classified
        /// or an unclassified type.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this StanForD2010.V2p1.IProductDefinitionMachineForwardedProductionType x)
        {
            return !x.IsDefault() ?
                new ProductDefinitionMachineForwardedProductionType
                {
                    ProductKey = x.ProductKey,
                    Item = x.Item.To(),
                }
                : null;
        }

        /// <summary>
        /// V4p0 product definition: the same as V2p1, except that ProductKey passes through ToStr.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this StanForD2010.V4p0.IProductDefinitionMachineForwardedProductionType x)
        {
            return !x.IsDefault() ?
                new ProductDefinitionMachineForwardedProductionType
                {
                    ProductKey = x.ProductKey.ToStr(),
                    Item = x.Item.To(),
                }
                : null;
        }

        /// <summary>
        /// Array form: the generic To helper applies the product-definition dispatch to each
        /// element.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType[] To(this IProductDefinitionMachineForwardedProductionType[] xs) => xs.To<IProductDefinitionMachineForwardedProductionType, ProductDefinitionMachineForwardedProductionType>(x => x.To());

        /// <summary>
        /// Species-group dispatch over V4p0, V3p0 and V2p1. The V2p1 interface has a different name
        /// (ISpeciesGroupDefinitionMachineForwardedProductionType), but it maps to the same target
        /// type. Unmatched versions return null.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this ISpeciesGroupDefinitionForwardedProductionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ISpeciesGroupDefinitionForwardedProductionType u:
                    return u.To();

                case StanForD2010.V3p0.ISpeciesGroupDefinitionForwardedProductionType u:
                    return u.To();

                case StanForD2010.V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType u:
                    return u.To();
            }

            return null;
        }

        /// <summary>
        /// V2p1 species group. SpeciesGroupKey is passed through IsRequired before assignment. Info
        /// and Version use the explicit generic To&lt;InfoType&gt; and To&lt;VersionType&gt; calls,
        /// like the V2p1 location overload.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this StanForD2010.V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x)
        {
            return !x.IsDefault() ?
                new SpeciesGroupDefinitionForwardedProductionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = (x.SpeciesGroupUserID).To(),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = (x.SpeciesGroupInfo).To<InfoType>(),
                    SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
                    Extension = x.Extension.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    SpeciesGroupVersion = (x.SpeciesGroupVersion).To<VersionType>(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                }
                : null;
        }

        /// <summary>
        /// V3p0 species group: the V2p1 fields plus SpeciesGroupPresentationOrder, copied directly.
        /// Info and Version use their non-generic To overloads.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this StanForD2010.V3p0.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            return !x.IsDefault() ?
                new SpeciesGroupDefinitionForwardedProductionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = (x.SpeciesGroupUserID).To(),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
                    Extension = x.Extension.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                }
                : null;
        }
    }
}
