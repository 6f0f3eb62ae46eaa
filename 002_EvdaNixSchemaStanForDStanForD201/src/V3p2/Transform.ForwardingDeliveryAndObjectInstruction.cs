/*
 * Converts StanForD 2010 forwarding delivery and forwarding object instruction data from the V2p1,
 * V3p0, V3p1, V3p6 and V4p0 interfaces into the V3p2 classes, as extension methods on a partial
 * static Transform class. The two top-level conversions build the instruction object and hand each
 * child element to a matching To overload. Where the input may come from several versions, a
 * dispatcher switches on its runtime interface, checks newer versions first, calls the
 * version-specific overload, and returns null for anything unmatched. Each version-specific
 * overload returns null when the shared IsDefault check rejects the input, and otherwise creates a
 * new object and copies or converts fields one at a time, so fields an older version lacks keep
 * the new object's defaults. Array overloads hand a per-element lambda to a generic To helper.
 */
using FS = EvdaNix.Schema;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        /// <summary>
        /// Accepts only a V4p0 delivery definition. User IDs go through To&lt;UserIDType&gt;(),
        /// nested values through their own To overloads, and plain strings and the presentation
        /// order are assigned directly.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this FS.StanForD.StanForD2010.V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            // Starts as null, so an input that IsDefault reports as default returns null rather
            // than an empty object; the same guard shape recurs in every single-item overload
            // below.
            var result = default(DeliveryDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new DeliveryDefinitionForwardingDeliveryInstructionType();
                result.DeliveryUserID = x.DeliveryUserID.To<UserIDType>();
                result.DeliveryName = x.DeliveryName;
                result.ModificationDate = x.ModificationDate.To();
                result.DeliveryInfo = x.DeliveryInfo.To();
                result.DeliveryVersion = x.DeliveryVersion.To();
                result.DeliveryDestination = x.DeliveryDestination.To();
                // The only field here whose conversion reads two source fields: ToDensity receives
                // the forwarding volume category together with the density, so the converted
                // density depends on both values.
                result.Density = x.Density.ToDensity(x.ForwardingVolumeCategory);
                result.DeliveryPresentationOrder = x.DeliveryPresentationOrder;
                result.Extension = x.Extension.To();
                result.DeliveryDescription = x.DeliveryDescription;
                result.ProductUserID = x.ProductUserID.To<UserIDType>();
            }
            
            return result;
        }

        /// <summary>
        /// Array form: the generic To helper receives the element and result types explicitly and
        /// applies the lambda, which converts each element with its single-item To overload.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType[] To(this IDeliveryDefinitionForwardingDeliveryInstructionType[] xs) => xs.To<
                IDeliveryDefinitionForwardingDeliveryInstructionType,
                DeliveryDefinitionForwardingDeliveryInstructionType
            >(x => x.To());
        
        /// <summary>
        /// Builds the top-level forwarding delivery instruction. The header, product definitions,
        /// species group definitions, delivery definitions and extension are each converted by the
        /// To overload that matches their declared type, so any change to a child conversion shows
        /// up here.
        /// </summary>
        public static ForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x)
        {
            var result = default(ForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ForwardingDeliveryInstructionType();
                result.ForwardingDeliveryInstructionHeader = x.ForwardingDeliveryInstructionHeader.To();
                result.ProductDefinition = x.ProductDefinition.To();
                result.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
                result.DeliveryDefinition = x.DeliveryDefinition.To();
                result.Extension = x.Extension.To();
            }
            
            return result;
        }

        /// <summary>
        /// Picks the version-specific conversion from the runtime type of x. For example, a V2p1
        /// product definition fails the V4p0 case and is handled by the V2p1 overload. A null x
        /// matches no type pattern and reaches default, so null input gives null output.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this IProductDefinitionForwardingDeliveryInstructionType x)
        {
            switch(x)
            {
                // Case order matters: an object implementing both the V4p0 and the V2p1 interface
                // is converted as V4p0, because the first matching case wins.
                case FS.StanForD.StanForD2010.V4p0.IProductDefinitionForwardingDeliveryInstructionType v4p0:
                    return v4p0.To();
                case FS.StanForD.StanForD2010.V2p1.IProductDefinitionForwardingDeliveryInstructionType v2p1:
                    return v2p1.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 product definition: only Item and ProductUserID are carried over.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this FS.StanForD.StanForD2010.V2p1.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            var result = default(ProductDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ProductDefinitionForwardingDeliveryInstructionType();
                result.Item = x.Item.To();
                // User IDs from pre-V4p0 sources are converted with To(false), while the V4p0
                // overloads use To<UserIDType>(); the two calls reach different overloads.
                result.ProductUserID = x.ProductUserID.To(false);
            }
            
            return result;
        }

        /// <summary>
        /// V4p0 counterpart of the overload above: the same two fields, but the user ID goes
        /// through To&lt;UserIDType&gt;().
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            var result = default(ProductDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ProductDefinitionForwardingDeliveryInstructionType();
                result.Item = x.Item.To();
                result.ProductUserID = x.ProductUserID.To<UserIDType>();
            }
            
            return result;
        }
        
        public static ProductDefinitionForwardingDeliveryInstructionType[] To(this IProductDefinitionForwardingDeliveryInstructionType[] xs) => xs.To<
                IProductDefinitionForwardingDeliveryInstructionType,
                ProductDefinitionForwardingDeliveryInstructionType
            >(x => x.To());
        
        /// <summary>
        /// Converts a user ID array element by element with the same To(false) call the pre-V4p0
        /// overloads use for single IDs.
        /// </summary>
        public static UserIDType[] To(this IUserIDType[] xs) => xs.To<
                IUserIDType,
                UserIDType
            >(x => x.To(false));
        
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType x)
        {
            switch(x)
            {
                case FS.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType v4p0:
                    return v4p0.ToProductDefinitionForwardingDeliveryInstructionType();
                case FS.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType v2p1:
                    return v2p1.ToProductDefinitionForwardingDeliveryInstructionType();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 source: the user ID uses To(false) and Item is converted through the
        /// classified-product dispatcher below.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this FS.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType x)
        {
            var result = default(ProductDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ProductDefinitionForwardingDeliveryInstructionType();
                result.ProductUserID = x.ProductUserID.To(false);
                // Item goes through
                // ToClassifiedProductDefinitionForwardingDeliveryInstructionType, not To(),
                // because the source item is a product-instruction classified product and needs
                // the cross-instruction conversion.
                result.Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
            }
            
            return result;
        }

        /// <summary>
        /// V4p0 source: same as the V2p1 overload except that ProductUserID uses
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this FS.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType x)
        {
            var result = default(ProductDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ProductDefinitionForwardingDeliveryInstructionType();
                result.ProductUserID = x.ProductUserID.To<UserIDType>();
                result.Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
            }
            
            return result;
        }
        
        public static ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType[] xs) => xs.To<
                IProductDefinitionProductInstructionType,
                ProductDefinitionForwardingDeliveryInstructionType
            >(x => x.ToProductDefinitionForwardingDeliveryInstructionType());
        
        /// <summary>
        /// Dispatches over four versions, newest first: V4p0, V3p1, V3p0, V2p1. An object
        /// implementing several of these interfaces is converted by the first matching case;
        /// anything else, including null, returns null.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this IClassifiedProductDefinitionProductInstructionType x)
        {
            switch(x)
            {
                case FS.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType v4p0:
                    return v4p0.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case FS.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType v3p1:
                    return v3p1.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case FS.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType v3p0:
                    return v3p0.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case FS.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType v2p1:
                    return v2p1.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 classified product: ProductPresentationOrder, ProductDescription and ProductClass
        /// are not assigned, so they keep the new object's default values.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this FS.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            var result = default(ClassifiedProductDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                result.ProductName = x.ProductName;
                result.ModificationDate = x.ModificationDate.To();
                // The V2p1 overloads name the Info and Version target types explicitly with
                // To<InfoType>() and To<VersionType>(), whereas the V3p0 and later overloads call
                // the parameterless To().
                result.ProductInfo = x.ProductInfo.To<InfoType>();
                result.ProductVersion = x.ProductVersion.To<VersionType>();
                result.ProductBuyer = x.ProductBuyer.To(false);
                result.LoggingOrganisation = x.LoggingOrganisation.To();
                result.ProductDestination = x.ProductDestination.To();
                result.ProductGroupName = x.ProductGroupName;
                result.StemTypeCode = x.StemTypeCode;
                result.Extension = x.Extension.To();
                // The creation date and its Specified flag are copied as a pair, so the flag
                // always reflects the source and the two never disagree in the result.
                result.ProductCreationDate = x.ProductCreationDate;
                result.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                result.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
            }
            
            return result;
        }

        /// <summary>
        /// V3p0 adds ProductPresentationOrder and ProductDescription to the V2p1 field set;
        /// ProductClass is still left at its default.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this FS.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            var result = default(ClassifiedProductDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                result.ProductName = x.ProductName;
                result.ModificationDate = x.ModificationDate.To();
                result.ProductInfo = x.ProductInfo.To();
                result.ProductVersion = x.ProductVersion.To();
                result.ProductBuyer = x.ProductBuyer.To(false);
                result.LoggingOrganisation = x.LoggingOrganisation.To();
                result.ProductDestination = x.ProductDestination.To();
                result.ProductGroupName = x.ProductGroupName;
                result.StemTypeCode = x.StemTypeCode;
                result.Extension = x.Extension.To();
                result.ProductPresentationOrder = x.ProductPresentationOrder;
                result.ProductDescription = x.ProductDescription;
                result.ProductCreationDate = x.ProductCreationDate;
                result.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                result.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
            }
            
            return result;
        }

        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this FS.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            var result = default(ClassifiedProductDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                result.ProductName = x.ProductName;
                result.ModificationDate = x.ModificationDate.To();
                result.ProductInfo = x.ProductInfo.To();
                result.ProductVersion = x.ProductVersion.To();
                result.ProductBuyer = x.ProductBuyer.To(false);
                result.LoggingOrganisation = x.LoggingOrganisation.To();
                result.ProductDestination = x.ProductDestination.To();
                result.ProductGroupName = x.ProductGroupName;
                result.StemTypeCode = x.StemTypeCode;
                result.Extension = x.Extension.To();
                result.ProductPresentationOrder = x.ProductPresentationOrder;
                result.ProductDescription = x.ProductDescription;
                result.ProductCreationDate = x.ProductCreationDate;
                result.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                result.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                result.ProductClass = x.ProductClass;
            }
            
            return result;
        }

        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this FS.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            var result = default(ClassifiedProductDefinitionForwardingDeliveryInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                result.ProductName = x.ProductName;
                result.ModificationDate = x.ModificationDate.To();
                result.ProductInfo = x.ProductInfo.To();
                result.ProductVersion = x.ProductVersion.To();
                result.ProductBuyer = x.ProductBuyer.To(false);
                result.LoggingOrganisation = x.LoggingOrganisation.To();
                result.ProductDestination = x.ProductDestination.To();
                result.ProductGroupName = x.ProductGroupName;
                result.StemTypeCode = x.StemTypeCode;
                result.Extension = x.Extension.To();
                result.ProductPresentationOrder = x.ProductPresentationOrder;
                result.ProductDescription = x.ProductDescription;
                result.ProductCreationDate = x.ProductCreationDate;
                result.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                result.SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>();
                result.ProductClass = x.ProductClass;
            }
            
            return result;
        }
        
        /// <summary>
        /// Species group dispatcher, newest first: V4p0, V3p6, V3p0, V2p1. Any other runtime type,
        /// including null, returns null.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            switch(x)
            {
                case FS.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v4p0:
                    return v4p0.ToCommonSpeciesGroupDefinitionType();
                case FS.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p6:
                    return v3p6.ToCommonSpeciesGroupDefinitionType();
                case FS.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p0:
                    return v3p0.ToCommonSpeciesGroupDefinitionType();
                case FS.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType v2p1:
                    return v2p1.ToCommonSpeciesGroupDefinitionType();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 species group: copies the same nine fields as the later versions, but Info and
        /// Version use explicit target types.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this FS.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            var result = default(CommonSpeciesGroupDefinitionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new CommonSpeciesGroupDefinitionType();
                result.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                result.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                result.SpeciesGroupName = x.SpeciesGroupName;
                result.SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>();
                result.SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>();
                result.StemTypeDefinition = x.StemTypeDefinition.To();
                result.LoggingOrganisation = x.LoggingOrganisation.To();
                result.Extension = x.Extension.To();
                result.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
            }
            
            return result;
        }

        /// <summary>
        /// V3p0 and V3p6 species groups share an identical body; only the source interface differs,
        /// so a change to one should usually be mirrored in the other.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this FS.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            var result = default(CommonSpeciesGroupDefinitionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new CommonSpeciesGroupDefinitionType();
                result.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                result.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                result.SpeciesGroupName = x.SpeciesGroupName;
                result.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                result.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                result.StemTypeDefinition = x.StemTypeDefinition.To();
                result.LoggingOrganisation = x.LoggingOrganisation.To();
                result.Extension = x.Extension.To();
                result.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
            }
            
            return result;
        }

        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this FS.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            var result = default(CommonSpeciesGroupDefinitionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new CommonSpeciesGroupDefinitionType();
                result.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                result.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                result.SpeciesGroupName = x.SpeciesGroupName;
                result.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                result.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                result.StemTypeDefinition = x.StemTypeDefinition.To();
                result.LoggingOrganisation = x.LoggingOrganisation.To();
                result.Extension = x.Extension.To();
                result.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
            }
            
            return result;
        }

        /// <summary>
        /// V4p0 species group: the only difference from V3p6 is SpeciesGroupUserID, which uses
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this FS.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            var result = default(CommonSpeciesGroupDefinitionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new CommonSpeciesGroupDefinitionType();
                result.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                result.SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>();
                result.SpeciesGroupName = x.SpeciesGroupName;
                result.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                result.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                result.StemTypeDefinition = x.StemTypeDefinition.To();
                result.LoggingOrganisation = x.LoggingOrganisation.To();
                result.Extension = x.Extension.To();
                result.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
            }
            
            return result;
        }
        
        public static CommonSpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) => xs.To<
                ISpeciesGroupDefinitionSpeciesGroupInstructionType,
                SpeciesGroupDefinitionSpeciesGroupInstructionType
            >(x => x.To());
        
        /// <summary>
        /// Only the V3p0 and V2p1 shapes are recognised here, checked V3p0 first; any other runtime
        /// type, and null, returns null.
        /// </summary>
        public static ForwardingObjectInstructionType To(this IForwardingObjectInstructionType x)
        {
            switch(x)
            {
                case FS.StanForD.StanForD2010.V3p0.IForwardingObjectInstructionType v3p0:
                    return v3p0.To();
                case FS.StanForD.StanForD2010.V2p1.IForwardingObjectInstructionType v2p1:
                    return v2p1.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 object instruction: the object definition is enriched with user IDs read from the
        /// location definitions before conversion.
        /// </summary>
        public static ForwardingObjectInstructionType To(this FS.StanForD.StanForD2010.V2p1.IForwardingObjectInstructionType x)
        {
            var result = default(ForwardingObjectInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ForwardingObjectInstructionType();
                result.ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To();
                result.ObjectDefinition = FS.StanForD.StanForD2010.Transform.First<IObjectDefinitionForwardingObjectInstructionType>(x.ObjectDefinition)?.To(GetLocationUserIds(x.LocationDefinition));
                // LocationDefinition is read twice: once above to extract user IDs for the object
                // definition, and here for its own full conversion.
                result.LocationDefinition = x.LocationDefinition.To();
                result.Extension = x.Extension.To();
            }
            
            return result;
        }

        /// <summary>
        /// V3p0 object instruction: same steps as V2p1, except the object definition is converted
        /// without location IDs.
        /// </summary>
        public static ForwardingObjectInstructionType To(this FS.StanForD.StanForD2010.V3p0.IForwardingObjectInstructionType x)
        {
            var result = default(ForwardingObjectInstructionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new ForwardingObjectInstructionType();
                result.ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To();
                result.ObjectDefinition = x.ObjectDefinition.To(locationUserIDs: null);
                result.LocationDefinition = x.LocationDefinition.To();
                result.Extension = x.Extension.To();
            }
            
            return result;
        }

        /// <summary>
        /// Location dispatcher, newest first: V4p0, V3p0, V2p1; unmatched input, null included,
        /// returns null.
        /// </summary>
        public static LocationDefinitionType To(this ILocationDefinitionType x)
        {
            switch(x)
            {
                case FS.StanForD.StanForD2010.V4p0.ILocationDefinitionType v4p0:
                    return v4p0.To();
                case FS.StanForD.StanForD2010.V3p0.ILocationDefinitionType v3p0:
                    return v3p0.To();
                case FS.StanForD.StanForD2010.V2p1.ILocationDefinitionType v2p1:
                    return v2p1.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 location: RoadCondition and LocationDescription are not assigned and keep their
        /// defaults on the new object.
        /// </summary>
        public static LocationDefinitionType To(this FS.StanForD.StanForD2010.V2p1.ILocationDefinitionType x)
        {
            var result = default(LocationDefinitionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new LocationDefinitionType();
                result.LocationUserID = x.LocationUserID.To(false);
                result.LocationName = x.LocationName;
                result.LocationInfo = x.LocationInfo.To<InfoType>();
                result.LocationVersion = x.LocationVersion.To<VersionType>();
                // HarvestDate and its Specified flag are copied together so the flag stays paired
                // with the date it describes.
                result.HarvestDate = x.HarvestDate;
                result.HarvestDateSpecified = x.HarvestDateSpecified;
                result.LocationCoordinates = x.LocationCoordinates.To();
                result.ModificationDate = x.ModificationDate.To();
            }
            
            return result;
        }

        /// <summary>
        /// V3p0 location adds RoadCondition and LocationDescription to the V2p1 field set.
        /// </summary>
        public static LocationDefinitionType To(this FS.StanForD.StanForD2010.V3p0.ILocationDefinitionType x)
        {
            var result = default(LocationDefinitionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new LocationDefinitionType();
                result.LocationUserID = x.LocationUserID.To(false);
                result.LocationName = x.LocationName;
                result.LocationInfo = x.LocationInfo.To();
                result.LocationVersion = x.LocationVersion.To();
                result.HarvestDate = x.HarvestDate;
                result.HarvestDateSpecified = x.HarvestDateSpecified;
                result.LocationCoordinates = x.LocationCoordinates.To();
                result.RoadCondition = x.RoadCondition;
                result.LocationDescription = x.LocationDescription;
                result.ModificationDate = x.ModificationDate.To();
            }
            
            return result;
        }

        /// <summary>
        /// V4p0 location copies the same fields as V3p0, but LocationUserID uses
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static LocationDefinitionType To(this FS.StanForD.StanForD2010.V4p0.ILocationDefinitionType x)
        {
            var result = default(LocationDefinitionType);
            if(!FS.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                result = new LocationDefinitionType();
                result.LocationUserID = x.LocationUserID.To<UserIDType>();
                result.LocationName = x.LocationName;
                result.LocationInfo = x.LocationInfo.To();
                result.LocationVersion = x.LocationVersion.To();
                result.HarvestDate = x.HarvestDate;
                result.HarvestDateSpecified = x.HarvestDateSpecified;
                result.LocationCoordinates = x.LocationCoordinates.To();
                result.RoadCondition = x.RoadCondition;
                result.LocationDescription = x.LocationDescription;
                result.ModificationDate = x.ModificationDate.To();
            }
            
            return result;
        }
        
        public static LocationDefinitionType[] To(this ILocationDefinitionType[] xs) => xs.To<
                ILocationDefinitionType,
                LocationDefinitionType
            >(x => x.To());
        
        /// <summary>
        /// locationUserIDs is optional and used only for V2p1 input. The V4p0 and V3p0 branches
        /// ignore it, so passing IDs changes nothing for those versions.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserIDs = null)
        {
            switch(x)
            {
                case FS.StanForD.StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType v4p0:
                    return v4p0.To();
                case FS.StanForD.StanForD2010.V3p0.IObjectDefinitionForwardingObjectInstructionType v3p0:
                    return v3p0.To();
                case FS.StanForD.StanForD2010.V2p1.IObjectDefinitionForwardingObjectInstructionType v2p1:
                    return v2p1.To(locationUserIDs);
                default:
                    return null;
            }
        }
    }
}
