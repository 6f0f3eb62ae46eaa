/*
 * Converts StanForD 2010 forwarding delivery instruction data from the V2p1, V3p0, V3p1 and V4p0
 * interfaces into the concrete V4p0 classes. Each section has a dispatcher that takes the
 * version-neutral StanForD2010 interface, matches the runtime type against each known version
 * interface and forwards to a per-version converter. Each per-version converter first checks the
 * input with IsDefault and returns default for it. Otherwise it builds a new V4p0 object, copies
 * plain values and runs nested values through further To overloads. Array overloads hand each
 * element to the dispatcher through a shared helper. ForwardingDeliveryInstructionType.To is the
 * top-level entry and reaches the section converters through its properties.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        #region ProductDefinitionMachineForwardedProductionType
        /// <summary>
        /// Maps a V2p1 machine-forwarded product definition to V4p0, converting its key type and
        /// its nested Item.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this V2p1.IProductDefinitionMachineForwardedProductionType x)
        {
            // A default input returns default instead of an empty object. Every single-item
            // converter in this file uses the same guard, so callers must expect default back for
            // default input.
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ProductDefinitionMachineForwardedProductionType();
                // The V2p1 key is converted through the generic To<ulong> helper. The V4p0
                // overload below assigns its key directly.
                y.ProductKey = To<ulong>(x.ProductKey);
                y.Item = To(x.Item);
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps a V4p0 interface instance to the concrete class. The key is assigned as is, but
        /// Item still goes through To so the result holds the concrete V4p0 item type.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this IProductDefinitionMachineForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ProductDefinitionMachineForwardedProductionType();
                y.ProductKey = x.ProductKey;
                y.Item = To(x.Item);
                return y;
            }
            else return default;
        }
        
        /// <summary>
        /// Each element goes through To, which is chosen by the element's static type. How nulls
        /// and empty arrays are handled is left to the shared StanForD2010 array helper.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType[] To(this StanForD2010.IProductDefinitionMachineForwardedProductionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        #endregion

        #region SpeciesGroupDefinitionForwardedProductionType
        /// <summary>
        /// Type patterns are tested top to bottom and the first match wins, so an object
        /// implementing several version interfaces is converted as the earliest listed one. A null
        /// input matches no type pattern and, like an unknown version, returns default.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this StanForD2010.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            switch (x)
            {
                case ISpeciesGroupDefinitionForwardedProductionType v: return To(v);
                case V3p0.ISpeciesGroupDefinitionForwardedProductionType v: return To(v);
                case V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType v: return To(v);
                default: return default;
            }
        }

        /// <summary>
        /// Maps the V2p1 machine-forwarded species group definition. That interface has a different
        /// name from the later ones, but it fills the same V4p0 class.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new SpeciesGroupDefinitionForwardedProductionType();
                y.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                // The V2p1 user ID is a wrapper, so only its Value is kept. The null-conditional
                // makes a missing wrapper give a null ID rather than throw.
                y.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                y.SpeciesGroupName = x.SpeciesGroupName;
                // Info and version use the generic To<T> helper with the V4p0 target type named
                // explicitly. The V3p0 and V4p0 overloads below call non-generic To overloads
                // instead.
                y.SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo);
                y.SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey);
                y.Extension = To(x.Extension);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                // No presentation order is set for V2p1 input, so it keeps the value the new
                // object starts with.
                y.SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion);
                y.StemTypeDefinition = To(x.StemTypeDefinition);
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps the V3p0 forwarded-production species group. It follows the same field pattern as
        /// V2p1, with non-generic conversions for Info and Version.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this V3p0.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new SpeciesGroupDefinitionForwardedProductionType();
                y.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                y.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                y.SpeciesGroupName = x.SpeciesGroupName;
                y.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                y.SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey);
                y.Extension = To(x.Extension);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                y.StemTypeDefinition = To(x.StemTypeDefinition);
                // Presentation order is set to null for this input. By contrast, the V3p0 common
                // species group converter further down copies its input's presentation order.
                y.SpeciesGroupPresentationOrder = null;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps the V4p0 interface. User ID, key and presentation order are copied directly because
        /// they already have V4p0 types, while nested objects still pass through To.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this ISpeciesGroupDefinitionForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new SpeciesGroupDefinitionForwardedProductionType();
                y.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                y.SpeciesGroupUserID = x.SpeciesGroupUserID;
                y.SpeciesGroupName = x.SpeciesGroupName;
                y.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                y.SpeciesGroupKey = x.SpeciesGroupKey;
                y.Extension = To(x.Extension);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                y.StemTypeDefinition = To(x.StemTypeDefinition);
                y.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Array form that sends each element through the species group dispatcher above.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType[] To(this StanForD2010.ISpeciesGroupDefinitionForwardedProductionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        #endregion

        #region ClassifiedProductDefinitionForwardingDeliveryInstructionType
        /// <summary>
        /// Dispatches across four versions, with V4p0 tested first and V2p1 last. As in the other
        /// dispatchers, the first matching interface decides which converter runs.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            switch (x)
            {
                case IClassifiedProductDefinitionForwardingDeliveryInstructionType v: return To(v);
                case V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType v: return To(v);
                case V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType v: return To(v);
                case V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType v: return To(v);
                default: return default;
            }
        }

        /// <summary>
        /// Maps a V2p1 classified product. It sets no presentation order, description or
        /// ProductClass, so those keep their initial values.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = To(x.ModificationDate);
                // Info and Version need the generic helper here, just as in the V2p1 species group
                // converter.
                y.ProductInfo = To<InfoType>(x.ProductInfo);
                y.ProductVersion = To<VersionType>(x.ProductVersion);
                // The buyer is converted with the same false argument in every version's
                // converter, so buyer output follows the same rule whatever the source version.
                y.ProductBuyer = To(x.ProductBuyer, false);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.ProductDestination = To(x.ProductDestination);
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = To(x.Extension);
                y.ProductCreationDate = x.ProductCreationDate;
                // The creation date and its Specified flag are copied as a pair, so the result's
                // date and its presence flag agree with the source.
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                // Only the wrapper's Value is kept, and a missing wrapper gives null.
                y.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps V3p0. Compared with V2p1 it also carries presentation order and description, but it
        /// still has no ProductClass.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = To(x.ModificationDate);
                y.ProductInfo = To(x.ProductInfo);
                y.ProductVersion = To(x.ProductVersion);
                y.ProductBuyer = To(x.ProductBuyer, false);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.ProductDestination = To(x.ProductDestination);
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = To(x.Extension);
                y.ProductPresentationOrder = x.ProductPresentationOrder;
                y.ProductDescription = x.ProductDescription;
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                y.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps V3p1. Its fields are the V3p0 set plus ProductClass, which is the field that V3p0
        /// and V2p1 leave unset.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = To(x.ModificationDate);
                y.ProductInfo = To(x.ProductInfo);
                y.ProductVersion = To(x.ProductVersion);
                y.ProductBuyer = To(x.ProductBuyer, false);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.ProductDestination = To(x.ProductDestination);
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = To(x.Extension);
                y.ProductPresentationOrder = x.ProductPresentationOrder;
                y.ProductDescription = x.ProductDescription;
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                y.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                y.ProductClass = x.ProductClass;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps the V4p0 interface. The field set is the same as for V3p1, but the user ID is
        /// assigned directly instead of being unwrapped from .Value.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = To(x.ModificationDate);
                y.ProductInfo = To(x.ProductInfo);
                y.ProductVersion = To(x.ProductVersion);
                y.ProductBuyer = To(x.ProductBuyer, false);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.ProductDestination = To(x.ProductDestination);
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = To(x.Extension);
                y.ProductPresentationOrder = x.ProductPresentationOrder;
                y.ProductDescription = x.ProductDescription;
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                y.SpeciesGroupUserID = x.SpeciesGroupUserID;
                y.ProductClass = x.ProductClass;
                return y;
            }
            else return default;
        }
        #endregion

        #region CommonSpeciesGroupDefinitionType
        /// <summary>
        /// Dispatches the common species group definition. For V2p1 the matching interface is
        /// ISpeciesGroupDefinitionType, which has no Common prefix.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this StanForD2010.ICommonSpeciesGroupDefinitionType x)
        {
            switch (x)
            {
                case ICommonSpeciesGroupDefinitionType v: return To(v);
                case V3p0.ICommonSpeciesGroupDefinitionType v: return v.To();
                case V2p1.ISpeciesGroupDefinitionType v: return v.To();
                default: return default;
            }
        }

        /// <summary>
        /// Maps the V2p1 species group. Info and Version go through the generic helper, and
        /// presentation order is not set.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this V2p1.ISpeciesGroupDefinitionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new CommonSpeciesGroupDefinitionType();
                y.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                y.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                y.SpeciesGroupName = x.SpeciesGroupName;
                y.SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo);
                y.SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion);
                y.StemTypeDefinition = To(x.StemTypeDefinition);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.Extension = To(x.Extension);
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps the V3p0 common species group, copying its presentation order across unchanged.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this V3p0.ICommonSpeciesGroupDefinitionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new CommonSpeciesGroupDefinitionType();
                y.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                y.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
                y.SpeciesGroupName = x.SpeciesGroupName;
                y.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                y.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                y.StemTypeDefinition = To(x.StemTypeDefinition);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.Extension = To(x.Extension);
                y.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps the V4p0 interface. Scalars are copied directly and nested objects pass through To.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this ICommonSpeciesGroupDefinitionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new CommonSpeciesGroupDefinitionType();
                y.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                y.SpeciesGroupUserID = x.SpeciesGroupUserID;
                y.SpeciesGroupName = x.SpeciesGroupName;
                y.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                y.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                y.StemTypeDefinition = To(x.StemTypeDefinition);
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.Extension = To(x.Extension);
                y.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Array form that runs each element through the common species group dispatcher.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] To(this StanForD2010.ICommonSpeciesGroupDefinitionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        #endregion

        #region DeliveryDefinitionForwardingDeliveryInstructionType
        /// <summary>
        /// Dispatches delivery definitions for V4p0, V3p0 and V2p1. Any other type, and null,
        /// returns default.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            switch (x)
            {
                case IDeliveryDefinitionForwardingDeliveryInstructionType v: return To(v);
                case V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType v: return To(v);
                case V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType v: return To(v);
                default: return default;
            }
        }

        /// <summary>
        /// Maps a V2p1 delivery. Extension, presentation order and description are not set, so they
        /// keep their initial values.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new DeliveryDefinitionForwardingDeliveryInstructionType(); ;
                y.DeliveryUserID = x.DeliveryUserID?.Value;
                y.DeliveryName = x.DeliveryName;
                y.ModificationDate = To(x.ModificationDate);
                y.DeliveryInfo = To<InfoType>(x.DeliveryInfo);
                y.DeliveryVersion = To<VersionType>(x.DeliveryVersion);
                // The destination is converted by the shared StanForD2010 helper rather than a
                // V4p0-local overload.
                y.DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination);
                // The older Density value is converted to decimal for the V4p0 Density field.
                y.Density = StanForD2010.Transform.ToDecimal(x.Density);
                // The same older Density value also supplies ForwardingVolumeCategory. A shared
                // helper derives a load volume category from it, and the local To turns that into
                // the V4p0 type. Both V4p0 fields therefore come from one source value.
                var lvc = StanForD2010.Transform.ToLoadVolumeCategoryType(x.Density);
                y.ForwardingVolumeCategory = To(lvc);
                // ProductUserID is a collection. The selector unwraps each element's Value, so a
                // null element gives a null ID.
                y.ProductUserID = StanForD2010.Transform.To(x.ProductUserID, z => z?.Value);
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps a V3p0 delivery. Compared with V2p1 it also carries presentation order, extension
        /// and description, and it derives Density and the volume category from the single Density
        /// value in the same way.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new DeliveryDefinitionForwardingDeliveryInstructionType();
                y.DeliveryUserID = x.DeliveryUserID?.Value;
                y.DeliveryName = x.DeliveryName;
                y.ModificationDate = To(x.ModificationDate);
                y.DeliveryInfo = To(x.DeliveryInfo);
                y.DeliveryVersion = To(x.DeliveryVersion);
                y.DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination);
                y.Density = StanForD2010.Transform.ToDecimal(x.Density);
                var lvc = StanForD2010.Transform.ToLoadVolumeCategoryType(x.Density);
                y.ForwardingVolumeCategory = To(lvc);
                y.DeliveryPresentationOrder = x.DeliveryPresentationOrder;
                y.Extension = To(x.Extension);
                y.DeliveryDescription = x.DeliveryDescription;
                y.ProductUserID = StanForD2010.Transform.To(x.ProductUserID, z => z?.Value);
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps the V4p0 interface. Density and ForwardingVolumeCategory already exist as separate
        /// values, so each is taken from its own source field.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new DeliveryDefinitionForwardingDeliveryInstructionType();
                y.DeliveryUserID = x.DeliveryUserID;
                y.DeliveryName = x.DeliveryName;
                y.ModificationDate = To(x.ModificationDate);
                y.DeliveryInfo = To(x.DeliveryInfo);
                y.DeliveryVersion = To(x.DeliveryVersion);
                y.DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination);
                y.Density = x.Density;
                y.ForwardingVolumeCategory = To(x.ForwardingVolumeCategory);
                y.DeliveryPresentationOrder = x.DeliveryPresentationOrder;
                y.Extension = To(x.Extension);
                y.DeliveryDescription = x.DeliveryDescription;
                // No selector is passed because the V4p0 IDs already have their final type.
                y.ProductUserID = StanForD2010.Transform.To(x.ProductUserID);
                return y;
            }
            else return default;
        }

        public static DeliveryDefinitionForwardingDeliveryInstructionType[] To(this StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        #endregion

        #region ForwardingDeliveryInstructionType
        /// <summary>
        /// Top-level converter that accepts only the V4p0 interface. Header, product, species
        /// group, delivery and extension sections are each converted by the To overload that
        /// matches the property's type.
        /// </summary>
        public static ForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ForwardingDeliveryInstructionType(); ;
                y.ForwardingDeliveryInstructionHeader = To(x.ForwardingDeliveryInstructionHeader);
                y.ProductDefinition = To(x.ProductDefinition);
                y.SpeciesGroupDefinition = To(x.SpeciesGroupDefinition);
                y.DeliveryDefinition = To(x.DeliveryDefinition);
                y.Extension = To(x.Extension);
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Dispatches product definitions. Only V4p0 and V2p1 are recognised, so every other type,
        /// and null, returns default.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this StanForD2010.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            switch (x)
            {
                case IProductDefinitionForwardingDeliveryInstructionType v: return To(v);
                case V2p1.IProductDefinitionForwardingDeliveryInstructionType v: return To(v);
                default: return default;
            }
        }

        /// <summary>
        /// Maps a V2p1 product definition by converting its Item and unwrapping the user ID Value.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ProductDefinitionForwardingDeliveryInstructionType(); ;
                y.Item = To(x.Item);
                y.ProductUserID = x.ProductUserID?.Value;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps the V4p0 interface. The user ID is copied directly and Item still goes through To.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this IProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ProductDefinitionForwardingDeliveryInstructionType(); ;
                y.Item = To(x.Item);
                y.ProductUserID = x.ProductUserID;
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Array form that runs each element through the product definition dispatcher.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] To(this StanForD2010.IProductDefinitionForwardingDeliveryInstructionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        #endregion

        #region ToProductDefinitionForwardingDeliveryInstructionType
        /// <summary>
        /// Builds a forwarding delivery instruction product definition from a product instruction
        /// product definition. It uses the same first-match dispatch over V4p0 and V2p1.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this StanForD2010.IProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case IProductDefinitionProductInstructionType v: return ToProductDefinitionForwardingDeliveryInstructionType(v);
                case V2p1.IProductDefinitionProductInstructionType v: return ToProductDefinitionForwardingDeliveryInstructionType(v);
                default: return default;
            }
        }

        /// <summary>
        /// Maps a V2p1 product instruction entry. The user ID is unwrapped, and Item goes through
        /// the dedicated ToClassifiedProductDefinitionForwardingDeliveryInstructionType extension
        /// instead of To.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V2p1.IProductDefinitionProductInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ProductDefinitionForwardingDeliveryInstructionType();
                y.ProductUserID = x.ProductUserID?.Value;
                // Item is read and passed to the extension without a null check in this method.
                y.Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                return y;
            }
            else return default;
        }

        /// <summary>
        /// Maps a V4p0 product instruction entry. The user ID is copied directly and Item uses the
        /// same dedicated extension.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ProductDefinitionForwardingDeliveryInstructionType();
                y.ProductUserID = x.ProductUserID;
                y.Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                return y;
            }
            else return default;
        }
        #endregion
    }
}
