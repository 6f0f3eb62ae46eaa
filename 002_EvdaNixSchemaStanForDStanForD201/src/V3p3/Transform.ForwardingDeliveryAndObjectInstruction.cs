/*
 * Converts StanForD 2010 forwarding delivery, product, species group, location and forwarding
 * object data from the V2p1, V3p0, V3p1, V3p6 and V4p0 interfaces into V3p3 types, as extension
 * methods on this partial Transform class. Each overload that takes a version-neutral interface is
 * a dispatcher: its switch tests the runtime type from the newest version to the oldest and calls
 * the matching version-specific overload. Each version-specific overload returns null when
 * IsDefault holds, and otherwise builds the V3p3 object field by field, passing nested values on
 * to further To overloads. Array overloads apply the element conversion through a shared generic
 * To helper. V2p1 forwarding objects also receive location user IDs taken from their sibling
 * location definitions.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3;

public static partial class Transform
{
    /// <summary>
    /// Only V4p0 delivery definitions are handled here. Density is built by ToDensity from both the
    /// V4p0 Density and ForwardingVolumeCategory values, so a change to either source field changes
    /// the single V3p3 Density. User IDs go through the generic To&lt;UserIDType&gt;() form, as in
    /// every V4p0 overload in this class, while older versions use To(false).
    /// </summary>
    public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType x) =>
        IsDefault(x) ? null :
        new DeliveryDefinitionForwardingDeliveryInstructionType()
        {
            DeliveryUserID = x.DeliveryUserID.To<UserIDType>(),
            DeliveryName = x.DeliveryName,
            ModificationDate = x.ModificationDate.To(),
            DeliveryInfo = x.DeliveryInfo.To(),
            DeliveryVersion = x.DeliveryVersion.To(),
            DeliveryDestination = x.DeliveryDestination.To(),
            Density = ToDensity(x.Density, x.ForwardingVolumeCategory),
            DeliveryPresentationOrder = x.DeliveryPresentationOrder,
            Extension = x.Extension.To(),
            DeliveryDescription = x.DeliveryDescription,
            ProductUserID = x.ProductUserID.To<UserIDType>(),
        };

    /// <summary>
    /// Each element goes through its single-element To, so any element for which that returns null
    /// maps to null.
    /// </summary>
    public static DeliveryDefinitionForwardingDeliveryInstructionType[] To(this IDeliveryDefinitionForwardingDeliveryInstructionType[] xs) =>
        xs.To<IDeliveryDefinitionForwardingDeliveryInstructionType, DeliveryDefinitionForwardingDeliveryInstructionType>(x => x.To());

    /// <summary>
    /// Builds the whole delivery instruction by delegating each of its five parts to that part's
    /// own To overload, so those overloads decide version dispatch and null handling for every
    /// part.
    /// </summary>
    public static ForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x) =>
        IsDefault(x) ? null :
        new ForwardingDeliveryInstructionType()
        {
            ForwardingDeliveryInstructionHeader = x.ForwardingDeliveryInstructionHeader.To(),
            ProductDefinition = x.ProductDefinition.To(),
            SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
            DeliveryDefinition = x.DeliveryDefinition.To(),
            Extension = x.Extension.To(),
        };

    /// <summary>
    /// A null input matches no type pattern and falls to the discard arm, so it returns null
    /// without throwing. The order of the arms matters: an object that implements both interfaces
    /// takes the V4p0 path.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType To(this IProductDefinitionForwardingDeliveryInstructionType x) =>
        x switch
        {
            V4p0.IProductDefinitionForwardingDeliveryInstructionType y => y.To(),
            V2p1.IProductDefinitionForwardingDeliveryInstructionType y => y.To(),
            _ => null
        };

    /// <summary>
    /// The V2p1 path converts ProductUserID with To(false). The V4p0 path below uses
    /// To&lt;UserIDType&gt;() instead.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IProductDefinitionForwardingDeliveryInstructionType x) =>
        IsDefault(x) ? null :
        new ProductDefinitionForwardingDeliveryInstructionType()
        {
            Item = x.Item.To(),
            ProductUserID = x.ProductUserID.To(false),
        };

    /// <summary>
    /// Differs from the V2p1 overload only in how ProductUserID is converted.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IProductDefinitionForwardingDeliveryInstructionType x) =>
        IsDefault(x) ? null :
        new ProductDefinitionForwardingDeliveryInstructionType()
        {
            Item = x.Item.To(),
            ProductUserID = x.ProductUserID.To<UserIDType>(),
        };

    /// <summary>
    /// Each element is routed through the dispatcher at the top of this group, so elements can come
    /// from different versions within one array.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType[] To(this IProductDefinitionForwardingDeliveryInstructionType[] xs) =>
        xs.To<IProductDefinitionForwardingDeliveryInstructionType, ProductDefinitionForwardingDeliveryInstructionType>(x => x.To());

    /// <summary>
    /// Unlike the single-value V4p0 conversions, every element here goes through To(false),
    /// whatever its version.
    /// </summary>
    public static UserIDType[] To(this IUserIDType[] xs) =>
        xs.To<IUserIDType, UserIDType>(x => x.To(false));

    /// <summary>
    /// Turns a product-instruction product definition into a forwarding-delivery one. Dispatch runs
    /// V4p0 first, then V2p1, and any other input, null included, returns null.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType x) =>
        x switch
        {
            V4p0.IProductDefinitionProductInstructionType y => y.ToProductDefinitionForwardingDeliveryInstructionType(),
            V2p1.IProductDefinitionProductInstructionType y => y.ToProductDefinitionForwardingDeliveryInstructionType(),
            _ => null
        };

    /// <summary>
    /// The nested Item goes through ToClassifiedProductDefinitionForwardingDeliveryInstructionType,
    /// which picks its own version overload from the Item's runtime type.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V2p1.IProductDefinitionProductInstructionType x) =>
        IsDefault(x) ? null :
        new ProductDefinitionForwardingDeliveryInstructionType()
        {
            ProductUserID = x.ProductUserID.To(false),
            Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
        };

    /// <summary>
    /// Same shape as the V2p1 overload. Only the ProductUserID conversion differs.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V4p0.IProductDefinitionProductInstructionType x) =>
        IsDefault(x) ? null :
        new ProductDefinitionForwardingDeliveryInstructionType()
        {
            ProductUserID = x.ProductUserID.To<UserIDType>(),
            Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
        };

    /// <summary>
    /// Element-wise form of the product-instruction conversion above. It goes through the same
    /// dispatcher, so mixed versions are allowed.
    /// </summary>
    public static ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType[] xs) =>
        xs.To<IProductDefinitionProductInstructionType, ProductDefinitionForwardingDeliveryInstructionType>(x => x.ToProductDefinitionForwardingDeliveryInstructionType());

    /// <summary>
    /// There are four version arms, tested from V4p0 down to V2p1, and the first match wins. Null
    /// or unlisted types return null.
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this IClassifiedProductDefinitionProductInstructionType x) =>
        x switch
        {
            V4p0.IClassifiedProductDefinitionProductInstructionType y => y.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
            V3p1.IClassifiedProductDefinitionProductInstructionType y => y.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
            V3p0.IClassifiedProductDefinitionProductInstructionType y => y.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
            V2p1.IClassifiedProductDefinitionProductInstructionType y => y.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
            _ => null
        };

    /// <summary>
    /// The V2p1 source has no presentation order, description or product class, so those target
    /// fields stay at their defaults. Info and version use the explicitly typed
    /// To&lt;InfoType&gt;() and To&lt;VersionType&gt;() forms. ProductCreationDateSpecified is
    /// copied together with ProductCreationDate so the pair stays consistent.
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V2p1.IClassifiedProductDefinitionProductInstructionType x) =>
        IsDefault(x) ? null :
        new ClassifiedProductDefinitionForwardingDeliveryInstructionType()
        {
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

    /// <summary>
    /// Adds ProductPresentationOrder and ProductDescription to what V2p1 supplies. ProductClass is
    /// still left unset. Info and version use the parameterless To().
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V3p0.IClassifiedProductDefinitionProductInstructionType x) =>
        IsDefault(x) ? null :
        new ClassifiedProductDefinitionForwardingDeliveryInstructionType()
        {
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

    /// <summary>
    /// Same fields as V3p0 plus ProductClass, which V3p1 is the earliest version here to supply.
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V3p1.IClassifiedProductDefinitionProductInstructionType x) =>
        IsDefault(x) ? null :
        new ClassifiedProductDefinitionForwardingDeliveryInstructionType()
        {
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

    /// <summary>
    /// Copies the same fields as V3p1. Only SpeciesGroupUserID differs, converted with
    /// To&lt;UserIDType&gt;() instead of To(false).
    /// </summary>
    public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V4p0.IClassifiedProductDefinitionProductInstructionType x) =>
        IsDefault(x) ? null :
        new ClassifiedProductDefinitionForwardingDeliveryInstructionType()
        {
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

    /// <summary>
    /// Maps species group instruction definitions to the shared CommonSpeciesGroupDefinitionType.
    /// Arms are tested from V4p0 down to V2p1, and null or unlisted types return null.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
        x switch
        {
            V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType y => y.ToCommonSpeciesGroupDefinitionType(),
            V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType y => y.ToCommonSpeciesGroupDefinitionType(),
            V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType y => y.ToCommonSpeciesGroupDefinitionType(),
            V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType y => y.ToCommonSpeciesGroupDefinitionType(),
            _ => null
        };

    /// <summary>
    /// V2p1 info and version need the typed To&lt;InfoType&gt;() and To&lt;VersionType&gt;() forms.
    /// The other fields are copied or converted the same way as in the later versions.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
        IsDefault(x) ? null :
        new CommonSpeciesGroupDefinitionType()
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

    /// <summary>
    /// The body matches the V3p6 overload. It is kept separate because each version has its own
    /// interface type.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
        IsDefault(x) ? null :
        new CommonSpeciesGroupDefinitionType()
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

    /// <summary>
    /// Identical mapping to V3p0, including To(false) for the user ID.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
        IsDefault(x) ? null :
        new CommonSpeciesGroupDefinitionType()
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

    /// <summary>
    /// The only difference from V3p6 is the To&lt;UserIDType&gt;() conversion of
    /// SpeciesGroupUserID.
    /// </summary>
    public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
        IsDefault(x) ? null :
        new CommonSpeciesGroupDefinitionType()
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

    /// <summary>
    /// The element function is x.To(), which yields
    /// SpeciesGroupDefinitionSpeciesGroupInstructionType, and not the single-element
    /// ToCommonSpeciesGroupDefinitionType overloads above. The resulting array is returned as
    /// CommonSpeciesGroupDefinitionType[].
    /// </summary>
    public static CommonSpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) =>
        xs.To<ISpeciesGroupDefinitionSpeciesGroupInstructionType, SpeciesGroupDefinitionSpeciesGroupInstructionType>(x => x.To());

    /// <summary>
    /// There is no V4p0 arm, so V4p0 forwarding object instructions, like null, return null here.
    /// </summary>
    public static ForwardingObjectInstructionType To(this IForwardingObjectInstructionType x) =>
        x switch
        {
            V3p0.IForwardingObjectInstructionType y => y.To(),
            V2p1.IForwardingObjectInstructionType y => y.To(),
            _ => null
        };

    /// <summary>
    /// Only the element returned by First is converted. If First yields null, the ?. leaves
    /// ObjectDefinition null. The location user IDs from the sibling LocationDefinition are passed
    /// in, because the V2p1 object conversion is the one path at the bottom of this file that uses
    /// them.
    /// </summary>
    public static ForwardingObjectInstructionType To(this V2p1.IForwardingObjectInstructionType x) =>
        IsDefault(x) ? null :
        new ForwardingObjectInstructionType
        {
            ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
            ObjectDefinition = x.ObjectDefinition.First<IObjectDefinitionForwardingObjectInstructionType>()?.To(x.LocationDefinition.GetLocationUserIds()),
            LocationDefinition = x.LocationDefinition.To(),
            Extension = x.Extension.To(),

        };

    /// <summary>
    /// Passes null explicitly because the V3p0 object definition branch ignores locationUserIDs.
    /// </summary>
    public static ForwardingObjectInstructionType To(this V3p0.IForwardingObjectInstructionType x) =>
        IsDefault(x) ? null :
        new ForwardingObjectInstructionType
        {
            ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
            ObjectDefinition = x.ObjectDefinition.To(locationUserIDs: null),
            LocationDefinition = x.LocationDefinition.To(),
            Extension = x.Extension.To(),

        };

    /// <summary>
    /// Arms run V4p0, then V3p0, then V2p1, and null or other types return null.
    /// </summary>
    public static LocationDefinitionType To(this ILocationDefinitionType x) =>
        x switch
        {
            V4p0.ILocationDefinitionType y => y.To(),
            V3p0.ILocationDefinitionType y => y.To(),
            V2p1.ILocationDefinitionType y => y.To(),
            _ => null
        };

    /// <summary>
    /// V2p1 locations have no road condition or description, so those fields stay unset.
    /// HarvestDateSpecified travels with HarvestDate so the pair stays consistent.
    /// </summary>
    public static LocationDefinitionType To(this V2p1.ILocationDefinitionType x) =>
        IsDefault(x) ? null :
        new LocationDefinitionType
        {
            LocationUserID = x.LocationUserID.To(false),
            LocationName = x.LocationName,
            LocationInfo = x.LocationInfo.To<InfoType>(),
            LocationVersion = x.LocationVersion.To<VersionType>(),
            HarvestDate = x.HarvestDate,
            HarvestDateSpecified = x.HarvestDateSpecified,

            LocationCoordinates = x.LocationCoordinates.To(),
            ModificationDate = x.ModificationDate.To(),
        };

    /// <summary>
    /// Adds RoadCondition and LocationDescription to what V2p1 supplies. Info and version use the
    /// parameterless To().
    /// </summary>
    public static LocationDefinitionType To(this V3p0.ILocationDefinitionType x) =>
        IsDefault(x) ? null :
        new LocationDefinitionType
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

    /// <summary>
    /// Same as V3p0 apart from the To&lt;UserIDType&gt;() conversion of LocationUserID.
    /// </summary>
    public static LocationDefinitionType To(this V4p0.ILocationDefinitionType x) =>
        IsDefault(x) ? null :
        new LocationDefinitionType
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

    /// <summary>
    /// Each element goes through the location dispatcher, so null or unrecognised elements become
    /// null.
    /// </summary>
    public static LocationDefinitionType[] To(this ILocationDefinitionType[] xs) =>
        xs.To<ILocationDefinitionType, LocationDefinitionType>(x => x.To());

    /// <summary>
    /// locationUserIDs reaches only the V2p1 arm. The V4p0 and V3p0 arms never see it, so passing
    /// IDs for those versions has no effect. It defaults to null when the caller passes nothing.
    /// </summary>
    public static ObjectDefinitionForwardingObjectInstructionType To(this IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserIDs = null) =>
        x switch
        {
            V4p0.IObjectDefinitionForwardingObjectInstructionType y => y.To(),
            V3p0.IObjectDefinitionForwardingObjectInstructionType y => y.To(),
            V2p1.IObjectDefinitionForwardingObjectInstructionType y => y.To(locationUserIDs),

            _ => null
        };
}
