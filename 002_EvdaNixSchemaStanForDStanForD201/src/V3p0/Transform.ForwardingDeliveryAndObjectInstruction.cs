/*
 * Converts StanForD 2010 data from the V2p1, V3p0, V3p1, V3p6 and V4p0 interface types into the
 * concrete V3p0 classes for forwarding delivery instructions, classified products, species groups,
 * locations and forwarding object instructions. Each dispatcher takes a version-neutral interface
 * and switches on the runtime type to a version-specific overload. Each version-specific overload
 * returns null when StanForD2010.Transform.IsDefault reports its input as default, and otherwise
 * builds a new V3p0 object field by field. The array overloads map each element through the shared
 * StanForD2010.Transform.To helper.
 */
using System.Linq;


namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {

        /// <summary>
        /// Maps a V2p1 forwarding delivery instruction. User IDs go through the To(value, false)
        /// overload, which the V2p1 and V3p0 sources use throughout this file.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            // A default input gives null rather than an empty object, so callers can tell an
            // absent element from an empty one.
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ProductDefinitionForwardingDeliveryInstructionType();
                item.Item = To(x.Item);
                item.ProductUserID = To(x.ProductUserID, false);
                return item;
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// Same mapping as the V2p1 overload, except that V4p0 user IDs go through the generic
        /// To&lt;UserIDType&gt; overload, which every V4p0 source in this file uses instead of
        /// To(value, false).
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ProductDefinitionForwardingDeliveryInstructionType();
                item.Item = To(x.Item);
                item.ProductUserID = To<UserIDType>(x.ProductUserID);
                return item;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Converts an array element by element through the shared helper, calling the To overload
        /// that matches this namespace's interface.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] To(this IProductDefinitionForwardingDeliveryInstructionType[] xs)
            => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Converts each user ID with To(x, false), the same per-item form the V2p1 and V3p0
        /// mappers use for single IDs.
        /// </summary>
        public static UserIDType[] To(this IUserIDType[] xs)
            => StanForD2010.Transform.To(xs, x => To(x, false));

        /// <summary>
        /// Builds a forwarding delivery instruction from a product instruction by checking V4p0
        /// first and V2p1 second. Any other implementation, or null, falls through to the default
        /// case and yields null.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionProductInstructionType xV4p0:
                    return ToProductDefinitionForwardingDeliveryInstructionType(xV4p0);
                case V2p1.IProductDefinitionProductInstructionType xV2p1:
                    return ToProductDefinitionForwardingDeliveryInstructionType(xV2p1);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Copies the user ID and converts the classified product through the dispatcher at the top
        /// of the classified-product group. The dispatcher picks the mapper from the item's runtime
        /// type, not from this V2p1 entry point.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V2p1.IProductDefinitionProductInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new V3p0.ProductDefinitionForwardingDeliveryInstructionType();
                item.ProductUserID = To(x.ProductUserID, false);
                item.Item = ToClassifiedProductDefinitionForwardingDeliveryInstructionType(x.Item);
                return item;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same shape as the V2p1 overload. Only the user ID conversion changes: it uses
        /// To&lt;UserIDType&gt; instead of To(value, false).
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V4p0.IProductDefinitionProductInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new V3p0.ProductDefinitionForwardingDeliveryInstructionType();
                item.ProductUserID = To<UserIDType>(x.ProductUserID);
                item.Item = ToClassifiedProductDefinitionForwardingDeliveryInstructionType(x.Item);
                return item;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Element-wise version of the product-instruction dispatcher. Each element gets its own
        /// runtime-type check, so one array may mix source versions.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType[] xs)
            => StanForD2010.Transform.To(xs, x => ToProductDefinitionForwardingDeliveryInstructionType(x));

        /// <summary>
        /// Dispatches on the runtime type, newest first: V4p0, V3p1, V3p0, then V2p1. A switch
        /// takes the first matching case, so an object that implements more than one of these
        /// interfaces is handled by the earliest one listed.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this StanForD2010.IClassifiedProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType xV4p0: return ToClassifiedProductDefinitionForwardingDeliveryInstructionType(xV4p0);
                case StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType xV3p1: return ToClassifiedProductDefinitionForwardingDeliveryInstructionType(xV3p1);
                // The unqualified name refers to the V3p0 interface of this namespace.
                case IClassifiedProductDefinitionProductInstructionType xV3p0: return ToClassifiedProductDefinitionForwardingDeliveryInstructionType(xV3p0);
                case StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType xV2p1: return ToClassifiedProductDefinitionForwardingDeliveryInstructionType(xV2p1);
                default:
                    return null;
            }
        }
        /// <summary>
        /// The V2p1 source has no presentation order or description, so ProductPresentationOrder
        /// and ProductDescription keep the defaults of a newly created object.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                item.ProductName = x.ProductName;
                item.ModificationDate = To(x.ModificationDate);
                // Info and version are converted with explicit type arguments, unlike in the newer
                // overloads, which call plain To.
                item.ProductInfo = To<InfoType>(x.ProductInfo);
                item.ProductVersion = To<VersionType>(x.ProductVersion);
                item.ProductBuyer = To(x.ProductBuyer, false);
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.ProductDestination = To(x.ProductDestination);
                item.ProductGroupName = x.ProductGroupName;
                item.StemTypeCode = x.StemTypeCode;
                item.Extension = To(x.Extension);
                // The creation date is copied together with its Specified flag, so an unset
                // optional date stays unset instead of becoming a default date.
                item.ProductCreationDate = x.ProductCreationDate;
                item.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                item.SpeciesGroupUserID = To(x.SpeciesGroupUserID, false);
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Carries the V3p0 source into a fresh object. Compared with the V2p1 mapping, it also
        /// copies ProductPresentationOrder and ProductDescription.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this IClassifiedProductDefinitionProductInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                item.ProductName = x.ProductName;
                item.ModificationDate = To(x.ModificationDate);
                item.ProductInfo = To(x.ProductInfo);
                item.ProductVersion = To(x.ProductVersion);
                item.ProductBuyer = To(x.ProductBuyer, false);
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.ProductDestination = To(x.ProductDestination);
                item.ProductGroupName = x.ProductGroupName;
                item.StemTypeCode = x.StemTypeCode;
                item.Extension = To(x.Extension);
                item.ProductPresentationOrder = x.ProductPresentationOrder;
                item.ProductDescription = x.ProductDescription;
                item.ProductCreationDate = x.ProductCreationDate;
                item.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                item.SpeciesGroupUserID = To(x.SpeciesGroupUserID, false);
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Field for field the same as the V3p0 mapping, reading from the V3p1 interface.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                item.ProductName = x.ProductName;
                item.ModificationDate = To(x.ModificationDate);
                item.ProductInfo = To(x.ProductInfo);
                item.ProductVersion = To(x.ProductVersion);
                item.ProductBuyer = To(x.ProductBuyer, false);
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.ProductDestination = To(x.ProductDestination);
                item.ProductGroupName = x.ProductGroupName;
                item.StemTypeCode = x.StemTypeCode;
                item.Extension = To(x.Extension);
                item.ProductPresentationOrder = x.ProductPresentationOrder;
                item.ProductDescription = x.ProductDescription;
                item.ProductCreationDate = x.ProductCreationDate;
                item.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                item.SpeciesGroupUserID = To(x.SpeciesGroupUserID, false);
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Matches the V3p1 mapping, except that SpeciesGroupUserID is converted with
        /// To&lt;UserIDType&gt;, the form used for every V4p0 user ID here.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                item.ProductName = x.ProductName;
                item.ModificationDate = To(x.ModificationDate);
                item.ProductInfo = To(x.ProductInfo);
                item.ProductVersion = To(x.ProductVersion);
                item.ProductBuyer = To(x.ProductBuyer, false);
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.ProductDestination = To(x.ProductDestination);
                item.ProductGroupName = x.ProductGroupName;
                item.StemTypeCode = x.StemTypeCode;
                item.Extension = To(x.Extension);
                item.ProductPresentationOrder = x.ProductPresentationOrder;
                item.ProductDescription = x.ProductDescription;
                item.ProductCreationDate = x.ProductCreationDate;
                item.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                item.SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID);
                return item;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Dispatches species group definitions in the order V4p0, V3p6, V3p0, V2p1. The first
        /// matching case wins, and an unmatched type or null returns null.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType xV4p0: return ToCommonSpeciesGroupDefinitionType(xV4p0);
                case StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType xV3p6: return ToCommonSpeciesGroupDefinitionType(xV3p6);
                case ISpeciesGroupDefinitionSpeciesGroupInstructionType xV3p0: return ToCommonSpeciesGroupDefinitionType(xV3p0);
                case StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType xV2p1: return ToCommonSpeciesGroupDefinitionType(xV2p1);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the common species group from V2p1. Info and version use explicit
        /// To&lt;InfoType&gt; and To&lt;VersionType&gt;, and the user ID uses To(value, false).
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new CommonSpeciesGroupDefinitionType();
                item.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                item.SpeciesGroupUserID = To(x.SpeciesGroupUserID, false);
                item.SpeciesGroupName = x.SpeciesGroupName;
                item.SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo);
                item.SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion);
                item.StemTypeDefinition = To(x.StemTypeDefinition);
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.Extension = To(x.Extension);
                item.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The V3p0 and V3p6 mappings copy the same set of fields. They differ only in the
        /// interface they read.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new CommonSpeciesGroupDefinitionType();
                item.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                item.SpeciesGroupUserID = To(x.SpeciesGroupUserID, false);
                item.SpeciesGroupName = x.SpeciesGroupName;
                item.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                item.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                item.StemTypeDefinition = To(x.StemTypeDefinition);
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.Extension = To(x.Extension);
                item.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                return item;
            }
            else
            {
                return null;
            }
        }
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new CommonSpeciesGroupDefinitionType();
                item.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                item.SpeciesGroupUserID = To(x.SpeciesGroupUserID, false);
                item.SpeciesGroupName = x.SpeciesGroupName;
                item.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                item.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                item.StemTypeDefinition = To(x.StemTypeDefinition);
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.Extension = To(x.Extension);
                item.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Only the user ID conversion differs from the V3p6 mapping: it uses To&lt;UserIDType&gt;.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new CommonSpeciesGroupDefinitionType();
                item.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                item.SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID);
                item.SpeciesGroupName = x.SpeciesGroupName;
                item.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                item.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                item.StemTypeDefinition = To(x.StemTypeDefinition);
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.Extension = To(x.Extension);
                item.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Maps every array element through the shared helper, using the To overload chosen for the
        /// element's static type StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs)
            => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Only two cases are listed: the V3p0 interface first, then V2p1. Any other implementation
        /// returns null.
        /// </summary>
        public static ForwardingObjectInstructionType To(this StanForD2010.IForwardingObjectInstructionType x)
        {
            switch (x)
            {
                case IForwardingObjectInstructionType xV3p0:
                    return To(xV3p0);
                case V2p1.IForwardingObjectInstructionType xV2p1:
                    return To(xV2p1);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Builds a V3p0 forwarding object instruction from V2p1. The V2p1 source holds a
        /// collection of object definitions, while the result takes a single one.
        /// </summary>
        public static ForwardingObjectInstructionType To(this V2p1.IForwardingObjectInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ForwardingObjectInstructionType();
                item.ForwardingObjectInstructionHeader = To(x.ForwardingObjectInstructionHeader);
                // Takes the first object definition from the shared First helper and converts it.
                // LocationUserID is filled with the IDs that GetLocationUserIds collects from
                // x.LocationDefinition. For example, with two object definitions only the first
                // survives. If First returns null, the ?. skips the conversion and
                // ObjectDefinition stays null.
                item.ObjectDefinition = StanForD2010.Transform.First<StanForD2010.IObjectDefinitionForwardingObjectInstructionType>(x.ObjectDefinition)?.To(GetLocationUserIds(x.LocationDefinition));
                // The location IDs above are read from the source x, not from item, so their order
                // relative to this assignment does not matter.
                item.LocationDefinition = To(x.LocationDefinition);
                item.Extension = To(x.Extension);

                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Copies the V3p0 source part by part. Here the object definition converts directly, with
        /// no first-element selection and no location IDs passed in.
        /// </summary>
        public static ForwardingObjectInstructionType To(this IForwardingObjectInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ForwardingObjectInstructionType();
                item.ForwardingObjectInstructionHeader = To(x.ForwardingObjectInstructionHeader);
                item.ObjectDefinition = To(x.ObjectDefinition);
                item.LocationDefinition = To(x.LocationDefinition);
                item.Extension = To(x.Extension);
                return item;
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// Dispatches location definitions in the order V4p0, V3p0, V2p1. There is no V3p1 or V3p6
        /// case, so those types reach this point only if they also implement one of the listed
        /// interfaces.
        /// </summary>
        public static LocationDefinitionType To(this StanForD2010.ILocationDefinitionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ILocationDefinitionType xV4p0: return To(xV4p0);
                case ILocationDefinitionType xV3p0: return To(xV3p0);
                case StanForD2010.V2p1.ILocationDefinitionType xV2p1: return To(xV2p1);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The V2p1 location lacks RoadCondition and LocationDescription, so both keep their
        /// defaults in the result.
        /// </summary>
        public static LocationDefinitionType To(this StanForD2010.V2p1.ILocationDefinitionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new LocationDefinitionType();
                item.LocationUserID = To(x.LocationUserID, false);
                item.LocationName = x.LocationName;
                item.LocationInfo = To<InfoType>(x.LocationInfo);
                item.LocationVersion = To<VersionType>(x.LocationVersion);
                // HarvestDate travels with HarvestDateSpecified, so a missing harvest date is
                // still marked as missing in the result.
                item.HarvestDate = x.HarvestDate;
                item.HarvestDateSpecified = x.HarvestDateSpecified;
                item.LocationCoordinates = To(x.LocationCoordinates);
                item.ModificationDate = To(x.ModificationDate);
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Unlike the V2p1 overload, the V3p0 location also carries RoadCondition and
        /// LocationDescription, which are copied as-is.
        /// </summary>
        public static LocationDefinitionType To(this ILocationDefinitionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new LocationDefinitionType();
                item.LocationUserID = To(x.LocationUserID, false);
                item.LocationName = x.LocationName;
                item.LocationInfo = To(x.LocationInfo);
                item.LocationVersion = To(x.LocationVersion);
                item.HarvestDate = x.HarvestDate;
                item.HarvestDateSpecified = x.HarvestDateSpecified;
                item.LocationCoordinates = To(x.LocationCoordinates);
                item.RoadCondition = x.RoadCondition;
                item.LocationDescription = x.LocationDescription;
                item.ModificationDate = To(x.ModificationDate);
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Copies the same fields as the V3p0 overload, but the location user ID is converted with
        /// To&lt;UserIDType&gt;.
        /// </summary>
        public static LocationDefinitionType To(this StanForD2010.V4p0.ILocationDefinitionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new LocationDefinitionType();
                item.LocationUserID = To<UserIDType>(x.LocationUserID);
                item.LocationName = x.LocationName;
                item.LocationInfo = To(x.LocationInfo);
                item.LocationVersion = To(x.LocationVersion);
                item.HarvestDate = x.HarvestDate;
                item.HarvestDateSpecified = x.HarvestDateSpecified;
                item.LocationCoordinates = To(x.LocationCoordinates);
                item.RoadCondition = x.RoadCondition;
                item.LocationDescription = x.LocationDescription;
                item.ModificationDate = To(x.ModificationDate);
                return item;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Converts each location through the dispatcher above, so one array may mix V2p1, V3p0 and
        /// V4p0 entries.
        /// </summary>
        public static LocationDefinitionType[] To(this StanForD2010.ILocationDefinitionType[] xs)
            => StanForD2010.Transform.To(xs, x => To(x));



        /// <summary>
        /// locationUserIDs is optional and only reaches the V2p1 mapper. The V4p0 and V3p0 cases
        /// ignore it because their sources supply location IDs themselves.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this StanForD2010.IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserIDs = null)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType xV4p0: return To(xV4p0);
                case IObjectDefinitionForwardingObjectInstructionType xV3p0: return To(xV3p0);
                case StanForD2010.V2p1.IObjectDefinitionForwardingObjectInstructionType xV2p1: return To(xV2p1, locationUserIDs);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Maps a V2p1 object definition. Every field except LocationUserID comes from x.
        /// LocationUserID is taken from the locationUserID parameter, which may be null when the
        /// dispatcher is called without it.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this StanForD2010.V2p1.IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserID)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ObjectDefinitionForwardingObjectInstructionType();
                item.ObjectUserID = To(x.ObjectUserID, false);
                item.ObjectName = x.ObjectName;
                item.ObjectModificationDate = To(x.ObjectModificationDate);
                item.ForestCertification = To(x.ForestCertification);
                item.LoggingForm = To(x.LoggingForm);
                item.ObjectArea = x.ObjectArea;
                item.ObjectAreaSpecified = x.ObjectAreaSpecified;
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.ForestOwner = To(x.ForestOwner, false);
                item.ContractNumber = To(x.ContractNumber);
                item.RealEstateIDObject = To(x.RealEstateIDObject);
                item.AuditingOrganisation = To(x.AuditingOrganisation, false);
                item.Extension = To(x.Extension);
                item.TextToMachine = x.TextToMachine;
                item.SubObject = To(x.SubObject);
                item.DeliveryUserID = To(x.DeliveryUserID);
                // The array is assigned as given, so the result holds the caller's array reference
                // rather than a converted copy.
                item.LocationUserID = locationUserID;
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Like the V2p1 mapping, except that LocationUserID is converted from the source's own
        /// LocationUserID instead of being supplied by the caller.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this IObjectDefinitionForwardingObjectInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var item = new ObjectDefinitionForwardingObjectInstructionType();
                item.ObjectUserID = To(x.ObjectUserID, false);
                item.ObjectName = x.ObjectName;
                item.ObjectModificationDate = To(x.ObjectModificationDate);
                item.ForestCertification = To(x.ForestCertification);
                item.LoggingForm = To(x.LoggingForm);
                item.ObjectArea = x.ObjectArea;
                item.ObjectAreaSpecified = x.ObjectAreaSpecified;
                item.LoggingOrganisation = To(x.LoggingOrganisation);
                item.ForestOwner = To(x.ForestOwner, false);
                item.ContractNumber = To(x.ContractNumber);
                item.RealEstateIDObject = To(x.RealEstateIDObject);
                item.AuditingOrganisation = To(x.AuditingOrganisation, false);
                item.Extension = To(x.Extension);
                item.TextToMachine = x.TextToMachine;
                item.SubObject = To(x.SubObject);
                item.DeliveryUserID = To(x.DeliveryUserID);
                // This converts the source's own location IDs. In the V2p1 path the same field is
                // filled from the enclosing instruction's location definitions.
                item.LocationUserID = To(x.LocationUserID);
                return item;
            }
            else
            {
                return null;
            }
        }
    }
}
