/*
 * Converts StanForD 2010 forwarding-delivery-instruction data from the V2p1, V3p0, V3p1 and V4p0
 * schema interfaces into the V3p5 concrete types, as extension methods on a partial static
 * Transform class. Species-group instructions from V3p6 are also accepted. Entry points typed on
 * an unversioned interface switch on the runtime type of the source and forward to a
 * version-specific overload. Each version-specific overload shown returns null when IsDefault() is
 * true for the source; otherwise it builds a new V3p5 object field by field, sending nested values
 * through further To calls. Array overloads pass the element dispatcher as a selector to a shared
 * xs.To(selector) helper, and fields a source version does not carry are simply not assigned. The
 * using static import makes the members of the StanForD2010-level Transform class callable here
 * without qualification.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {

        /// <summary>
        /// Maps a V2p1 classified product into the V3p5 type. V2p1 has no ProductPresentationOrder,
        /// ProductDescription or ProductClass, so those properties are not assigned here. Info and
        /// version go through the explicit generic To&lt;InfoType&gt;() and To&lt;VersionType&gt;()
        /// forms, where the V3p0 and later overloads call plain To(). ProductCreationDate is copied
        /// together with ProductCreationDateSpecified, so the flag keeps describing whether the
        /// date is present.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To<InfoType>(),
                    ProductVersion = x.ProductVersion.To<VersionType>(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                } : null;

        /// <summary>
        /// V3p0 mapping: it adds ProductPresentationOrder and ProductDescription to the V2p1 field
        /// set, copied as plain values, but ProductClass is still not assigned. A source for which
        /// IsDefault() returns true yields null rather than an empty object, so callers must be
        /// ready for a null result.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                } : null;

        /// <summary>
        /// V3p1 mapping: the same field set as V3p0 plus ProductClass. It assigns every property
        /// that any classified-product overload in this file assigns, which makes it the first
        /// source version here with a complete copy.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(
        this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x) =>
        !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                    ProductClass = x.ProductClass,
                } : null;

        /// <summary>
        /// V4p0 mapping: the field set is identical to V3p1, except that SpeciesGroupUserID is
        /// converted with the explicit To&lt;UserIDType&gt;() form. Every V4p0 user-ID conversion
        /// in this file uses that form.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(),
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
                    ProductClass = x.ProductClass
                } : null;

        /// <summary>
        /// Version dispatcher for species-group definitions. The switch tests V4p0, then V3p0, then
        /// the V2p1 ISpeciesGroupDefinitionType, and the first match wins, so an object
        /// implementing several of these interfaces is mapped by the first one listed. Type
        /// patterns never match null, so a null x falls to the discard arm, as does any other
        /// implementation, and the result is null.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this ICommonSpeciesGroupDefinitionType x) =>
            (ICommonSpeciesGroupDefinitionType)x switch
            {
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonSpeciesGroupDefinitionType y => To(y),
                EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType y => To(y),
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionType y => To(y),
                _ => default,
            };

        /// <summary>
        /// V2p1 species group: this source carries no SpeciesGroupPresentationOrder, so that
        /// property is not assigned. Info and version again use the generic To&lt;InfoType&gt;()
        /// and To&lt;VersionType&gt;() forms rather than plain To().
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionType x) =>
            !x.IsDefault()
                ? new CommonSpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To(),
                } : null;

        /// <summary>
        /// Copies SpeciesGroupPresentationOrder, as the V4p0 mapping does.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType x) =>
            !x.IsDefault()
                ? new CommonSpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                } : null;

        /// <summary>
        /// V4p0 species group: the same fields as V3p0, with the user ID converted through
        /// To&lt;UserIDType&gt;(). Nested values such as StemTypeDefinition, LoggingOrganisation
        /// and Extension are passed to their own To overloads, so how they handle null or default
        /// values is decided there, not here.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonSpeciesGroupDefinitionType x) =>
            !x.IsDefault()
                ? new CommonSpeciesGroupDefinitionType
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
                } : null;

        /// <summary>
        /// Converts a species-group array element by element. The selector's x has the unversioned
        /// interface as its static type, so each element goes through the dispatcher above, and for
        /// an element of an unlisted version the selector returns null.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] To(this ICommonSpeciesGroupDefinitionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Delivery-definition dispatcher: it tries V4p0, then V3p0, then V2p1, and the first match
        /// wins. A null source or any other implementation reaches the discard arm and returns
        /// null.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this IDeliveryDefinitionForwardingDeliveryInstructionType x) =>
            (IDeliveryDefinitionForwardingDeliveryInstructionType)x switch
            {
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType y => To(y),
                EvdaNix.Schema.StanForD.StanForD2010.V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType y => To(y),
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType y => To(y),
                _ => default,
            };

        /// <summary>
        /// V2p1 delivery: this source has no DeliveryPresentationOrder, Extension or
        /// DeliveryDescription, so those properties are not assigned. Info and version use the
        /// generic To&lt;InfoType&gt;() and To&lt;VersionType&gt;() forms, and both user IDs use
        /// plain To().
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType x) =>
        !x.IsDefault()
                ? new DeliveryDefinitionForwardingDeliveryInstructionType
                {
                    DeliveryUserID = x.DeliveryUserID.To(),
                    DeliveryName = x.DeliveryName,
                    ModificationDate = x.ModificationDate.To(),
                    DeliveryInfo = x.DeliveryInfo.To<InfoType>(),
                    DeliveryVersion = x.DeliveryVersion.To<VersionType>(),
                    DeliveryDestination = x.DeliveryDestination.To(),
                    Density = x.Density.To(),
                    ProductUserID = x.ProductUserID.To(),
                } : null;

        /// <summary>
        /// V3p0 delivery: adds presentation order, extension and description to the V2p1 set.
        /// Density is converted on its own with To(), unlike in the V4p0 overload, where a second
        /// source value takes part.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType x) =>
        !x.IsDefault()
                ? new DeliveryDefinitionForwardingDeliveryInstructionType
                {
                    DeliveryUserID = x.DeliveryUserID.To(),
                    DeliveryName = x.DeliveryName,
                    ModificationDate = x.ModificationDate.To(),
                    DeliveryInfo = x.DeliveryInfo.To(),
                    DeliveryVersion = x.DeliveryVersion.To(),
                    DeliveryDestination = x.DeliveryDestination.To(),
                    Density = x.Density.To(),
                    DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                    Extension = x.Extension.To(),
                    DeliveryDescription = x.DeliveryDescription,
                    ProductUserID = x.ProductUserID.To(),
                } : null;

        /// <summary>
        /// V4p0 delivery: ForwardingVolumeCategory is not assigned to any property here. Instead it
        /// is passed together with Density to ToDensity, so the single V3p5 Density is built from
        /// both values. Both user IDs go through To&lt;UserIDType&gt;().
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType x) =>
            !x.IsDefault()
                ? new DeliveryDefinitionForwardingDeliveryInstructionType
                {
                    DeliveryUserID = x.DeliveryUserID.To<UserIDType>(),
                    DeliveryName = x.DeliveryName,
                    ModificationDate = x.ModificationDate.To(),
                    DeliveryInfo = x.DeliveryInfo.To(),
                    DeliveryVersion = x.DeliveryVersion.To(),
                    DeliveryDestination = x.DeliveryDestination.To(),
                    Density = x.Density.ToDensity(x.ForwardingVolumeCategory),
                    DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                    Extension = x.Extension.To(),
                    DeliveryDescription = x.DeliveryDescription,
                    ProductUserID = x.ProductUserID.To<UserIDType>(),
                } : null;

        /// <summary>
        /// Converts a delivery-definition array element by element; the selector routes each
        /// element through the version dispatcher above.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType[] To(this IDeliveryDefinitionForwardingDeliveryInstructionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Top-level conversion of a whole forwarding delivery instruction. It returns null when
        /// IsDefault() holds; otherwise it converts the header, product definitions, species-group
        /// definitions, delivery definitions and extension, each through a To call. Each member
        /// conversion reads only its own source member, so the order of the assignments carries no
        /// dependency.
        /// </summary>
        public static ForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x) =>
            !x.IsDefault()
                ? new ForwardingDeliveryInstructionType
                {
                    ForwardingDeliveryInstructionHeader = x.ForwardingDeliveryInstructionHeader.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    DeliveryDefinition = x.DeliveryDefinition.To(),
                    Extension = x.Extension.To(),
                } : null;

        /// <summary>
        /// Product-definition dispatcher: only V4p0 and V2p1 sources are matched, with V4p0 tested
        /// first. Every other source, including null, maps to null.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this IProductDefinitionForwardingDeliveryInstructionType x) =>
            (IProductDefinitionForwardingDeliveryInstructionType)x switch
            {
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionForwardingDeliveryInstructionType y => To(y),
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionForwardingDeliveryInstructionType y => To(y),
                _ => default,
            };

        /// <summary>
        /// V2p1 product definition: Item and ProductUserID go through their own To overloads, and
        /// ProductUserID uses plain To().
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionForwardingDeliveryInstructionType x) =>
            !x.IsDefault()
                ? new ProductDefinitionForwardingDeliveryInstructionType
                {
                    Item = x.Item.To(),
                    ProductUserID = x.ProductUserID.To(),
                } : null;

        /// <summary>
        /// V4p0 product definition: the same shape as the V2p1 overload, except that ProductUserID
        /// is converted via To&lt;UserIDType&gt;().
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionForwardingDeliveryInstructionType x) =>
            !x.IsDefault()
                ? new ProductDefinitionForwardingDeliveryInstructionType
                {
                    Item = x.Item.To(),
                    ProductUserID = x.ProductUserID.To<UserIDType>(),
                } : null;

        /// <summary>
        /// Converts a product-definition array element by element; the selector routes each element
        /// through the dispatcher above.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] To(this IProductDefinitionForwardingDeliveryInstructionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Converts an array of user IDs by applying the single-element To to each entry through
        /// the shared array helper.
        /// </summary>
        public static UserIDType[] To(this IUserIDType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Cross-message conversion: a product-instruction product definition becomes a
        /// forwarding-delivery-instruction one. It dispatches on V4p0, then V2p1; any other source,
        /// and null, gives null.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(
            this IProductDefinitionProductInstructionType x) =>
            (IProductDefinitionProductInstructionType)x switch
            {
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType y => ToProductDefinitionForwardingDeliveryInstructionType(y),
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType y => ToProductDefinitionForwardingDeliveryInstructionType(y),
                _ => default,
            };

        /// <summary>
        /// V2p1 product-instruction source: the Item is converted with
        /// ToClassifiedProductDefinitionForwardingDeliveryInstructionType, so the item is
        /// re-expressed in the forwarding-delivery form rather than through a plain To.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType x) =>
            !x.IsDefault()
                ? new ProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductUserID = x.ProductUserID.To(),
                    Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
                } : null;

        /// <summary>
        /// V4p0 product-instruction source: the same as the V2p1 overload, but the user ID goes
        /// through To&lt;UserIDType&gt;().
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType x) =>
            !x.IsDefault()
                ? new ProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductUserID = x.ProductUserID.To<UserIDType>(),
                    Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
                } : null;

        /// <summary>
        /// Array form of the cross-message product conversion; each element passes through the
        /// product-instruction dispatcher above.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType[] xs) => xs.To(x => x.ToProductDefinitionForwardingDeliveryInstructionType());

        /// <summary>
        /// Classified-product dispatcher for product-instruction sources, tested in the order V4p0,
        /// V3p1, V3p0, V2p1. The first matching case wins, and anything else, null included,
        /// returns null. Which target fields get filled depends on the overload reached: for
        /// example, only V3p1 and V4p0 sources fill ProductClass.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this IClassifiedProductDefinitionProductInstructionType x) =>
            (IClassifiedProductDefinitionProductInstructionType)x switch
            {
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType y => ToClassifiedProductDefinitionForwardingDeliveryInstructionType(y),
                EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType y => ToClassifiedProductDefinitionForwardingDeliveryInstructionType(y),
                EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType y => ToClassifiedProductDefinitionForwardingDeliveryInstructionType(y),
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType y => ToClassifiedProductDefinitionForwardingDeliveryInstructionType(y),
                _ => default,
            };

        /// <summary>
        /// Matches the V2p1 forwarding-instruction mapping field for field, but reads from the
        /// product-instruction interface. Presentation order, description and class are not
        /// assigned.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To<InfoType>(),
                    ProductVersion = x.ProductVersion.To<VersionType>(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                } : null;

        /// <summary>
        /// Matches the V3p0 forwarding-instruction mapping: presentation order and description are
        /// copied, but ProductClass is not.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                } : null;

        /// <summary>
        /// Matches the V3p1 forwarding-instruction mapping, including ProductClass. For example, a
        /// source with ProductCreationDateSpecified false is copied with the flag still false,
        /// whatever value ProductCreationDate holds.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                    ProductClass = x.ProductClass,
                } : null;

        /// <summary>
        /// Matches the V4p0 forwarding-instruction mapping; as with the other V4p0 overloads,
        /// SpeciesGroupUserID uses To&lt;UserIDType&gt;().
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType x) =>
            !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(),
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
                    ProductClass = x.ProductClass
                } : null;

        /// <summary>
        /// Dispatcher that turns species-group instructions into the common species-group type.
        /// Besides V4p0, V3p0 and V2p1 it also matches V3p6 sources, tested after V4p0 and before
        /// V3p0. Each case forwards to a version-specific ToCommonSpeciesGroupDefinitionType
        /// overload, and unmatched or null sources give null.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this ISpeciesGroupDefinitionSpeciesGroupInstructionType x) =>
            (ISpeciesGroupDefinitionSpeciesGroupInstructionType)x switch
            {
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType y => ToCommonSpeciesGroupDefinitionType(y),
                EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType y => ToCommonSpeciesGroupDefinitionType(y),
                EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType y => ToCommonSpeciesGroupDefinitionType(y),
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType y => ToCommonSpeciesGroupDefinitionType(y),
                _ => default,
            };

    }
}
