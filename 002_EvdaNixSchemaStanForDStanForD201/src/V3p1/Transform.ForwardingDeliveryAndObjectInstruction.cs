/*
 * Converts StanForD2010 product, species group, forwarding object, location and delivery ID data
 * from the V2p1, V3p0, V3p6, V4p0 and unqualified interface versions into the concrete V3p1
 * classes. Each family has a dispatcher overload that pattern-matches the runtime interface and
 * calls a version-specific overload. Array overloads apply the single-item conversion through the
 * shared generic To helper. Version-specific overloads return default when IsDefault() is true;
 * otherwise they build a new target by copying scalar fields and converting nested members with
 * further To calls. On the V2p1 forwarding object path, location user IDs are passed down from the
 * enclosing instruction into the object definition, whose conversion takes them as a parameter;
 * System.Linq supplies the First() used there.
 */
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a V4p0 forwarding-delivery product instruction to the V3p1 class. Item goes through
        /// its own To conversion, and ProductUserID is converted with the explicit target type
        /// UserIDType. When IsDefault() is true, the method returns default without reading Item or
        /// ProductUserID.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            return (x.IsDefault()) ? default : new ProductDefinitionForwardingDeliveryInstructionType {
                Item = x.Item.To(),
                ProductUserID = x.ProductUserID.To<UserIDType>(),
            };
        }

        /// <summary>
        /// Array form: each element passed to the lambda goes through the single-item To. The
        /// generic array helper decides what happens with a null array or null elements.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] To(this IProductDefinitionForwardingDeliveryInstructionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Converts each user ID with To(false), passing the same false argument to the single-item
        /// overload for every element.
        /// </summary>
        public static UserIDType[] To(this IUserIDType[] xs)
        {
            return xs.To(x => x.To(false));
        }

        /// <summary>
        /// Dispatches on the runtime version of the product instruction. Cases are tried top to
        /// bottom, so an object that implements the V4p0 interface is handled as V4p0 even if it
        /// also implements V2p1. Any instance that matches neither returns default, and so does
        /// null, because type patterns never match null.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType i: return i.ToProductDefinitionForwardingDeliveryInstructionType();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType i: return i.ToProductDefinitionForwardingDeliveryInstructionType();
                default: return default;
            }
        }
        /// <summary>
        /// For a V2p1 product instruction, ProductUserID uses the To(false) overload, while the
        /// V4p0 path asks for UserIDType explicitly. Item goes through the classified-product
        /// conversion below, which chooses the field set by Item's own version.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType x)
        {
            return (x.IsDefault()) ? default : new ProductDefinitionForwardingDeliveryInstructionType {
                ProductUserID = x.ProductUserID.To(false),
                Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
            };
        }
        /// <summary>
        /// V4p0 counterpart of the overload above; the only difference is that ProductUserID is
        /// converted with To&lt;UserIDType&gt;().
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType x)
        {
            return (x.IsDefault()) ? default : new ProductDefinitionForwardingDeliveryInstructionType {
                ProductUserID = x.ProductUserID.To<UserIDType>(),
                Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
            };
        }

        /// <summary>
        /// Array form over the product-instruction dispatcher. Each element is routed by its own
        /// runtime version, so V2p1 and V4p0 elements can share one array, and unmatched elements
        /// become default.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType[] xs)
        {
            return xs.To(x => x.ToProductDefinitionForwardingDeliveryInstructionType());
        }

        /// <summary>
        /// Dispatches a classified product instruction by version: V4p0 first, then the interface
        /// name resolved from this namespace without qualification, then V3p0, then V2p1. The first
        /// matching case wins, so for an object that implements several of these interfaces, this
        /// order decides which field set is copied. Null and unmatched types return default.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType i: return i.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case IClassifiedProductDefinitionProductInstructionType i: return i.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType i: return i.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType i: return i.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                default: return default;
            }
        }
        /// <summary>
        /// V2p1 classified product: copies only the fields V2p1 has. ProductPresentationOrder,
        /// ProductDescription and ProductClass are not set and keep the target class's initial
        /// values. ProductInfo and ProductVersion use the explicitly typed To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt; conversions. ProductCreationDate and ProductCreationDateSpecified
        /// are copied together, so the flag keeps describing whether the date is set.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            return (x.IsDefault()) ? default :  new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            };
        }
        /// <summary>
        /// V3p0 classified product: the V2p1 field set plus ProductPresentationOrder and
        /// ProductDescription, with ProductClass still left unset. ProductInfo and ProductVersion
        /// go through the untyped To overloads instead of the explicitly typed ones.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            return (x.IsDefault()) ? default :  new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            };
        }
        /// <summary>
        /// Classified product for the unqualified interface: adds ProductClass, copied as is, to
        /// the V3p0 field set. SpeciesGroupUserID still uses To(false).
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this IClassifiedProductDefinitionProductInstructionType x)
        {
            return (x.IsDefault()) ? default : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                ProductClass = x.ProductClass,
            };
        }
        /// <summary>
        /// V4p0 classified product: same field set as the overload above, except that
        /// SpeciesGroupUserID converts with To&lt;UserIDType&gt;() instead of To(false).
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            return (x.IsDefault()) ? default : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                ProductClass = x.ProductClass,
            };
        }

        /// <summary>
        /// Species group dispatcher: V4p0, V3p6, V3p0 and V2p1 in that order, and the first match
        /// wins. Null or any other implementation returns default.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType i: return i.ToCommonSpeciesGroupDefinitionType();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType i: return i.ToCommonSpeciesGroupDefinitionType();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType i: return i.ToCommonSpeciesGroupDefinitionType();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType i: return i.ToCommonSpeciesGroupDefinitionType();
                default: return default;
            }
        }
        /// <summary>
        /// V2p1 species group: fills all nine target fields. SpeciesGroupInfo and
        /// SpeciesGroupVersion use the explicitly typed To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt; forms, and the user ID uses To(false).
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return (x.IsDefault()) ? default : new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }
        /// <summary>
        /// V3p0 species group: the same nine fields as V2p1, but SpeciesGroupInfo and
        /// SpeciesGroupVersion go through the untyped To overloads.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return (x.IsDefault()) ? default : new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }
        /// <summary>
        /// Field for field the same as the V3p0 overload. It is a separate overload because
        /// overload resolution needs a method whose parameter is the V3p6 interface, which the
        /// dispatcher's V3p6 case calls.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return (x.IsDefault()) ? default : new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }
        /// <summary>
        /// V4p0 species group: as V3p6, except that the user ID converts with
        /// To&lt;UserIDType&gt;() instead of To(false).
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return (x.IsDefault()) ? default :  new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }

        /// <summary>
        /// Array form: the explicit type arguments fix the helper's input element type as
        /// ISpeciesGroupDefinitionSpeciesGroupInstructionType and its output element type as
        /// SpeciesGroupDefinitionSpeciesGroupInstructionType. Each element is converted with To(),
        /// not with the ToCommonSpeciesGroupDefinitionType dispatcher above.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs)
        {
            return xs.To<ISpeciesGroupDefinitionSpeciesGroupInstructionType, SpeciesGroupDefinitionSpeciesGroupInstructionType>(x => x.To());
        }

        /// <summary>
        /// Forwarding object instruction dispatcher: only the V3p0 and V2p1 interfaces are matched,
        /// with V3p0 tried first. Anything matching neither, including null, returns default.
        /// </summary>
        public static ForwardingObjectInstructionType To(this StanForD2010.IForwardingObjectInstructionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardingObjectInstructionType i: return i.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IForwardingObjectInstructionType i: return i.To();
                default: return default;
            }
        }
        /// <summary>
        /// V2p1 keeps object definitions as a sequence, while the target's ObjectDefinition holds
        /// one, so only the first is converted. Enumerable.First throws InvalidOperationException
        /// on an empty sequence; the ?. guards only a null first element. In that case
        /// GetLocationUserIds is never evaluated, because the null-conditional skips the whole
        /// call, arguments included. Otherwise its result, built from this instruction's
        /// LocationDefinition, is handed to the object-definition To and stored there as
        /// LocationUserID.
        /// </summary>
        public static ForwardingObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IForwardingObjectInstructionType x)
        {
            return (x.IsDefault()) ? default :  new ForwardingObjectInstructionType {
                ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.First()?.To(GetLocationUserIds(x.LocationDefinition)),
                LocationDefinition = x.LocationDefinition.To(),
                Extension = x.Extension.To(),
            };
        }
        /// <summary>
        /// V3p0 forwarding object: ObjectDefinition maps one to one. Nothing is passed down from
        /// LocationDefinition, because the V3p0 and V4p0 object conversions read location user IDs
        /// from the object definition itself.
        /// </summary>
        public static ForwardingObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IForwardingObjectInstructionType x)
        {
            return (x.IsDefault()) ? default :  new ForwardingObjectInstructionType {
                ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                LocationDefinition = x.LocationDefinition.To(),
                Extension = x.Extension.To(),
            };
        }

        /// <summary>
        /// Location dispatcher: V4p0, V3p0 and V2p1, and the first match wins. An unmatched type or
        /// null gives default.
        /// </summary>
        public static LocationDefinitionType To(this ILocationDefinitionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILocationDefinitionType i: return i.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.ILocationDefinitionType i: return i.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILocationDefinitionType i: return i.To();
                default: return default;
            }
        }
        /// <summary>
        /// V2p1 location: RoadCondition and LocationDescription are not set and stay at the
        /// target's initial values. HarvestDate is copied together with HarvestDateSpecified so the
        /// two stay consistent. Info and Version use the explicitly typed To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt; forms.
        /// </summary>
        public static LocationDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILocationDefinitionType x)
        {
            return (x.IsDefault()) ? default : new LocationDefinitionType {
                LocationUserID = x.LocationUserID.To(false),
                LocationName = x.LocationName,
                LocationInfo = x.LocationInfo.To<InfoType>(),
                LocationVersion = x.LocationVersion.To<VersionType>(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = x.LocationCoordinates.To(),
                ModificationDate = x.ModificationDate.To(),
            };
        }
        /// <summary>
        /// V3p0 location: the full field set, including RoadCondition and LocationDescription.
        /// LocationInfo and LocationVersion go through the untyped To overloads.
        /// </summary>
        public static LocationDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ILocationDefinitionType x)
        {
            return (x.IsDefault()) ? default : new LocationDefinitionType
            {
                LocationUserID = x.LocationUserID.To(false),
                LocationName = x.LocationName,
                LocationInfo = x.LocationInfo.To(),
                LocationVersion = x.LocationVersion.To(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = x.LocationCoordinates.To(),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
                ModificationDate = x.ModificationDate.To(),
            };
        }
        /// <summary>
        /// V4p0 location: same as V3p0, except that LocationUserID converts with
        /// To&lt;UserIDType&gt;() instead of To(false).
        /// </summary>
        public static LocationDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILocationDefinitionType x)
        {
            return (x.IsDefault()) ? default :  new LocationDefinitionType
            {
                LocationUserID = x.LocationUserID.To<UserIDType>(),
                LocationName = x.LocationName,
                LocationInfo = x.LocationInfo.To(),
                LocationVersion = x.LocationVersion.To(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = x.LocationCoordinates.To(),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
                ModificationDate = x.ModificationDate.To(),
            };
        }

        /// <summary>
        /// Array form over the location dispatcher, so each element is routed by its own runtime
        /// version.
        /// </summary>
        public static LocationDefinitionType[] To(this ILocationDefinitionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Object definition dispatcher. locationUserIDs defaults to null and is forwarded only on
        /// the V2p1 branch; V4p0 and V3p0 objects take location IDs from their own data and ignore
        /// it. A V2p1 object converted through here without the argument ends up with a null
        /// LocationUserID.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserIDs = null)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType i: return i.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionForwardingObjectInstructionType i: return i.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionForwardingObjectInstructionType i: return i.To(locationUserIDs);
                default: return default;
            }
        }
        /// <summary>
        /// V2p1 object definition: every field except LocationUserID comes from x. LocationUserID
        /// is the caller's array assigned by reference, so the result and the caller share the same
        /// array instance. Unlike the dispatcher, this overload gives the parameter no default.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserID)
        {
            return (x.IsDefault()) ? default :  new ObjectDefinitionForwardingObjectInstructionType {
                ObjectUserID = x.ObjectUserID.To(false),
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject.To(),
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                DeliveryUserID = x.DeliveryUserID.To(),
                LocationUserID = locationUserID,
            };
        }
        /// <summary>
        /// V3p0 object definition: the same mapping as V2p1, except that LocationUserID is
        /// converted from the object's own LocationUserID rather than taken from a parameter.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionForwardingObjectInstructionType x)
        {
            return (x.IsDefault()) ? default :  new ObjectDefinitionForwardingObjectInstructionType {
                ObjectUserID = x.ObjectUserID.To(false),
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject.To(),
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                DeliveryUserID = x.DeliveryUserID.To(),
                LocationUserID = x.LocationUserID.To(),
            };
        }
        /// <summary>
        /// V4p0 object definition: ObjectUserID and RealEstateIDObject use the explicitly typed
        /// To&lt;UserIDType&gt; and To&lt;RealEstateIDObjectType&gt; conversions. The plural source
        /// members DeliveryUserIDs and LocationUserIDs fill the singular-named target members
        /// DeliveryUserID and LocationUserID.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType x)
        {
            return (x.IsDefault()) ? default :  new ObjectDefinitionForwardingObjectInstructionType {
                ObjectUserID = x.ObjectUserID.To<UserIDType>(),
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                DeliveryUserID = x.DeliveryUserIDs.To(),
                LocationUserID = x.LocationUserIDs.To(),
            };
        }

        /// <summary>
        /// Builds a UserIDType from a delivery user ID by copying only Value. When IsDefault() is
        /// true, it returns default and Value is not read.
        /// </summary>
        public static UserIDType To(this IDeliveryUserIDType x)
        {
            return (x.IsDefault()) ? default : new UserIDType {
                Value = x.Value,
            };
        }
    }
}
