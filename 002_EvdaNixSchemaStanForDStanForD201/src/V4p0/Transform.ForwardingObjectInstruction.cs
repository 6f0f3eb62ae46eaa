/*
 * Converts StanForD2010 forwarding and delivery instruction data from the V2p1, V3p0, V3p1, V3p6
 * and V4p0 interfaces into V4p0 concrete types, as extension methods. Dispatch overloads take a
 * base StanForD2010 interface, test its runtime type with a switch and pass it to a
 * version-specific overload. Each version-specific overload returns null when IsDefault() holds
 * and otherwise copies fields into a new object, reading older wrapped user IDs through Value.
 * Array overloads hand each element to StanForD2010.Transform.To with a per-element lambda. For
 * V2p1 forwarding instructions, location user IDs are gathered from the location definitions and
 * passed down into the object definition.
 */
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {

  public static partial class Transform {

    /// <summary>
    /// Array form: each element goes through StanForD2010.Transform.To, with the single-item
    /// conversion of the same name as the lambda.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this StanForD2010.IProductDefinitionProductInstructionType[] xs)
      => StanForD2010.Transform.To<StanForD2010.IProductDefinitionProductInstructionType, ProductDefinitionForwardingDeliveryInstructionType>(xs, x => x.ToProductDefinitionForwardingDeliveryInstructionType());

    /// <summary>
    /// A switch type pattern never matches null. So a null argument falls through to default and
    /// yields null, as does an object implementing none of the listed interfaces.
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this StanForD2010.IClassifiedProductDefinitionProductInstructionType x) {
      switch (x) {
        // Cases are tested top to bottom. An object implementing more than one of these interfaces
        // is converted by the first one it matches, V4p0 ahead of the older versions.
        case IClassifiedProductDefinitionProductInstructionType v4: return v4.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
        case V3p1.IClassifiedProductDefinitionProductInstructionType v3p1: return v3p1.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
        case V3p0.IClassifiedProductDefinitionProductInstructionType v3p0: return v3p0.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
        case V2p1.IClassifiedProductDefinitionProductInstructionType v2p1: return v2p1.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
        default: return null;
      }
    }

    /// <summary>
    /// ProductPresentationOrder, ProductDescription and ProductClass are not set here, so they keep
    /// their defaults. Info and Version are converted with explicit InfoType and VersionType
    /// targets. SpeciesGroupUserID is unwrapped through Value, and a null wrapper gives null.
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V2p1.IClassifiedProductDefinitionProductInstructionType x)
      => x.IsDefault() ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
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
        SpeciesGroupUserID = x.SpeciesGroupUserID?.Value
      };

    /// <summary>
    /// Same mapping as V2p1 plus ProductPresentationOrder and ProductDescription, with ProductClass
    /// still unset. ProductCreationDate and its Specified flag are copied together so the optional
    /// date keeps its presence state.
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V3p0.IClassifiedProductDefinitionProductInstructionType x)
      => x.IsDefault() ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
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
        SpeciesGroupUserID = x.SpeciesGroupUserID?.Value
      };

    /// <summary>
    /// Adds ProductClass on top of the V3p0 mapping; every other property is filled exactly as in
    /// V3p0.
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V3p1.IClassifiedProductDefinitionProductInstructionType x)
      => x.IsDefault() ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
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
        SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
        ProductClass = x.ProductClass
      };

    /// <summary>
    /// V4p0 variant: SpeciesGroupUserID is assigned as it stands instead of being unwrapped through
    /// Value.
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this IClassifiedProductDefinitionProductInstructionType x)
      => x.IsDefault() ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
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
        SpeciesGroupUserID = x.SpeciesGroupUserID,
        ProductClass = x.ProductClass
      };

    /// <summary>
    /// Cases run V4p0, V3p6, V3p0, V2p1; null and unlisted types return null. There is no V3p1 case
    /// here, so a V3p1 object is converted only if it also implements one of the listed interfaces.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) {
      switch (x) {
        case ISpeciesGroupDefinitionSpeciesGroupInstructionType v4: return v4.ToCommonSpeciesGroupDefinitionType();
        case V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p6: return v3p6.ToCommonSpeciesGroupDefinitionType();
        case V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p0: return v3p0.ToCommonSpeciesGroupDefinitionType();
        case V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType v2p1: return v2p1.ToCommonSpeciesGroupDefinitionType();
        default: return null;
      }
    }

    /// <summary>
    /// The species group user ID is read through Value. Info and Version use explicit InfoType and
    /// VersionType targets, as in the other V2p1 conversions.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
      => x.IsDefault() ? null : new CommonSpeciesGroupDefinitionType {
        SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
        SpeciesGroupUserID = x.SpeciesGroupUserID.Value,
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
        SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
        StemTypeDefinition = x.StemTypeDefinition.To(),
        LoggingOrganisation = x.LoggingOrganisation.To(),
        Extension = x.Extension.To(),
        SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
      };

    /// <summary>
    /// V3p0 variant: same properties as V2p1, but Info and Version use the non-generic To
    /// overloads.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
      => x.IsDefault() ? null : new CommonSpeciesGroupDefinitionType {
        SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
        SpeciesGroupUserID = x.SpeciesGroupUserID.Value,
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
        SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
        StemTypeDefinition = x.StemTypeDefinition.To(),
        LoggingOrganisation = x.LoggingOrganisation.To(),
        Extension = x.Extension.To(),
        SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
      };

    /// <summary>
    /// Property for property the same as the V3p0 mapping; as a separate overload it is what the
    /// dispatcher's V3p6 case binds to.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
      => x.IsDefault() ? null : new CommonSpeciesGroupDefinitionType {
        SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
        SpeciesGroupUserID = x.SpeciesGroupUserID.Value,
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
        SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
        StemTypeDefinition = x.StemTypeDefinition.To(),
        LoggingOrganisation = x.LoggingOrganisation.To(),
        Extension = x.Extension.To(),
        SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
      };

    /// <summary>
    /// V4p0 variant: SpeciesGroupUserID is copied directly, without unwrapping.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
      => x.IsDefault() ? null : new CommonSpeciesGroupDefinitionType {
        SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
        SpeciesGroupUserID = x.SpeciesGroupUserID,
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
        SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
        StemTypeDefinition = x.StemTypeDefinition.To(),
        LoggingOrganisation = x.LoggingOrganisation.To(),
        Extension = x.Extension.To(),
        SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
      };

    public static CommonSpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs)
      => StanForD2010.Transform.To<StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType, SpeciesGroupDefinitionSpeciesGroupInstructionType>(xs, x => x.To());

    /// <summary>
    /// Copies the ID value together with textToMachine. A default source gives null rather than an
    /// empty object.
    /// </summary>
    public static DeliveryUserIDType To(this StanForD2010.IDeliveryUserIDType x)
      => x.IsDefault() ? null : new DeliveryUserIDType {
        textToMachine = x.textToMachine,
        Value = x.Value
      };

    public static DeliveryUserIDType[] To(this StanForD2010.IDeliveryUserIDType[] xs)
      => StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// Wraps the converted ID array and keeps modificationRestricted from the source; a default
    /// source yields null.
    /// </summary>
    public static DeliveryUserIDsType To(this StanForD2010.IDeliveryUserIDsType x)
      => x.IsDefault() ? null : new DeliveryUserIDsType {
            DeliveryUserID = x.DeliveryUserID.To(),
            modificationRestricted = x.modificationRestricted
        };

    /// <summary>
    /// There is no IsDefault check, so a new wrapper is created on every call, even for a null or
    /// empty array, and modificationRestricted is left at its default. The V2p1 object mapping uses
    /// this to turn its plain user ID array into the V4p0 wrapper.
    /// </summary>
    public static DeliveryUserIDsType ToDeliveryUserIDsType(this IUserIDType[] xs)
      => new DeliveryUserIDsType {
            DeliveryUserID = xs.ToDeliveryUserIDType()
        };

    /// <summary>
    /// Only Value is copied and textToMachine is left unset; a default source yields null.
    /// </summary>
    public static DeliveryUserIDType ToDeliveryUserIDType(this IUserIDType x)
      => x.IsDefault() ? null : new DeliveryUserIDType {
        Value = x.Value
      };

    public static DeliveryUserIDType[] ToDeliveryUserIDType(this IUserIDType[] xs)
      => StanForD2010.Transform.To(xs, x => x.ToDeliveryUserIDType());

    /// <summary>
    /// Copies DensityAdjustment with its Specified flag, along with DeliveryUserID and
    /// modificationRestricted, as they stand.
    /// </summary>
    public static DensityAdjustmentsType To(this IDensityAdjustmentsType x)
      => x.IsDefault() ? null : new DensityAdjustmentsType {
        DeliveryUserID = x.DeliveryUserID,
        DensityAdjustment = x.DensityAdjustment,
        DensityAdjustmentSpecified = x.DensityAdjustmentSpecified,
        modificationRestricted = x.modificationRestricted
      };

    public static DensityAdjustmentsType[] To(this IDensityAdjustmentsType[] xs)
      => StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// Only V3p0 and V2p1 instructions are routed. Any other implementation of the parameter type,
    /// and null, returns null.
    /// </summary>
    public static ForwardingObjectInstructionType To(this IForwardingObjectInstructionType x) {
      switch (x) {
        case V3p0.IForwardingObjectInstructionType v3p0: return v3p0.To();
        case V2p1.IForwardingObjectInstructionType v2p1: return v2p1.To();
        default: return null;
      }
    }

    /// <summary>
    /// The target holds a single object definition, so only the first V2p1 entry is converted.
    /// Enumerable.First throws on an empty or null array, and ?. only guards against a null first
    /// element. The location definitions are reduced to user ID strings and passed into the object
    /// conversion. Example: locations with IDs L1 and L2 give an object definition whose
    /// LocationUserIDs lists L1 and L2, while LocationDefinition keeps the fully converted
    /// locations.
    /// </summary>
    public static ForwardingObjectInstructionType To(this V2p1.IForwardingObjectInstructionType x)
      => x.IsDefault() ? null : new ForwardingObjectInstructionType {
        ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
        ObjectDefinition = x.ObjectDefinition.First()?.To(x.LocationDefinition.ToLocationUserIDsType()),
        LocationDefinition = x.LocationDefinition.To(),
        Extension = x.Extension.To()
      };

    /// <summary>
    /// The V3p0 object definition is converted as a whole, with no location user IDs supplied.
    /// </summary>
    public static ForwardingObjectInstructionType To(this V3p0.IForwardingObjectInstructionType x)
      => x.IsDefault() ? null : new ForwardingObjectInstructionType {
        ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
        ObjectDefinition = x.ObjectDefinition.To(),
        LocationDefinition = x.LocationDefinition.To(),
        Extension = x.Extension.To()
      };

    /// <summary>
    /// Converts the ID list and keeps modificationRestricted; a default source yields null.
    /// </summary>
    public static LocationUserIDsType To(this ILocationUserIDsType x)
      => x.IsDefault() ? null : new LocationUserIDsType {
        LocationUserID = x.LocationUserID.To(),
        modificationRestricted = x.modificationRestricted
      };

    /// <summary>
    /// Cases are tried in the order V4p0, V3p0, V2p1; null and any other type yield null.
    /// </summary>
    public static LocationDefinitionType To(this StanForD2010.ILocationDefinitionType x) {
      switch (x) {
        case ILocationDefinitionType v4: return v4.To();
        case V3p0.ILocationDefinitionType v3p0: return v3p0.To();
        case V2p1.ILocationDefinitionType v2p1: return v2p1.To();
        default: return null;
      }
    }

    /// <summary>
    /// V2p1 location: the user ID is unwrapped through Value, and Info and Version use explicit
    /// generic targets. RoadCondition and LocationDescription are not set. HarvestDate is copied
    /// with its Specified flag so the optional date keeps its presence state.
    /// </summary>
    public static LocationDefinitionType To(this V2p1.ILocationDefinitionType x)
      => x.IsDefault() ? null : new LocationDefinitionType {
        LocationUserID = x.LocationUserID?.Value,
        LocationName = x.LocationName,
        LocationInfo = x.LocationInfo.To<InfoType>(),
        LocationVersion = x.LocationVersion.To<VersionType>(),
        HarvestDate = x.HarvestDate,
        HarvestDateSpecified = x.HarvestDateSpecified,
        LocationCoordinates = x.LocationCoordinates.To<CoordinatesType>(),
        ModificationDate = x.ModificationDate.To()
      };

    /// <summary>
    /// As V2p1, but Info and Version use the non-generic conversions, and RoadCondition and
    /// LocationDescription are added.
    /// </summary>
    public static LocationDefinitionType To(this V3p0.ILocationDefinitionType x)
      => x.IsDefault() ? null : new LocationDefinitionType {
        LocationUserID = x.LocationUserID?.Value,
        LocationName = x.LocationName,
        LocationInfo = x.LocationInfo.To(),
        LocationVersion = x.LocationVersion.To(),
        HarvestDate = x.HarvestDate,
        HarvestDateSpecified = x.HarvestDateSpecified,
        LocationCoordinates = x.LocationCoordinates.To<CoordinatesType>(),
        RoadCondition = x.RoadCondition,
        LocationDescription = x.LocationDescription,
        ModificationDate = x.ModificationDate.To()
      };

    /// <summary>
    /// V4p0 location: LocationUserID is copied directly, without unwrapping.
    /// </summary>
    public static LocationDefinitionType To(this ILocationDefinitionType x)
      => x.IsDefault() ? null : new LocationDefinitionType {
        LocationUserID = x.LocationUserID,
        LocationName = x.LocationName,
        LocationInfo = x.LocationInfo.To(),
        LocationVersion = x.LocationVersion.To(),
        HarvestDate = x.HarvestDate,
        HarvestDateSpecified = x.HarvestDateSpecified,
        LocationCoordinates = x.LocationCoordinates.To<CoordinatesType>(),
        RoadCondition = x.RoadCondition,
        LocationDescription = x.LocationDescription,
        ModificationDate = x.ModificationDate.To()
      };

    /// <summary>
    /// Extracts only the location user ID string for any supported version, unwrapping Value for
    /// V3p0 and V2p1. It returns null for null input, unlisted types or a missing wrapper.
    /// </summary>
    public static string ToLocationUserIDString(this StanForD2010.ILocationDefinitionType x) {
      switch (x) {
        case ILocationDefinitionType v4: return v4?.LocationUserID;
        case V3p0.ILocationDefinitionType v3p0: return v3p0.LocationUserID?.Value;
        case V2p1.ILocationDefinitionType v2p1: return v2p1.LocationUserID?.Value;
        default: return null;
      }
    }

    public static LocationDefinitionType[] To(this StanForD2010.ILocationDefinitionType[] xs)
      => StanForD2010.Transform.To<StanForD2010.ILocationDefinitionType, LocationDefinitionType>(xs, x => x.To());

    /// <summary>
    /// Projects each ID to its Value string, so a null element yields a null entry. As with
    /// ToDeliveryUserIDsType, a wrapper is always returned and modificationRestricted stays at its
    /// default.
    /// </summary>
    public static LocationUserIDsType ToLocationUserIDsType(this IUserIDType[] xs) {
      var locationUserIDs = StanForD2010.Transform.To(xs, x => x?.Value);
      return new LocationUserIDsType {
        LocationUserID = locationUserIDs
      };
    }

    /// <summary>
    /// Produces one entry per location definition via ToLocationUserIDString, so a location of an
    /// unlisted type contributes a null entry. The V2p1 forwarding conversion uses this to pass
    /// location IDs into its object definition.
    /// </summary>
    public static LocationUserIDsType ToLocationUserIDsType(this StanForD2010.ILocationDefinitionType[] xs) {
      var locationUserIDs = StanForD2010.Transform.To(xs, x => x.ToLocationUserIDString());
      return new LocationUserIDsType {
        LocationUserID = locationUserIDs
      };
    }

    /// <summary>
    /// Copies the GeoJSON text and the coordinate reference system unchanged; a default source
    /// yields null.
    /// </summary>
    public static MultiPolygonType To(this StanForD2010.IMultiPolygonType x)
      => x.IsDefault() ? null : new MultiPolygonType {
        MultiPolygonGeoJSON = x.MultiPolygonGeoJSON,
        GISCoordinateReferenceSystem = x.GISCoordinateReferenceSystem
      };

    /// <summary>
    /// locationUserIDs is optional and is forwarded only in the V2p1 case; the V4p0 and V3p0
    /// branches ignore it. A caller that omits it gets a V2p1 result whose LocationUserIDs is null.
    /// </summary>
    public static ObjectDefinitionForwardingObjectInstructionType To(this StanForD2010.IObjectDefinitionForwardingObjectInstructionType x, LocationUserIDsType locationUserIDs = null) {
      switch (x) {
        case IObjectDefinitionForwardingObjectInstructionType v4: return v4.To();
        case V3p0.IObjectDefinitionForwardingObjectInstructionType v3p0: return v3p0.To();
        case V2p1.IObjectDefinitionForwardingObjectInstructionType v2p1: return v2p1.To(locationUserIDs);
        default: return null;
      }
    }

    /// <summary>
    /// Maps the V2p1 object fields, unwrapping ObjectUserID and RealEstateIDObject through Value.
    /// Delivery user IDs arrive as a plain array and are wrapped via ToDeliveryUserIDsType, so
    /// DeliveryUserIDs is non-null whenever the object itself is converted. LocationUserIDs is
    /// taken from the parameter unchanged.
    /// </summary>
    public static ObjectDefinitionForwardingObjectInstructionType To(this V2p1.IObjectDefinitionForwardingObjectInstructionType x, LocationUserIDsType locationUserIDs)
      => x.IsDefault() ? null : new ObjectDefinitionForwardingObjectInstructionType {
        ObjectUserID = x.ObjectUserID?.Value,
        ObjectName = x.ObjectName,
        ObjectModificationDate = x.ObjectModificationDate.To(),
        ForestCertification = x.ForestCertification.To(),
        LoggingForm = x.LoggingForm.To(),
        ObjectArea = x.ObjectArea,
        ObjectAreaSpecified = x.ObjectAreaSpecified,
        LoggingOrganisation = x.LoggingOrganisation.To(),
        ForestOwner = x.ForestOwner.To(false),
        ContractNumber = x.ContractNumber.To(),
        RealEstateIDObject = x.RealEstateIDObject?.Value,
        AuditingOrganisation = x.AuditingOrganisation.To(false),
        Extension = x.Extension.To(),
        TextToMachine = x.TextToMachine,
        SubObject = x.SubObject.To(),
        DeliveryUserIDs = x.DeliveryUserID.ToDeliveryUserIDsType(),
        LocationUserIDs = locationUserIDs
      };

  }

}
