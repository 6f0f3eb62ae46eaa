/*
 * Converts StanForD 2010 forwarded-production data into the V3p4 classes, using extension methods
 * on a partial static class. The data covered is the machine record, partial loads, and product
 * and species group definitions, plus the classified product definitions of forwarding delivery
 * instructions, coming from several schema versions. For each target type, a dispatcher overload
 * pattern-matches the incoming object against version-specific interfaces in a fixed order and
 * hands it to the matching per-version overload. Each per-version overload returns default when
 * FS.Transform.IsDefault reports the source as default; otherwise it builds a new object in one
 * initializer and routes nested members through their own To overloads. Array overloads apply the
 * dispatcher to each element via FS.Transform.To, and no state is shared between calls.
 */
using System.Linq;
using FS = EvdaNix.Schema.StanForD.StanForD2010;
using Xts = System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    /// <summary>
    /// Provides helper methods for transforming instances of the different StanForD {schema versions} types.
    /// </summary>
    public static partial class Transform
    {

        #region Convert methods for StanForD V4.0 types

        /// <summary>
        /// Converts an instance of the <see cref="FS.IMachineForwardedProductionType"/> interface
        /// to a new instance of the <see cref="MachineForwardedProductionType"/> class.
        /// </summary>
        /// <param name="x">The instance to convert.</param>
        /// <returns>A new instance of the <see cref="MachineForwardedProductionType"/> class.</returns>
        public static MachineForwardedProductionType To
            (
            this FS.IMachineForwardedProductionType x,
            IModificationDateType modificationDate
            )
        {
            // Case order decides which overload runs, because a switch with type patterns takes
            // the first case that matches. An object implementing several of these interfaces is
            // therefore converted by the earliest one listed. A null x matches no type pattern and
            // falls to the default arm, as does an object implementing none of the five
            // interfaces. Both cases yield default rather than an exception.
            switch (x)
            {
                // V4p0 is tested first. Its overload reads Tracking from TrackCoordinates and
                // converts the user ID with the generic To<UserIDType>(), unlike the V3 overloads.
                case FS.V4p0.IMachineForwardedProductionType y: return y.To();
                // This namespace's own interface comes second, so an object that implements both
                // it and the V4p0 interface goes down the V4p0 path instead.
                case IMachineForwardedProductionType y        : return y.To();
                case FS.V3p3.IMachineForwardedProductionType y: return y.To();
                // The V3p3 and V3p0 overloads differ only in Tracking: the V3p3 overload fills it,
                // while the V3p0 one leaves it unset.
                case FS.V3p0.IMachineForwardedProductionType y: return y.To();
                // modificationDate is forwarded only on this arm. The other four overloads take no
                // date, so a date passed in has no effect when the input is any other version.
                case FS.V2p1.IMachineForwardedProductionType y: return y.To(modificationDate);
                default                                       : return default;
            }
        }


        /// <summary>
        /// Copies a new instance of the <see cref="MachineForwardedProductionType"/> class
        /// from a <see cref="V2p1.IMachineForwardedProductionType"/> object.
        /// </summary>
        /// <param name="x">The instance to copy.</param>
        public static MachineForwardedProductionType To
            (
            this V2p1.IMachineForwardedProductionType x,
            IModificationDateType modificationDate
            )
        {
            // This overload passes the modification date on, but only to ObjectDefinition's
            // conversion; the later-version overloads pass a typed default there instead.
            // BaseMachineManufacturerID and Tracking are not assigned, so they keep the new
            // object's initial values. MachineOwner and LoggingContractor are the only members
            // converted with required set to true. Member conversions run in initializer order, so
            // if any of them throws, no partially built result is returned.
            return FS.Transform.IsDefault(x)
                ? default
                : new MachineForwardedProductionType
                {
                    MachineKey               = x.MachineKey,
                    MachineUserID            = x.MachineUserID.To(false),
                    MachineOwnerID           = x.MachineOwnerID,
                    MachineApplicationVersion= x.MachineApplicationVersion,
                    MachineBaseManufacturer  = x.MachineBaseManufacturer,
                    MachineBaseModel         = x.MachineBaseModel.To(),
                    RegistrationNumber       = x.RegistrationNumber,
                    MachineOwner             = x.MachineOwner                  .To(required: true),
                    LoggingContractor        = x.LoggingContractor             .To(required: true),
                    OperatorDefinition       = x.OperatorDefinition            .To(),
                    Extension                = x.Extension                     .To(),
                    SpeciesGroupDefinition   = x.SpeciesGroupDefinition        .To(),
                    ProductDefinition        = x.ProductDefinition             .To(),
                    ObjectDefinition         = x.ObjectDefinition              .To(modificationDate),
                    LocationDefinition       = x.LocationDefinition            .To(),
                    DeliveryDefinition       = x.DeliveryDefinition            .To(),
                    Load                     = x.Load                          .To(),
                    ForwardingStatus         = x.ForwardingStatus              .To(),
                    ScaleDefinition          = x.ScaleDefinition               .To(),
                    UserDefinedData          = x.UserDefinedData               .To(),
                    machineCategory          = x.machineCategory               .To(),
                };
        }


        /// <summary>
        /// Copies a new instance of the <see cref="MachineForwardedProductionType"/> class
        /// from a <see cref="V3p0.IMachineForwardedProductionType"/> object.
        /// </summary>
        /// <param name="x">The instance to copy.</param>
        public static MachineForwardedProductionType To
            (
            this V3p0.IMachineForwardedProductionType x
            )
        {
            // The mapping matches the V2p1 path plus BaseMachineManufacturerID. ObjectDefinition
            // receives (IModificationDateType)default. The cast gives the default literal a type,
            // so overload resolution binds to the overload that takes a modification date, and the
            // value passed is that type's default, meaning no date. Tracking is not set on this
            // path.
            return FS.Transform.IsDefault(x)
                ? default
                : new MachineForwardedProductionType
                {
                    MachineKey               = x.MachineKey,
                    MachineUserID            = x.MachineUserID.To(false),
                    MachineOwnerID           = x.MachineOwnerID,
                    MachineApplicationVersion= x.MachineApplicationVersion,
                    MachineBaseManufacturer  = x.MachineBaseManufacturer,
                    MachineBaseModel         = x.MachineBaseModel.To(),
                    BaseMachineManufacturerID= x.BaseMachineManufacturerID,
                    RegistrationNumber       = x.RegistrationNumber,
                    MachineOwner             = x.MachineOwner                  .To(required: true),
                    LoggingContractor        = x.LoggingContractor             .To(required: true),
                    OperatorDefinition       = x.OperatorDefinition            .To(),
                    Extension                = x.Extension                     .To(),
                    SpeciesGroupDefinition   = x.SpeciesGroupDefinition        .To(),
                    ProductDefinition        = x.ProductDefinition             .To(),
                    ObjectDefinition         = x.ObjectDefinition              .To((IModificationDateType)default),
                    LocationDefinition       = x.LocationDefinition            .To(),
                    DeliveryDefinition       = x.DeliveryDefinition            .To(),
                    Load                     = x.Load                          .To(),
                    ForwardingStatus         = x.ForwardingStatus              .To(),
                    ScaleDefinition          = x.ScaleDefinition               .To(),
                    UserDefinedData          = x.UserDefinedData               .To(),
                    machineCategory          = x.machineCategory               .To(),
                };
        }


        /// <summary>
        /// Copies a new instance of the <see cref="MachineForwardedProductionType"/> class
        /// from a <see cref="V3p3.IMachineForwardedProductionType"/> object.
        /// </summary>
        /// <param name="x">The instance to copy.</param>
        public static MachineForwardedProductionType To
            (
            this V3p3.IMachineForwardedProductionType x
            )
        {
            // The mapping matches the V3p0 path and additionally fills Tracking. Tracking is
            // converted with ToTrackCoordinates instead of a To overload, unlike the V3p4 and V4p0
            // paths, which both use To.
            return FS.Transform.IsDefault(x)
                ? default
                : new MachineForwardedProductionType
                {
                    MachineKey               = x.MachineKey,
                    MachineUserID            = x.MachineUserID.To(false),
                    MachineOwnerID           = x.MachineOwnerID,
                    MachineApplicationVersion= x.MachineApplicationVersion,
                    MachineBaseManufacturer  = x.MachineBaseManufacturer,
                    MachineBaseModel         = x.MachineBaseModel.To(),
                    BaseMachineManufacturerID= x.BaseMachineManufacturerID,
                    RegistrationNumber       = x.RegistrationNumber,
                    MachineOwner             = x.MachineOwner                  .To(required: true),
                    LoggingContractor        = x.LoggingContractor             .To(required: true),
                    OperatorDefinition       = x.OperatorDefinition            .To(),
                    Extension                = x.Extension                     .To(),
                    SpeciesGroupDefinition   = x.SpeciesGroupDefinition        .To(),
                    ProductDefinition        = x.ProductDefinition             .To(),
                    ObjectDefinition         = x.ObjectDefinition              .To((IModificationDateType)default),
                    LocationDefinition       = x.LocationDefinition            .To(),
                    DeliveryDefinition       = x.DeliveryDefinition            .To(),
                    Load                     = x.Load                          .To(),
                    ForwardingStatus         = x.ForwardingStatus              .To(),
                    ScaleDefinition          = x.ScaleDefinition               .To(),
                    UserDefinedData          = x.UserDefinedData               .To(),
                    machineCategory          = x.machineCategory               .To(),
                    Tracking                 = x.Tracking                      .ToTrackCoordinates(),
                };
        }

        /// <summary>
        /// Converts an instance of the <see cref="IMachineForwardedProductionType"/> interface
        /// to a new instance of the <see cref="MachineForwardedProductionType"/> class.
        /// </summary>
        /// <param name="x">The instance to convert.</param>
        /// <returns>A new instance of the <see cref="MachineForwardedProductionType"/> class.</returns>
        public static MachineForwardedProductionType To
            (
            this IMachineForwardedProductionType x
            )
        {
            // The source already implements this namespace's interface, yet the result is still a
            // new MachineForwardedProductionType assembled member by member. Scalars such as
            // MachineKey, MachineOwnerID and RegistrationNumber are assigned directly, while
            // structured members go through their To overloads. Tracking uses plain To here.
            return FS.Transform.IsDefault(x)
                ? default
                : new MachineForwardedProductionType
                {
                    MachineKey                        = x.MachineKey,
                    MachineUserID                     = x.MachineUserID.To(false),
                    MachineOwnerID                    = x.MachineOwnerID,
                    MachineApplicationVersion         = x.MachineApplicationVersion,
                    MachineBaseManufacturer           = x.MachineBaseManufacturer,
                    MachineBaseModel                  = x.MachineBaseModel.To(),
                    BaseMachineManufacturerID         = x.BaseMachineManufacturerID,
                    RegistrationNumber                = x.RegistrationNumber,
                    MachineOwner                      = x.MachineOwner                  .To(required: true),
                    LoggingContractor                 = x.LoggingContractor             .To(required: true),
                    OperatorDefinition                = x.OperatorDefinition            .To(),
                    Extension                         = x.Extension                     .To(),
                    SpeciesGroupDefinition            = x.SpeciesGroupDefinition        .To(),
                    ProductDefinition                 = x.ProductDefinition             .To(),
                    ObjectDefinition                  = x.ObjectDefinition              .To((IModificationDateType)default),
                    LocationDefinition                = x.LocationDefinition            .To(),
                    DeliveryDefinition                = x.DeliveryDefinition            .To(),
                    Load                              = x.Load                          .To(),
                    ForwardingStatus                  = x.ForwardingStatus              .To(),
                    ScaleDefinition                   = x.ScaleDefinition               .To(),
                    UserDefinedData                   = x.UserDefinedData               .To(),
                    machineCategory                   = x.machineCategory               .To(),
                    Tracking                          = x.Tracking                      .To(),
                };
        }

        /// <summary>
        /// Converts an instance of the <see cref="FS.V4p0.IMachineForwardedProductionType"/> interface
        /// to a new instance of the <see cref="MachineForwardedProductionType"/> class.
        /// </summary>
        /// <param name="x">The instance to convert.</param>
        /// <returns>A new instance of the <see cref="MachineForwardedProductionType"/> class.</returns>
        public static MachineForwardedProductionType To
            (
            this FS.V4p0.IMachineForwardedProductionType x
            )
        {
            // This overload handles a V4p0 source, and two members differ from the V3 paths.
            // MachineUserID is converted with the generic To<UserIDType>() instead of To(false),
            // and Tracking is read from the V4p0 member TrackCoordinates. All other members map by
            // the same names, and ObjectDefinition gets a typed default date as in the V3
            // overloads.
            return FS.Transform.IsDefault(x)
                ? default
                : new MachineForwardedProductionType
                {
                    MachineKey                        = x.MachineKey,
                    MachineUserID                     = x.MachineUserID                 .To<UserIDType     >(),
                    MachineOwnerID                    = x.MachineOwnerID,
                    MachineApplicationVersion         = x.MachineApplicationVersion,
                    MachineBaseManufacturer           = x.MachineBaseManufacturer,
                    MachineBaseModel                  = x.MachineBaseModel.To(),
                    BaseMachineManufacturerID         = x.BaseMachineManufacturerID,
                    RegistrationNumber                = x.RegistrationNumber,
                    MachineOwner                      = x.MachineOwner                  .To(required: true),
                    LoggingContractor                 = x.LoggingContractor             .To(required: true),
                    OperatorDefinition                = x.OperatorDefinition            .To(),
                    Extension                         = x.Extension                     .To(),
                    SpeciesGroupDefinition            = x.SpeciesGroupDefinition        .To(),
                    ProductDefinition                 = x.ProductDefinition             .To(),
                    ObjectDefinition                  = x.ObjectDefinition              .To((IModificationDateType)default),
                    LocationDefinition                = x.LocationDefinition            .To(),
                    DeliveryDefinition                = x.DeliveryDefinition            .To(),
                    Load                              = x.Load                          .To(),
                    ForwardingStatus                  = x.ForwardingStatus              .To(),
                    ScaleDefinition                   = x.ScaleDefinition               .To(),
                    UserDefinedData                   = x.UserDefinedData               .To(),
                    machineCategory                   = x.machineCategory               .To(),
                    Tracking                          = x.TrackCoordinates              .To(),
                };
        }

        /// <summary>
        /// Copies new instances of the <see cref="MachineForwardedProductionType"/> class
        /// from <see cref="FS.IMachineForwardedProductionType"/> objects.
        /// </summary>
        /// <param name="xs">The collection to copy.</param>
        public static MachineForwardedProductionType[] To
            (
            this FS.IMachineForwardedProductionType[] xs,
            IModificationDateType modificationDate = default!
            )
            => FS.Transform.To(xs, x=> x.To(modificationDate));


        #endregion Convert methods for StanForD V4.0 types

        #region Convert methods for StanForD V3.0 to V3.4 types

        /// <summary>
        /// Converts an instance of the <see cref="IProductDefinitionMachineForwardedProductionItemType"/> interface
        /// to a new product definition instance.
        /// </summary>
        /// <param name="x">The instance to convert.</param>
        /// <returns>A new product definition instance.</returns>
        public static object To
            (
            this IProductDefinitionMachineForwardedProductionItemType x
            )
        {
            // The method returns object because its eight arms hand off to different overloads
            // whose result types need not agree; callers have to inspect the runtime type of what
            // comes back. Both V4p0 interfaces are tried first, then V3p2, V3p1 and V3p0, and the
            // two V2p1 interfaces last. Null or an unlisted type returns default, which for object
            // is null.
            switch (x)
            {
                case V4p0.IUnclassifiedProductDefinitionMachineType           y: return y.To();
                // The V4p0 classified form follows the V4p0 unclassified form, so an object
                // implementing both is converted as unclassified.
                case V4p0.IClassifiedProductDefinitionMachineForwardedProductionType   y: return y.To();
                case V3p2.IUnclassifiedProductDefinitionMachineType           y: return y.To();
                case FS.V3p1.IClassifiedProductDefinitionMachineForwardedProductionType y: return y.To();
                // The V3p0 classified interface is tested before the V3p0 unclassified one.
                case FS.V3p0.IClassifiedProductDefinitionMachineForwardedProductionType y: return y.To();
                case FS.V3p0.IUnclassifiedProductDefinitionMachineType          y: return y.To();
                case FS.V2p1.ICommonProductDefinitionMachineType              y: return y.To();
                // The V2p1 unclassified interface is tested after V2p1 common, so an object
                // implementing both is converted through the common overload.
                case FS.V2p1.IUnclassifiedProductDefinitionMachineType        y: return y.To();
                default                                                        : return default;
            }
        }

        #endregion Convert methods for StanForD V3.0 to V3.4 types

        #region Convert methods for StanForD V2.1 ~ V3.3 types

        /// <summary>
        /// Converts an instance of the <see cref="FS.IPartialLoadType"/> interface
        /// to a new instance of the <see cref="PartialLoadType"/> class.
        /// </summary>
        /// <param name="x">The instance to convert.</param>
        /// <returns>A new instance of the <see cref="PartialLoadType"/> class.</returns>
        public static PartialLoadType To
            (
            this FS.IPartialLoadType x
            )
        {
            // Only three versions are matched: V4p0, this namespace's V3p4 interface and V2p1. Any
            // other input, including null, reaches the default arm and yields default rather than
            // an exception.
            switch (x)
            {
                case FS.V4p0.IPartialLoadType  y: return y.To();
                // The V3p4 arm keeps LoadingCoordinates and copies SubObjectKey directly, whereas
                // the V4p0 arm before it leaves LoadingCoordinates unset.
                case IPartialLoadType  y: return y.To();
                // V2p1 sources produce a partial load without a SubObjectKey.
                case FS.V2p1.IPartialLoadType  y: return y.To();
                default                      : return default;
            }
        }

        /// <summary>
        /// Copies new instances of the <see cref="PartialLoadType"/> class
        /// from <see cref="V2p1.IPartialLoadType"/> objects.
        /// </summary>
        /// <param name="x">The collection to copy.</param>
        public static PartialLoadType To
            (
            this V2p1.IPartialLoadType x
            )
        {
            // The three keys are assigned directly, and the item count, volume, green mass and
            // loading coordinates each go through their To overloads. ScaleKey is converted by
            // calling the static FS.Transform.To helper explicitly rather than an extension method
            // on the key. SubObjectKey is left unset.
            return FS.Transform.IsDefault(x)
                ? default
                : new PartialLoadType
                {
                    PartialLoadKey       = x.PartialLoadKey,
                    DeliveryKey          = x.DeliveryKey,
                    LocationKey          = x.LocationKey,
                    LoadNumberOfItems    = x.LoadNumberOfItems   .To(),
                    LoadVolume           = x.LoadVolume          .To(),
                    LoadGreenMass        = x.LoadGreenMass       .To(),
                    LoadingCoordinates   = x.LoadingCoordinates  .To(),
                    ScaleKey             = FS.Transform.To(x.ScaleKey),
                };
        }


        /// <summary>
        /// Copies new instances of the <see cref="PartialLoadType"/> class
        /// from <see cref="IPartialLoadType"/> objects.
        /// </summary>
        /// <param name="x">The collection to copy.</param>
        public static PartialLoadType To
            (
            this IPartialLoadType x
            )
        {
            // The mapping is the same as the V2p1 path, with SubObjectKey copied directly as well.
            return FS.Transform.IsDefault(x)
                ? default
                : new PartialLoadType
                {
                    PartialLoadKey       = x.PartialLoadKey,
                    DeliveryKey          = x.DeliveryKey,
                    LocationKey          = x.LocationKey,
                    LoadNumberOfItems    = x.LoadNumberOfItems   .To(),
                    LoadVolume           = x.LoadVolume          .To(),
                    LoadGreenMass        = x.LoadGreenMass       .To(),
                    LoadingCoordinates   = x.LoadingCoordinates  .To(),
                    ScaleKey             = FS.Transform.To(x.ScaleKey),
                    SubObjectKey         = x.SubObjectKey,
                };
        }


        /// <summary>
        /// Copies new instances of the <see cref="PartialLoadType"/> class
        /// from <see cref="V4p0.IPartialLoadType"/> objects.
        /// </summary>
        /// <param name="x">The collection to copy.</param>
        public static PartialLoadType To
            (
            this V4p0.IPartialLoadType x
            )
        {
            // The V4p0 keys are passed through FS.Transform.ToStr instead of being assigned
            // directly. LoadVolume's converted value is wrapped by
            // FS.Transform.AsArray<LoadVolumeType> before assignment, and LoadingCoordinates is
            // not copied. ScaleKey and SubObjectKey respect their Specified flags. For example,
            // with ScaleKeySpecified false, ScaleKey stays default even if x.ScaleKey holds a
            // value; with it true, the value is converted by ToStr.
            return FS.Transform.IsDefault(x)
                ? default
                : new PartialLoadType
            {
                PartialLoadKey       = FS.Transform.ToStr(x.PartialLoadKey       ),
                DeliveryKey          = FS.Transform.ToStr(x.DeliveryKey          ),
                LocationKey          = FS.Transform.ToStr(x.LocationKey          ),
                LoadNumberOfItems    =                 x.LoadNumberOfItems   .To(),
                LoadVolume           = FS.Transform.AsArray<LoadVolumeType>
                                      (                x.LoadVolume          .To()),
                LoadGreenMass        =                 x.LoadGreenMass       .To(),
                ScaleKey             =  x.ScaleKeySpecified     ? FS.Transform.ToStr(x.ScaleKey          ) : default,
                SubObjectKey         =  x.SubObjectKeySpecified ? FS.Transform.ToStr(x.SubObjectKey      ) : default,
            };
        }


        /// <summary>
        /// Copies new instances of the <see cref="PartialLoadType"/> class
        /// from <see cref="FS.IPartialLoadType"/> objects.
        /// </summary>
        /// <param name="xs">The collection to copy.</param>
        public static PartialLoadType[] To
            (
            this FS.IPartialLoadType[] xs
            )
            => FS.Transform.To(xs, x=> x.To());

        #endregion Convert methods for StanForD V2.1 ~ V3.3 types

        #region Convert methods for StanForD V3.2 ~ V3.4 types

        /// <summary>
        /// Converts an instance of the <see cref="IProductDefinitionMachineForwardedProductionType"/> interface
        /// to a new instance of the <see cref="ProductDefinitionMachineForwardedProductionType"/> class.
        /// </summary>
        /// <param name="x">The instance to convert.</param>
        /// <returns>A new instance of the <see cref="ProductDefinitionMachineForwardedProductionType"/> class.</returns>
        public static ProductDefinitionMachineForwardedProductionType To
            (
            this IProductDefinitionMachineForwardedProductionType x
            )
        {
            // Two versions are matched, V4p0 first and V2p1 second. Any other object, or null,
            // yields default, so only sources implementing one of these two interfaces are
            // converted.
            switch (x)
            {
                case FS.V4p0.IProductDefinitionMachineForwardedProductionType  y: return y.To();
                case FS.V2p1.IProductDefinitionMachineForwardedProductionType  y: return y.To();
                default                                                      : return default;
            }
        }


        /// <summary>
        /// Copies new instances of the <see cref="ProductDefinitionMachineForwardedProductionType"/> class
        /// from <see cref="V2p1.IProductDefinitionMachineForwardedProductionType"/> objects.
        /// </summary>
        /// <param name="x">The collection to copy.</param>
        public static ProductDefinitionMachineForwardedProductionType To
            (
            this V2p1.IProductDefinitionMachineForwardedProductionType x
            )
        {
            // ProductKey is copied unchanged, and Item is converted through its own To overload.
            return FS.Transform.IsDefault(x)
                ? default
                : new ProductDefinitionMachineForwardedProductionType
                {
                    ProductKey           = x.ProductKey,
                    Item                 = x.Item.To(),
                };
        }


    /// <summary>
    /// Copies new instances of the <see cref="ProductDefinitionMachineForwardedProductionType"/> class
    /// from <see cref="V4p0.IProductDefinitionMachineForwardedProductionType"/> objects.
    /// </summary>
    /// <param name="x">The collection to copy.</param>
    public static ProductDefinitionMachineForwardedProductionType To
        (
        this V4p0.IProductDefinitionMachineForwardedProductionType x
        )
    {
        // This overload differs from the V2p1 copy only in ProductKey, which is converted with
        // FS.Transform.ToStr instead of being assigned directly.
        return FS.Transform.IsDefault(x)
            ? default
            : new ProductDefinitionMachineForwardedProductionType
            {
                ProductKey           = FS.Transform.ToStr  (x.ProductKey), // Required
                Item                 = x.Item.To(),
            };
    }

        /// <summary>
        /// Copies new instances of the <see cref="ProductDefinitionMachineForwardedProductionType"/> class
        /// from <see cref="IProductDefinitionMachineForwardedProductionType"/> objects.
        /// </summary>
        /// <param name="xs">The collection to copy.</param>
        public static ProductDefinitionMachineForwardedProductionType[] To
            (
            this IProductDefinitionMachineForwardedProductionType[] xs
            )
            => FS.Transform.To(xs, x=> x.To());

    #endregion Convert methods for StanForD V3.2 ~ V3.4 types

    #region Convert methods for StanForD V3.0 ~ V3.4 types

    /// <summary>
    /// Converts an instance of the <see cref="ISpeciesGroupDefinitionForwardedProductionType"/> interface
    /// to a new instance of the <see cref="SpeciesGroupDefinitionForwardedProductionType"/> class.
    /// </summary>
    /// <param name="x">The instance to convert.</param>
    /// <returns>A new instance of the <see cref="SpeciesGroupDefinitionForwardedProductionType"/> class.</returns>
    public static SpeciesGroupDefinitionForwardedProductionType To
        (
        this ISpeciesGroupDefinitionForwardedProductionType x
        )
    {
        // Three versions are tried in order: V4p0, V3p0, and then the V2p1 interface, which
        // carries a different name, ISpeciesGroupDefinitionMachineForwardedProductionType. Null
        // and unmatched objects return default.
        switch (x)
        {
            case FS.V4p0.ISpeciesGroupDefinitionForwardedProductionType   y: return y.To();
            case FS.V3p0.ISpeciesGroupDefinitionForwardedProductionType   y: return y.To();
            // The V2p1 overload leaves SpeciesGroupPresentationOrder unset.
            case FS.V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType y: return y.To();
            default                                                         : return default;
        }
    }


    /// <summary>
    /// Copies a new instance of the <see cref="SpeciesGroupDefinitionForwardedProductionType"/> class
    /// from <see cref="FS.V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType"/> objects.
    /// </summary>
    /// <param name="x">The collection to copy.</param>
    public static SpeciesGroupDefinitionForwardedProductionType To
        (
        this FS.V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x
        )
    {
        // SpeciesGroupKey passes through FS.Transform.IsRequired, while the other members use To
        // overloads or direct assignment. Info and Version use the generic To<InfoType>() and
        // To<VersionType>() forms, which name the target type explicitly. SpeciesGroupUserID is
        // converted with To(false). SpeciesGroupPresentationOrder is not set.
        return FS.Transform.IsDefault(x)
            ? default
            : new SpeciesGroupDefinitionForwardedProductionType
                {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate .To(                    ),
                SpeciesGroupUserID           = x.SpeciesGroupUserID           .To(false               ),
                SpeciesGroupName             = x.SpeciesGroupName,
                SpeciesGroupInfo             = x.SpeciesGroupInfo             .To<InfoType         >(),
                SpeciesGroupKey              = FS.Transform.IsRequired(x.SpeciesGroupKey            ),
                Extension                    = x.Extension                    .To(                    ),
                LoggingOrganisation          = x.LoggingOrganisation          .To(                    ),
                SpeciesGroupVersion          = x.SpeciesGroupVersion          .To<VersionType      >(),
                StemTypeDefinition           = x.StemTypeDefinition           .To(                    ),
                };
    }


    /// <summary>
    /// Copies a new instance of the <see cref="SpeciesGroupDefinitionForwardedProductionType"/> class
    /// from <see cref="V3p0.ISpeciesGroupDefinitionForwardedProductionType"/> objects.
    /// </summary>
    /// <param name="x">The collection to copy.</param>
    public static SpeciesGroupDefinitionForwardedProductionType To
        (
        this V3p0.ISpeciesGroupDefinitionForwardedProductionType x
        )
    {
        // The mapping matches the V2p1 path, but SpeciesGroupPresentationOrder is copied directly
        // and Info and Version use the non-generic To() overloads.
        return FS.Transform.IsDefault(x)
            ? default
            : new SpeciesGroupDefinitionForwardedProductionType
                {
                SpeciesGroupModificationDate   = x.SpeciesGroupModificationDate.To(                     ),
                SpeciesGroupUserID             = x.SpeciesGroupUserID          .To(false                ),
                SpeciesGroupName               = x.SpeciesGroupName,
                SpeciesGroupInfo               = x.SpeciesGroupInfo            .To(                     ),
                SpeciesGroupKey                = FS.Transform.IsRequired(x.SpeciesGroupKey             ),
                Extension                      = x.Extension                   .To(                     ),
                LoggingOrganisation            = x.LoggingOrganisation         .To(                     ),
                SpeciesGroupVersion            = x.SpeciesGroupVersion         .To(                     ),
                StemTypeDefinition             = x.StemTypeDefinition          .To(                     ),
                SpeciesGroupPresentationOrder  = x.SpeciesGroupPresentationOrder,
                };
    }


    /// <summary>
    /// Copies a new instance of the <see cref="SpeciesGroupDefinitionForwardedProductionType"/> class
    /// from <see cref="FS.V4p0.ISpeciesGroupDefinitionForwardedProductionType"/> objects.
    /// </summary>
    /// <param name="x">The collection to copy.</param>
    public static SpeciesGroupDefinitionForwardedProductionType To
        (
        this FS.V4p0.ISpeciesGroupDefinitionForwardedProductionType x
        )
    {
        // Compared with the V3p0 copy, SpeciesGroupUserID uses To<UserIDType>() instead of
        // To(false), and SpeciesGroupKey goes through ToStr instead of IsRequired. All other
        // members map the same way, including the directly copied presentation order.
        return FS.Transform.IsDefault(x)
            ? default
            : new SpeciesGroupDefinitionForwardedProductionType
                {
                SpeciesGroupModificationDate   =x.SpeciesGroupModificationDate.To(                     ),
                SpeciesGroupUserID             =x.SpeciesGroupUserID          .To<UserIDType>(          ),
                SpeciesGroupName               =x.SpeciesGroupName,
                SpeciesGroupInfo               =x.SpeciesGroupInfo            .To(                     ),
                SpeciesGroupKey                =FS.Transform.ToStr(x.SpeciesGroupKey                   ),
                Extension                      =x.Extension                   .To(                     ),
                LoggingOrganisation            =x.LoggingOrganisation         .To(                     ),
                SpeciesGroupVersion            =x.SpeciesGroupVersion         .To(                     ),
                StemTypeDefinition             =x.StemTypeDefinition          .To(                     ),
                SpeciesGroupPresentationOrder  = x.SpeciesGroupPresentationOrder,
                };
    }


    /// <summary>
    /// Copies new instances of the <see cref="SpeciesGroupDefinitionForwardedProductionType"/> class
    /// from <see cref="ISpeciesGroupDefinitionForwardedProductionType"/> objects.
    /// </summary>
    /// <param name="xs">The collection to copy.</param>
    public static SpeciesGroupDefinitionForwardedProductionType[] To
        (
        this ISpeciesGroupDefinitionForwardedProductionType[] xs
        )
        => FS.Transform.To(xs, x=> x.To());

    #endregion Convert methods for StanForD V3.0 ~ V3.4 types

    #region Convert methods for StanForD V3.0 ~ V3.1 and V3.4 types

    /// <summary>
    /// Converts an instance of the <see cref="IClassifiedProductDefinitionForwardingDeliveryInstructionType"/> interface
    /// to a new instance of the <see cref="ClassifiedProductDefinitionForwardingDeliveryInstructionType"/> class.
    /// </summary>
    /// <param name="x">The instance to convert.</param>
    /// <returns>A new instance of the <see cref="ClassifiedProductDefinitionForwardingDeliveryInstructionType"/>class.</returns>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To
        (
        this IClassifiedProductDefinitionForwardingDeliveryInstructionType x
        )
    {
        // Four versions are matched, in the order V4p0, V3p1, V3p0, V2p1, and the first match
        // wins. Null or any other object yields default.
        switch (x)
        {
            case FS.V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType  y: return y.To();
            case FS.V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType  y: return y.To();
            case FS.V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType  y: return y.To();
            // The V2p1 arm comes last, and its overload leaves ProductPresentationOrder and
            // ProductDescription unset.
            case FS.V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType  y: return y.To();
            default                                                   : return default;
        }
    }

    /// <summary>
    /// Copies a new instance of the <see cref="ClassifiedProductDefinitionForwardingDeliveryInstructionType"/> class
    /// from <see cref="V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType"/> objects.
    /// </summary>
    /// <param name="x">The collection to copy.</param>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To
        (
        this V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x
        )
    {
        // Info and Version use the generic To<InfoType>() and To<VersionType>() forms, while
        // ProductBuyer and SpeciesGroupUserID use To(false). ProductPresentationOrder and
        // ProductDescription are not set. ProductCreationDate is copied together with
        // ProductCreationDateSpecified. Under the XmlSerializer Specified convention, a false flag
        // marks the date as absent, so copying both keeps the value and its presence consistent.
        return FS.Transform.IsDefault(x)
            ? default
            : new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                ProductName                    =x.ProductName,
                ModificationDate               =x.ModificationDate                .To(         ),
                ProductInfo                    =x.ProductInfo                     .To<InfoType>(),
                ProductVersion                 =x.ProductVersion                  .To<VersionType>(),
                ProductBuyer                   =x.ProductBuyer                    .To(false    ),
                LoggingOrganisation            =x.LoggingOrganisation             .To(         ),
                ProductDestination             =x.ProductDestination              .To(         ),
                ProductGroupName               =x.ProductGroupName,
                StemTypeCode                   =x.StemTypeCode,
                Extension                      =x.Extension                       .To(         ),
                ProductCreationDate            =x.ProductCreationDate,
                ProductCreationDateSpecified   =x.ProductCreationDateSpecified,
                SpeciesGroupUserID             =x.SpeciesGroupUserID              .To(false    ),
                };
    }

    /// <summary>
    /// Copies a new instance of the <see cref="ClassifiedProductDefinitionForwardingDeliveryInstructionType"/> class
    /// from <see cref="V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType"/> objects.
    /// </summary>
    /// <param name="x">The collection to copy.</param>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To
        (
        this V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x
        )
    {
        // This extends the V2p1 mapping with ProductPresentationOrder and ProductDescription, and
        // converts ProductInfo and ProductVersion with the non-generic To(). The creation date and
        // its Specified flag are copied together, as in the V2p1 path.
        return FS.Transform.IsDefault(x)
            ? default
            : new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                ProductName                    =x.ProductName,
                ModificationDate               =x.ModificationDate                .To(         ),
                ProductInfo                    =x.ProductInfo                     .To(         ),
                ProductVersion                 =x.ProductVersion                  .To(         ),
                ProductBuyer                   =x.ProductBuyer                    .To(false    ),
                LoggingOrganisation            =x.LoggingOrganisation             .To(         ),
                ProductDestination             =x.ProductDestination              .To(         ),
                ProductGroupName               =x.ProductGroupName,
                StemTypeCode                   =x.StemTypeCode,
                Extension                      =x.Extension                       .To(         ),
                ProductPresentationOrder       =x.ProductPresentationOrder,
                ProductDescription             =x.ProductDescription,
                ProductCreationDate            =x.ProductCreationDate,
                ProductCreationDateSpecified   =x.ProductCreationDateSpecified,
                SpeciesGroupUserID             =x.SpeciesGroupUserID              .To(false    )
                };
    }

    #endregion Convert methods for StanForD V3.0 ~ V3.1 and V3.4 types
    }
}
