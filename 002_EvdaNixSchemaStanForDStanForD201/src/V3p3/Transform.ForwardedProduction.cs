/*
 * Converts forwarded-production records from the StanForD 2010 interface models of versions V2p1,
 * V3p0, V3p3, V3p4 and V4p0 into the unprefixed concrete classes of this namespace, as extension
 * methods on the partial Transform class. For each record kind, a dispatcher switches on the
 * runtime interface and passes the value to a per-version overload. That overload returns null
 * when IsDefault() holds, and otherwise builds a new object field by field, converting nested
 * values through further To overloads. Array overloads pass a dispatcher to the generic To helper,
 * so every element follows the same route. Enum pairs map member by member in both directions and
 * throw NotSupportedException on any value they do not list.
 */
using System;
using EvdaNix.Schema.StanForD.StanForD2010;
using Stp = EvdaNix.Schema.StanForD.StanForD2010;
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// Picks the per-version overload from the runtime interface of x, so a caller holding only
        /// the general interface gets the correct field mapping without knowing the version.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To( this IDeliveryDefinitionWithDetailsType x )
        {
            // Cases are tried top to bottom, newest version first. If an object implements several
            // of these interfaces, the first matching case decides which mapping runs, so
            // reordering the cases can change the result.
            switch (x)
            {
                case Stp.V4p0.IDeliveryDefinitionWithDetailsType v4p0:
                    return To( v4p0 );
                case Stp.V3p0.IDeliveryDefinitionWithDetailsType v3p0:
                    return To( v3p0 );
                case Stp.V2p1.IDeliveryDefinitionWithDetailsType v2p1:
                    return To( v2p1 );
                // A type pattern never matches null, so a null input lands here as well as any
                // unlisted implementation. Both produce null rather than an exception.
                default:
                    return null;
            }
        }

        /// <summary>
        /// The V2p1 source has no presentation order, extension or description, so those properties
        /// keep whatever the new object starts with.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To( this Stp.V2p1.IDeliveryDefinitionWithDetailsType x )
        {
            // A source that IsDefault() reports as default becomes null rather than an empty
            // object, which lets callers and the array helper treat empty records like absent
            // ones.
            return
                x.IsDefault()
                    ? null
                    : new DeliveryDefinitionWithDetailsType
                    {
                        DeliveryKey = x.DeliveryKey.IsRequired(),
                        DeliveryUserID = x.DeliveryUserID.To( false ),
                        DeliveryName = x.DeliveryName.To(),
                        ModificationDate = x.ModificationDate.To(),
                        DeliveryInfo = x.DeliveryInfo.To <InfoType>(),
                        DeliveryVersion = x.DeliveryVersion.To <VersionType>(),
                        DeliveryDestination = x.DeliveryDestination.To(),
                        DeliveryEstimation = x.DeliveryEstimation.To(),
                        Density = x.Density.To(),
                        ProductKey = x.ProductKey.Optional()
                    };
        }

        /// <summary>
        /// Maps the same fields as the V2p1 overload, and also copies DeliveryPresentationOrder and
        /// converts Extension and DeliveryDescription, which V3p0 introduces.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To( this Stp.V3p0.IDeliveryDefinitionWithDetailsType x )
        {
            return
                x.IsDefault()
                    ? null
                    : new DeliveryDefinitionWithDetailsType
                    {
                        DeliveryKey = x.DeliveryKey.IsRequired(),
                        DeliveryUserID = x.DeliveryUserID.To( false ),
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
                        DeliveryDescription = x.DeliveryDescription.To()
                    };
        }

        /// <summary>
        /// V4p0 differs from the older mappings in key types, user ID conversion, density and
        /// product key, so each of those fields goes through a different helper.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To( this Stp.V4p0.IDeliveryDefinitionWithDetailsType x )
        {
            return
                x.IsDefault()
                    ? null
                    : new DeliveryDefinitionWithDetailsType
                    {
                        DeliveryKey = x.DeliveryKey.ToStr(),
                        DeliveryUserID = x.DeliveryUserID.To <UserIDType>(),
                        DeliveryName = x.DeliveryName.To(),
                        ModificationDate = x.ModificationDate.To(),
                        DeliveryInfo = x.DeliveryInfo.To(),
                        DeliveryVersion = x.DeliveryVersion.To(),
                        DeliveryDestination = x.DeliveryDestination.To(),
                        DeliveryEstimation = x.DeliveryEstimation.To(),
                        Density = ToDensity( x.Density, x.ForwardingVolumeCategory ),
                        ProductKey = x.ProductKey.To <ulong, string>( y => y.ToString() ),
                        DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                        Extension = x.Extension.To(),
                        DeliveryDescription = x.DeliveryDescription.To()
                    };
        }

        /// <summary>
        /// Converts each element through the dispatcher above, so a mixed array of versions is
        /// handled element by element.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType[] To( this IDeliveryDefinitionWithDetailsType[] xs )
        {
            return xs.To <IDeliveryDefinitionWithDetailsType, DeliveryDefinitionWithDetailsType>( x => x.To() );
        }

    }

    public static partial class Transform
    {
        /// <summary>
        /// Only V4p0 and V2p1 forwarding statuses are recognised. Any other implementation, or
        /// null, yields null through the default branch.
        /// </summary>
        public static ForwardingStatusType To( this IForwardingStatusType x )
        {
            switch (x)
            {
                case Stp.V4p0.IForwardingStatusType v4p0:
                    return To( v4p0 );
                case Stp.V2p1.IForwardingStatusType v2p1:
                    return To( v2p1 );
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 keys are assigned unchanged, and the dates are copied as they are.
        /// </summary>
        public static ForwardingStatusType To( this Stp.V2p1.IForwardingStatusType x )
        {
            return x.IsDefault()
                    ? null
                    : new ForwardingStatusType
                    {
                        LocationKey = x.LocationKey,
                        DeliveryKey = x.DeliveryKey,
                        ForwardStartDate = x.ForwardStartDate,
                        ForwardEndDate = x.ForwardEndDate,
                        ForwardEndDateSpecified = x.ForwardEndDateSpecified
                    };
        }

        /// <summary>
        /// Same shape as the V2p1 mapping, except that LocationKey and DeliveryKey are converted
        /// with ToStr() before being stored.
        /// </summary>
        public static ForwardingStatusType To( this Stp.V4p0.IForwardingStatusType x )
        {
            return x.IsDefault()
                    ? null
                    : new ForwardingStatusType
                    {
                        LocationKey = x.LocationKey.ToStr(),
                        DeliveryKey = x.DeliveryKey.ToStr(),
                        ForwardStartDate = x.ForwardStartDate,
                        ForwardEndDate = x.ForwardEndDate,
                        ForwardEndDateSpecified = x.ForwardEndDateSpecified
                    };
        }

        /// <summary>
        /// Element-wise conversion through the forwarding-status dispatcher.
        /// </summary>
        public static ForwardingStatusType[] To( this IForwardingStatusType[] xs )
        {
            return xs.To <IForwardingStatusType, ForwardingStatusType>( x => x.To() );
        }

        /// <summary>
        /// Maps the two choice members by name. Any other value, such as an integer cast to the
        /// enum that names no member, throws NotSupportedException, with a message built from the
        /// type and the value.
        /// </summary>
        public static IItemChoiceType To( this ItemChoiceType x )
        {
            switch (x)
            {
                case ItemChoiceType.LocationKey:
                    return IItemChoiceType.LocationKey;
                case ItemChoiceType.ObjectKey:
                    return IItemChoiceType.ObjectKey;
                default:
                    throw new NotSupportedException( EnumHelper.GetTypeAndNameOf( x ) );
            }
        }

        /// <summary>
        /// Inverse of the mapping above. A member added to either enum must be added to both
        /// switches, or round trips will throw.
        /// </summary>
        public static ItemChoiceType To( this IItemChoiceType x )
        {
            switch (x)
            {
                case IItemChoiceType.LocationKey:
                    return ItemChoiceType.LocationKey;
                case IItemChoiceType.ObjectKey:
                    return ItemChoiceType.ObjectKey;
                default:
                    throw new NotSupportedException( EnumHelper.GetTypeAndNameOf( x ) );
            }
        }

        /// <summary>
        /// Maps Loading and Unloading one to one. Every other value throws NotSupportedException,
        /// with a message from EnumHelper.GetTypeAndNameOf.
        /// </summary>
        public static LoadGreenMassMethodType To( this ILoadGreenMassMethodType x )
        {
            switch (x)
            {
                case ILoadGreenMassMethodType.Loading:
                    return LoadGreenMassMethodType.Loading;
                case ILoadGreenMassMethodType.Unloading:
                    return LoadGreenMassMethodType.Unloading;
                default:
                    throw new NotSupportedException( EnumHelper.GetTypeAndNameOf( x ) );
            }
        }

        /// <summary>
        /// Reverse direction of the green-mass method mapping, with the same two members and the
        /// same exception for anything else.
        /// </summary>
        public static ILoadGreenMassMethodType To( this LoadGreenMassMethodType x )
        {
            switch (x)
            {
                case LoadGreenMassMethodType.Loading:
                    return ILoadGreenMassMethodType.Loading;
                case LoadGreenMassMethodType.Unloading:
                    return ILoadGreenMassMethodType.Unloading;
                default:
                    throw new NotSupportedException( EnumHelper.GetTypeAndNameOf( x ) );
            }
        }

        /// <summary>
        /// The method enum is converted even when loadGreenMassMethodSpecified is false. An
        /// unmapped method value therefore throws here regardless of the flag, and the flag itself
        /// is copied unchanged.
        /// </summary>
        public static LoadGreenMassType To( this ILoadGreenMassType x )
        {
            return x.IsDefault()
                    ? null
                    : new LoadGreenMassType
                    {
                        loadGreenMassMethod = x.loadGreenMassMethod.To(),
                        loadGreenMassMethodSpecified = x.loadGreenMassMethodSpecified,
                        Value = x.Value
                    };
        }

        /// <summary>
        /// Dispatches loads by version. Only V4p0 and V2p1 have mappings, and everything else,
        /// including null, gives null.
        /// </summary>
        public static LoadType To( this ILoadType x )
        {
            switch (x)
            {
                case Stp.V4p0.ILoadType v4p0:
                    return To( v4p0 );
                case Stp.V2p1.ILoadType v2p1:
                    return To( v2p1 );
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 load keys are copied directly. PartialLoad is converted through its own To
        /// overload, so partial-load mapping rules live there.
        /// </summary>
        public static LoadType To( this Stp.V2p1.ILoadType x )
        {
            return x.IsDefault()
                    ? null
                    : new LoadType
                    {
                        LoadKey = x.LoadKey,
                        OperatorKey = x.OperatorKey,
                        LoadNumber = x.LoadNumber,
                        DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                        UnloadingTime = x.UnloadingTime,
                        PartialLoad = x.PartialLoad.To()
                    };
        }

        /// <summary>
        /// Identical to the V2p1 load mapping, except that LoadKey and OperatorKey are converted
        /// with ToStr().
        /// </summary>
        public static LoadType To( this Stp.V4p0.ILoadType x )
        {
            return x.IsDefault()
                    ? null
                    : new LoadType
                    {
                        LoadKey = x.LoadKey.ToStr(),
                        OperatorKey = x.OperatorKey.ToStr(),
                        LoadNumber = x.LoadNumber,
                        DistanceFromLastUnloading = x.DistanceFromLastUnloading,
                        UnloadingTime = x.UnloadingTime,
                        PartialLoad = x.PartialLoad.To()
                    };
        }

        /// <summary>
        /// Element-wise conversion through the load dispatcher.
        /// </summary>
        public static LoadType[] To( this ILoadType[] xs )
        {
            return xs.To <ILoadType, LoadType>( x => x.To() );
        }

        /// <summary>
        /// Maps each of the five volume categories to the member of the same name. An unlisted
        /// value throws NotSupportedException.
        /// </summary>
        public static LoadVolumeCategoryType To( this ILoadVolumeCategoryType x )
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
                    throw new NotSupportedException( EnumHelper.GetTypeAndNameOf( x ) );
            }
        }

        /// <summary>
        /// Inverse of the five-member category mapping. The two switches must list the same members
        /// to stay reversible.
        /// </summary>
        public static ILoadVolumeCategoryType To( this LoadVolumeCategoryType x )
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
                    throw new NotSupportedException( EnumHelper.GetTypeAndNameOf( x ) );
            }
        }

        /// <summary>
        /// The category goes through the enum mapping, which throws on an unknown value, and the
        /// numeric Value is copied unchanged.
        /// </summary>
        public static LoadVolumeType To( this ILoadVolumeType x )
        {
            return x.IsDefault()
                    ? null
                    : new LoadVolumeType
                    {
                        loadVolumeCategory = x.loadVolumeCategory.To(),
                        Value = x.Value
                    };
        }

        /// <summary>
        /// Element-wise conversion of load volumes through the single-item overload.
        /// </summary>
        public static LoadVolumeType[] To( this ILoadVolumeType[] xs )
        {
            return xs.To <ILoadVolumeType, LoadVolumeType>( x => x.To() );
        }

    }

    public static partial class Transform
    {
        /// <summary>
        /// Dispatches location definitions across V4p0, V3p0 and V2p1, newest first. An unmatched
        /// type or null yields null.
        /// </summary>
        public static LocationDefinitionMachineType To( this ILocationDefinitionMachineType x )
        {
            switch (x)
            {
                case Stp.V4p0.ILocationDefinitionMachineType v4p0:
                    return To( v4p0 );
                case Stp.V3p0.ILocationDefinitionMachineType v3p0:
                    return To( v3p0 );
                case Stp.V2p1.ILocationDefinitionMachineType v2p1:
                    return To( v2p1 );
                default:
                    return null;
            }
        }

        /// <summary>
        /// For V2p1, info and version are converted by naming InfoType and VersionType through the
        /// generic To. HarvestDateSpecified is copied with HarvestDate, so the optional date keeps
        /// its presence flag.
        /// </summary>
        public static LocationDefinitionMachineType To( this Stp.V2p1.ILocationDefinitionMachineType x )
        {
            return x.IsDefault()
                    ? null
                    : new LocationDefinitionMachineType
                    {
                        LocationKey = x.LocationKey,
                        ObjectKey = x.ObjectKey,
                        SubObjectKey = x.SubObjectKey,
                        LocationUserID = x.LocationUserID.To( false ),
                        LocationName = x.LocationName,
                        LocationInfo = x.LocationInfo.To <InfoType>(),
                        LocationVersion = x.LocationVersion.To <VersionType>(),
                        HarvestDate = x.HarvestDate,
                        HarvestDateSpecified = x.HarvestDateSpecified,
                        LocationCoordinates = x.LocationCoordinates.To(),
                        RoadCondition = x.RoadCondition
                    };
        }

        /// <summary>
        /// Same as the V2p1 mapping, but info and version use the plain To() overloads, and
        /// LocationDescription is copied as well.
        /// </summary>
        public static LocationDefinitionMachineType To( this Stp.V3p0.ILocationDefinitionMachineType x )
        {
            return x.IsDefault()
                    ? null
                    : new LocationDefinitionMachineType
                    {
                        LocationKey = x.LocationKey,
                        ObjectKey = x.ObjectKey,
                        SubObjectKey = x.SubObjectKey,
                        LocationUserID = x.LocationUserID.To( false ),
                        LocationName = x.LocationName,
                        LocationInfo = x.LocationInfo.To(),
                        LocationVersion = x.LocationVersion.To(),
                        HarvestDate = x.HarvestDate,
                        HarvestDateSpecified = x.HarvestDateSpecified,
                        LocationCoordinates = x.LocationCoordinates.To(),
                        RoadCondition = x.RoadCondition,
                        LocationDescription = x.LocationDescription
                    };
        }

        /// <summary>
        /// V4p0 keys go through ToStr(), and the user ID is converted to UserIDType. SubObjectKey
        /// is not assigned, so it keeps the new object's starting value.
        /// </summary>
        public static LocationDefinitionMachineType To( this Stp.V4p0.ILocationDefinitionMachineType x )
        {
            return x.IsDefault()
                    ? null
                    : new LocationDefinitionMachineType
                    {
                        LocationKey = x.LocationKey.ToStr(),
                        ObjectKey = x.ObjectKey.ToStr(),
                        LocationUserID = x.LocationUserID.To <UserIDType>(),
                        LocationName = x.LocationName,
                        LocationInfo = x.LocationInfo.To(),
                        LocationVersion = x.LocationVersion.To(),
                        HarvestDate = x.HarvestDate,
                        HarvestDateSpecified = x.HarvestDateSpecified,
                        LocationCoordinates = x.LocationCoordinates.To(),
                        RoadCondition = x.RoadCondition,
                        LocationDescription = x.LocationDescription
                    };
        }

        /// <summary>
        /// Element-wise conversion through the location dispatcher.
        /// </summary>
        public static LocationDefinitionMachineType[] To( this ILocationDefinitionMachineType[] xs )
        {
            return xs.To <ILocationDefinitionMachineType, LocationDefinitionMachineType>( x => x.To() );
        }

    }

    public static partial class Transform
    {
        /// <summary>
        /// modificationDate is used only by the V2p1 branch, where it is handed on to the
        /// object-definition conversion. Every other version ignores it.
        /// </summary>
        public static MachineForwardedProductionType To( this Stp.IMachineForwardedProductionType x, IModificationDateType modificationDate )
        {
            // Checked from newest to oldest. The unqualified case is the interface of this
            // namespace's own version, placed between V3p4 and V3p0 so the more specific V3p4 and
            // V4p0 cases win first.
            switch (x)
            {
                case Stp.V4p0.IMachineForwardedProductionType v4p0:
                    return To( v4p0 );
                case Stp.V3p4.IMachineForwardedProductionType v3p4:
                    return To( v3p4 );
                case IMachineForwardedProductionType v3p3:
                    return To( v3p3 );
                case Stp.V3p0.IMachineForwardedProductionType v3p0:
                    return To( v3p0 );
                case Stp.V2p1.IMachineForwardedProductionType v2p1:
                    return To( v2p1, modificationDate );
                // Null and unrecognised implementations fall through to here and produce null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// The V2p1 mapping sets no BaseMachineManufacturerID and no Tracking, so both keep their
        /// starting values. It is also the only mapping that passes modificationDate into
        /// ObjectDefinition.To.
        /// </summary>
        public static MachineForwardedProductionType To( this Stp.V2p1.IMachineForwardedProductionType x, IModificationDateType modificationDate )
        {
            return x.IsDefault()
                    ? null
                    : new MachineForwardedProductionType
                    {
                        MachineKey = x.MachineKey,
                        MachineUserID = x.MachineUserID.To( false ),
                        MachineOwnerID = x.MachineOwnerID,
                        MachineApplicationVersion = x.MachineApplicationVersion,
                        MachineBaseManufacturer = x.MachineBaseManufacturer,
                        MachineBaseModel = x.MachineBaseModel.To(),
                        RegistrationNumber = x.RegistrationNumber,
                        MachineOwner = x.MachineOwner.To( true ),
                        LoggingContractor = x.LoggingContractor.To( true ),
                        OperatorDefinition = x.OperatorDefinition.To(),
                        Extension = x.Extension.To(),
                        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                        ProductDefinition = x.ProductDefinition.To(),
                        ObjectDefinition = x.ObjectDefinition.To( modificationDate ),
                        LocationDefinition = x.LocationDefinition.To(),
                        DeliveryDefinition = x.DeliveryDefinition.To(),
                        Load = x.Load.To(),
                        ForwardingStatus = x.ForwardingStatus.To(),
                        ScaleDefinition = x.ScaleDefinition.To(),
                        UserDefinedData = x.UserDefinedData.To(),
                        machineCategory = x.machineCategory.To()
                    };
        }

        /// <summary>
        /// Adds BaseMachineManufacturerID compared with V2p1, but still sets no Tracking.
        /// ObjectDefinition is converted without a modification date.
        /// </summary>
        public static MachineForwardedProductionType To( this Stp.V3p0.IMachineForwardedProductionType x )
        {
            return x.IsDefault()
                    ? null
                    : new MachineForwardedProductionType
                    {
                        MachineKey = x.MachineKey,
                        MachineUserID = x.MachineUserID.To( false ),
                        MachineOwnerID = x.MachineOwnerID,
                        MachineApplicationVersion = x.MachineApplicationVersion,
                        MachineBaseManufacturer = x.MachineBaseManufacturer,
                        MachineBaseModel = x.MachineBaseModel.To(),
                        BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                        RegistrationNumber = x.RegistrationNumber,
                        MachineOwner = x.MachineOwner.To( true ),
                        LoggingContractor = x.LoggingContractor.To( true ),
                        OperatorDefinition = x.OperatorDefinition.To(),
                        Extension = x.Extension.To(),
                        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                        ProductDefinition = x.ProductDefinition.To(),
                        ObjectDefinition = x.ObjectDefinition.To(),
                        LocationDefinition = x.LocationDefinition.To(),
                        DeliveryDefinition = x.DeliveryDefinition.To(),
                        Load = x.Load.To(),
                        ForwardingStatus = x.ForwardingStatus.To(),
                        ScaleDefinition = x.ScaleDefinition.To(),
                        UserDefinedData = x.UserDefinedData.To(),
                        machineCategory = x.machineCategory.To()
                    };
        }

        /// <summary>
        /// The mapping for this namespace's own interface, which also converts Tracking. It is
        /// reached from the dispatcher's unqualified case.
        /// </summary>
        public static MachineForwardedProductionType To( this IMachineForwardedProductionType x )
        {
            return x.IsDefault()
                    ? null
                    : new MachineForwardedProductionType
                    {
                        MachineKey = x.MachineKey,
                        MachineUserID = x.MachineUserID.To( false ),
                        MachineOwnerID = x.MachineOwnerID,
                        MachineApplicationVersion = x.MachineApplicationVersion,
                        MachineBaseManufacturer = x.MachineBaseManufacturer,
                        MachineBaseModel = x.MachineBaseModel.To(),
                        BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                        RegistrationNumber = x.RegistrationNumber,
                        MachineOwner = x.MachineOwner.To( true ),
                        LoggingContractor = x.LoggingContractor.To( true ),
                        OperatorDefinition = x.OperatorDefinition.To(),
                        Extension = x.Extension.To(),
                        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                        ProductDefinition = x.ProductDefinition.To(),
                        ObjectDefinition = x.ObjectDefinition.To(),
                        LocationDefinition = x.LocationDefinition.To(),
                        DeliveryDefinition = x.DeliveryDefinition.To(),
                        Load = x.Load.To(),
                        ForwardingStatus = x.ForwardingStatus.To(),
                        ScaleDefinition = x.ScaleDefinition.To(),
                        UserDefinedData = x.UserDefinedData.To(),
                        machineCategory = x.machineCategory.To(),
                        Tracking = x.Tracking.To()
                    };
        }

        /// <summary>
        /// Field for field the same as the mapping for this namespace's own interface, including
        /// Tracking, but reached through the V3p4 case.
        /// </summary>
        public static MachineForwardedProductionType To( this Stp.V3p4.IMachineForwardedProductionType x )
        {
            return x.IsDefault()
                    ? null
                    : new MachineForwardedProductionType
                    {
                        MachineKey = x.MachineKey,
                        MachineUserID = x.MachineUserID.To( false ),
                        MachineOwnerID = x.MachineOwnerID,
                        MachineApplicationVersion = x.MachineApplicationVersion,
                        MachineBaseManufacturer = x.MachineBaseManufacturer,
                        MachineBaseModel = x.MachineBaseModel.To(),
                        BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                        RegistrationNumber = x.RegistrationNumber,
                        MachineOwner = x.MachineOwner.To( true ),
                        LoggingContractor = x.LoggingContractor.To( true ),
                        OperatorDefinition = x.OperatorDefinition.To(),
                        Extension = x.Extension.To(),
                        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                        ProductDefinition = x.ProductDefinition.To(),
                        ObjectDefinition = x.ObjectDefinition.To(),
                        LocationDefinition = x.LocationDefinition.To(),
                        DeliveryDefinition = x.DeliveryDefinition.To(),
                        Load = x.Load.To(),
                        ForwardingStatus = x.ForwardingStatus.To(),
                        ScaleDefinition = x.ScaleDefinition.To(),
                        UserDefinedData = x.UserDefinedData.To(),
                        machineCategory = x.machineCategory.To(),
                        Tracking = x.Tracking.To()
                    };
        }

        /// <summary>
        /// V4p0 converts the user ID to UserIDType, and fills Tracking from TrackCoordinates rather
        /// than from a Tracking member.
        /// </summary>
        public static MachineForwardedProductionType To( this Stp.V4p0.IMachineForwardedProductionType x )
        {
            return x.IsDefault()
                    ? null
                    : new MachineForwardedProductionType
                    {
                        MachineKey = x.MachineKey,
                        MachineUserID = x.MachineUserID.To <UserIDType>(),
                        MachineOwnerID = x.MachineOwnerID,
                        MachineApplicationVersion = x.MachineApplicationVersion,
                        MachineBaseManufacturer = x.MachineBaseManufacturer,
                        MachineBaseModel = x.MachineBaseModel.To(),
                        BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                        RegistrationNumber = x.RegistrationNumber,
                        MachineOwner = x.MachineOwner.To( true ),
                        LoggingContractor = x.LoggingContractor.To( true ),
                        OperatorDefinition = x.OperatorDefinition.To(),
                        Extension = x.Extension.To(),
                        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                        ProductDefinition = x.ProductDefinition.To(),
                        ObjectDefinition = x.ObjectDefinition.To(),
                        LocationDefinition = x.LocationDefinition.To(),
                        DeliveryDefinition = x.DeliveryDefinition.To(),
                        Load = x.Load.To(),
                        ForwardingStatus = x.ForwardingStatus.To(),
                        ScaleDefinition = x.ScaleDefinition.To(),
                        UserDefinedData = x.UserDefinedData.To(),
                        machineCategory = x.machineCategory.To(),
                        Tracking = x.TrackCoordinates.To()
                    };
        }

        /// <summary>
        /// modificationDate defaults to null and is captured by the lambda, so the same value
        /// reaches every element. Only V2p1 elements use it.
        /// </summary>
        public static MachineForwardedProductionType[] To( this Stp.IMachineForwardedProductionType[] xs, IModificationDateType modificationDate = null )
        {
            // Each element goes through the dispatcher, so an array mixing versions is converted
            // element by element with the matching mapping.
            return xs.To <Stp.IMachineForwardedProductionType, MachineForwardedProductionType>( x => x.To( modificationDate ) );
        }

    }
}
