/*
 * Converts forwarding delivery instruction data from the V2p1, V3p0, V3p1 and V4p0 schema
 * interfaces into the concrete V4p1 classes. Most parts have a dispatcher that takes a
 * version-neutral interface, pattern-matches it against the versioned interfaces, and forwards to
 * a per-version overload. Array overloads hand each element to the single-item conversion through
 * StanForD2010.Transform.To. Every per-version overload returns null when IsDefault() is true for
 * its input. Otherwise it builds a new V4p1 object, and nested parts are converted by further To
 * overloads. The top-level ForwardingDeliveryInstructionType conversion reaches the product,
 * species group and delivery conversions by converting each of its child properties.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a V2p1 machine forwarded species group onto the V4p1 forwarded species group. Info
        /// and version go through the generic To&lt;InfoType&gt;() and To&lt;VersionType&gt;()
        /// forms, and the key is converted with To&lt;UInt64&gt;(). SpeciesGroupPresentationOrder
        /// is never assigned, so it keeps the property's default value.
        /// </summary>
        public static V4p1.SpeciesGroupDefinitionForwardedProductionType To(this V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x)
        {
            if (!x.IsDefault())
            {
                // SpeciesGroupUserID is a wrapper here and is unwrapped with ?.Value, so a missing
                // id becomes null instead of throwing a NullReferenceException.
                return new SpeciesGroupDefinitionForwardedProductionType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                    SpeciesGroupKey = x.SpeciesGroupKey.To<UInt64>(),
                    Extension = x.Extension.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V3p0 forwarded species group. Unlike the V2p1 overload, info and version use the
        /// non-generic To() overloads. SpeciesGroupPresentationOrder is set to null explicitly, so
        /// the V4p1 object always leaves the order empty for this source version.
        /// </summary>
        public static V4p1.SpeciesGroupDefinitionForwardedProductionType To(this V3p0.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            if (!x.IsDefault())
            {
                // The key still needs To<UInt64>(), and the user id still needs ?.Value
                // unwrapping, just as in the V2p1 form.
                return new SpeciesGroupDefinitionForwardedProductionType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupKey = x.SpeciesGroupKey.To<UInt64>(),
                    Extension = x.Extension.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    SpeciesGroupPresentationOrder = null,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V4p0 forwarded species group, the closest source version. SpeciesGroupUserID and
        /// SpeciesGroupKey are assigned directly with no unwrapping or UInt64 conversion.
        /// SpeciesGroupPresentationOrder is carried across from the source, whereas the V2p1 and
        /// V3p0 overloads leave it empty.
        /// </summary>
        public static V4p1.SpeciesGroupDefinitionForwardedProductionType To(this V4p0.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            if (!x.IsDefault())
            {
                return new SpeciesGroupDefinitionForwardedProductionType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = x.SpeciesGroupUserID,
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    Extension = x.Extension.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Array form: each element goes through its single-item x.To(). How a null or empty array
        /// is handled is decided by StanForD2010.Transform.To, not here.
        /// </summary>
        public static V4p1.SpeciesGroupDefinitionForwardedProductionType[] To(this ISpeciesGroupDefinitionForwardedProductionType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Cases are tested from top to bottom and the first match wins. An object that implements
        /// more than one listed interface therefore converts through the newest one, checked in the
        /// order V4p0, V3p1, V3p0, V2p1. For example, a V3p1 object fails the V4p0 test, matches
        /// the second case, and runs the V3p1 overload.
        /// </summary>
        public static V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType a: return a.To();
                case V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType a: return a.To();
                case V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType a: return a.To();
                case V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType a: return a.To();
            }
            // Reached when x is null, because type patterns never match null. It is also reached
            // when x implements none of the four listed interfaces.
            return null;
        }

        /// <summary>
        /// Maps a V2p1 classified product. V2p1 has no presentation order, description or product
        /// class, so those V4p1 properties keep their defaults. Info and version use the generic
        /// To&lt;InfoType&gt;() and To&lt;VersionType&gt;() forms.
        /// </summary>
        public static V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                // ProductBuyer is converted with To(false), as in every classified product
                // overload here. ProductCreationDate and ProductCreationDateSpecified are copied
                // as a pair, so the flag still matches the date it belongs to.
                return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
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
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V3p0 classified product. It adds ProductPresentationOrder and ProductDescription,
        /// both copied as they are, and uses the non-generic To() for info and version.
        /// ProductClass is not set.
        /// </summary>
        public static V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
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
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V3p1 classified product. It has the same fields as the V3p0 overload plus
        /// ProductClass, which is copied directly. SpeciesGroupUserID is still a wrapper and is
        /// unwrapped with ?.Value.
        /// </summary>
        public static V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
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
                    ProductClass = x.ProductClass,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V4p0 classified product. It carries the same fields as the V3p1 overload, but
        /// SpeciesGroupUserID is assigned without ?.Value unwrapping because the source property is
        /// assigned as it stands.
        /// </summary>
        public static V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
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
                    ProductClass = x.ProductClass,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dispatcher for common species group definitions, tried in the order V4p0, V3p0, V2p1.
        /// The V2p1 form is matched through ISpeciesGroupDefinitionType, whose name differs from
        /// the newer interfaces. Null or any other type falls through to null.
        /// </summary>
        public static V4p1.CommonSpeciesGroupDefinitionType To(this ICommonSpeciesGroupDefinitionType x)
        {
            switch(x)
            {
                case V4p0.ICommonSpeciesGroupDefinitionType a: return a.To();
                case V3p0.ICommonSpeciesGroupDefinitionType a: return a.To();
                case V2p1.ISpeciesGroupDefinitionType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// Maps a V2p1 species group definition. There is no key and no presentation order in this
        /// form, so SpeciesGroupPresentationOrder keeps its default. Info and version use the
        /// generic conversions.
        /// </summary>
        public static V4p1.CommonSpeciesGroupDefinitionType To(this V2p1.ISpeciesGroupDefinitionType x)
        {
            if (!x.IsDefault())
            {
                return new CommonSpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To(),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V3p0 common species group. Unlike the V3p0 forwarded species group above, which
        /// forces the order to null, this overload copies SpeciesGroupPresentationOrder from the
        /// source.
        /// </summary>
        public static V4p1.CommonSpeciesGroupDefinitionType To(this V3p0.ICommonSpeciesGroupDefinitionType x)
        {
            if (!x.IsDefault())
            {
                return new CommonSpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V4p0 common species group. SpeciesGroupUserID is copied directly with no wrapper
        /// to unwrap, and info and version use the non-generic To().
        /// </summary>
        public static V4p1.CommonSpeciesGroupDefinitionType To(this V4p0.ICommonSpeciesGroupDefinitionType x)
        {
            if (!x.IsDefault())
            {
                // V4p0 supplies a presentation order, and it is copied as it is.
                return new CommonSpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = x.SpeciesGroupUserID,
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Array form: each element goes through the ICommonSpeciesGroupDefinitionType dispatcher
        /// above.
        /// </summary>
        public static V4p1.CommonSpeciesGroupDefinitionType[] To(this ICommonSpeciesGroupDefinitionType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Delivery dispatcher that recognizes only the V4p0, V3p0 and V2p1 interfaces, checked in
        /// that order. Null, or an object implementing none of them, returns null.
        /// </summary>
        public static V4p1.DeliveryDefinitionForwardingDeliveryInstructionType To(this IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            switch(x)
            {
                case V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType a: return a.To();
                case V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType a: return a.To();
                case V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// Maps a V2p1 delivery. Density and ForwardingVolumeCategory both come from the single
        /// source x.Density. ToDecimal() gives the number, and ToLoadVolumeCategoryType().To()
        /// gives the category. V2p1 supplies no Extension, presentation order or description, so
        /// those stay at their defaults.
        /// </summary>
        public static V4p1.DeliveryDefinitionForwardingDeliveryInstructionType To(this V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                // ProductUserID is mapped with the selector y => y?.Value, which turns each
                // wrapped IUserIDType into its string and a null entry into null.
                return new DeliveryDefinitionForwardingDeliveryInstructionType
                {
                    DeliveryUserID = x.DeliveryUserID?.Value,
                    DeliveryName = x.DeliveryName,
                    ModificationDate = To(x.ModificationDate),
                    DeliveryInfo = x.DeliveryInfo.To<InfoType>(),
                    DeliveryVersion = x.DeliveryVersion.To<VersionType>(),
                    DeliveryDestination = x.DeliveryDestination.To(),
                    Density = x.Density.ToDecimal(),
                    ForwardingVolumeCategory = x.Density.ToLoadVolumeCategoryType().To(),
                    ProductUserID = x.ProductUserID.To<IUserIDType, String>(y => y?.Value),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V3p0 delivery. It derives Density and ForwardingVolumeCategory from x.Density in
        /// the same way as the V2p1 overload. It also copies DeliveryPresentationOrder and
        /// DeliveryDescription and converts Extension.
        /// </summary>
        public static V4p1.DeliveryDefinitionForwardingDeliveryInstructionType To(this V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                // DeliveryUserID is unwrapped with ?.Value, while ProductUserID uses the same
                // string-projecting selector as the V2p1 overload.
                return new DeliveryDefinitionForwardingDeliveryInstructionType
                {
                    DeliveryUserID = x.DeliveryUserID?.Value,
                    DeliveryName = x.DeliveryName,
                    ModificationDate = To(x.ModificationDate),
                    DeliveryInfo = x.DeliveryInfo.To(),
                    DeliveryVersion = x.DeliveryVersion.To(),
                    DeliveryDestination = x.DeliveryDestination.To(),
                    Density = x.Density.ToDecimal(),
                    ForwardingVolumeCategory = x.Density.ToLoadVolumeCategoryType().To(),
                    DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                    Extension = x.Extension.To(),
                    DeliveryDescription = x.DeliveryDescription,
                    ProductUserID = x.ProductUserID.To<IUserIDType, String>(y => y?.Value),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V4p0 delivery. Here Density and ForwardingVolumeCategory are separate source
        /// properties: Density is assigned as is, and only the category goes through To().
        /// ProductUserID uses the plain To() overload instead of a selector.
        /// </summary>
        public static V4p1.DeliveryDefinitionForwardingDeliveryInstructionType To(this V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new DeliveryDefinitionForwardingDeliveryInstructionType
                {
                    DeliveryUserID = x.DeliveryUserID,
                    DeliveryName = x.DeliveryName,
                    ModificationDate = To(x.ModificationDate),
                    DeliveryInfo = x.DeliveryInfo.To(),
                    DeliveryVersion = x.DeliveryVersion.To(),
                    DeliveryDestination = x.DeliveryDestination.To(),
                    Density = x.Density,
                    ForwardingVolumeCategory = x.ForwardingVolumeCategory.To(),
                    DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                    Extension = x.Extension.To(),
                    DeliveryDescription = x.DeliveryDescription,
                    ProductUserID = x.ProductUserID.To(),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Array form: each element goes through the delivery dispatcher above.
        /// </summary>
        public static V4p1.DeliveryDefinitionForwardingDeliveryInstructionType[] To(this IDeliveryDefinitionForwardingDeliveryInstructionType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Top-level conversion, taking IForwardingDeliveryInstructionType directly with no version
        /// switch. Each child property is converted by its own To overload, so the source versions
        /// a child accepts are decided by that overload. A child that its overload maps to null
        /// leaves the matching V4p1 property null.
        /// </summary>
        public static V4p1.ForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ForwardingDeliveryInstructionType
                {
                    ForwardingDeliveryInstructionHeader = x.ForwardingDeliveryInstructionHeader.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    DeliveryDefinition = x.DeliveryDefinition.To(),
                    Extension = x.Extension.To(),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Product definition dispatcher that recognizes only the V4p0 and V2p1 interfaces, with
        /// V4p0 tested first. Null or any other type returns null.
        /// </summary>
        public static V4p1.ProductDefinitionForwardingDeliveryInstructionType To(this IProductDefinitionForwardingDeliveryInstructionType x)
        {
            switch(x)
            {
                case V4p0.IProductDefinitionForwardingDeliveryInstructionType a: return a.To();
                case V2p1.IProductDefinitionForwardingDeliveryInstructionType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// Maps a V2p1 product definition. Item is converted by its own To() overload, and the
        /// wrapped ProductUserID is unwrapped with ?.Value.
        /// </summary>
        public static V4p1.ProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ProductDefinitionForwardingDeliveryInstructionType
                {
                    Item = x.Item.To(),
                    ProductUserID = x.ProductUserID?.Value,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V4p0 product definition. ProductUserID is copied directly, and Item is converted
        /// by its To() overload.
        /// </summary>
        public static V4p1.ProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ProductDefinitionForwardingDeliveryInstructionType
                {
                    Item = x.Item.To(),
                    ProductUserID = x.ProductUserID,
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Array form: each element goes through the product definition dispatcher above.
        /// </summary>
        public static V4p1.ProductDefinitionForwardingDeliveryInstructionType[] To(this IProductDefinitionForwardingDeliveryInstructionType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Converts a product definition from the product instruction interfaces into the
        /// forwarding delivery instruction shape. It recognizes V4p0 first and then V2p1, and
        /// returns null for null or any other type.
        /// </summary>
        public static V4p1.ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionProductInstructionType a: return a.ToProductDefinitionForwardingDeliveryInstructionType();
                case V2p1.IProductDefinitionProductInstructionType a: return a.ToProductDefinitionForwardingDeliveryInstructionType();
            }
            return null;
        }

        /// <summary>
        /// Maps a V2p1 product-instruction product definition. Item goes through
        /// ToClassifiedProductDefinitionForwardingDeliveryInstructionType instead of To(). As a
        /// result, the product-instruction classified item comes out as a forwarding delivery
        /// classified definition.
        /// </summary>
        public static V4p1.ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V2p1.IProductDefinitionProductInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductUserID = x.ProductUserID?.Value,
                    Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a V4p0 product-instruction product definition in the same way as the V2p1 overload,
        /// except that ProductUserID is copied without ?.Value unwrapping.
        /// </summary>
        public static V4p1.ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V4p0.IProductDefinitionProductInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductUserID = x.ProductUserID,
                    Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType(),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Array form: each element goes through the
        /// ToProductDefinitionForwardingDeliveryInstructionType dispatcher.
        /// </summary>
        public static V4p1.ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.ToProductDefinitionForwardingDeliveryInstructionType());

        /// <summary>
        /// Dispatcher for classified product definitions taken from product instructions. It is
        /// tried in the order V4p0, V3p1, V3p0, V2p1, and the first matching case decides the
        /// overload. Null or an unlisted type returns null.
        /// </summary>
        public static V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this IClassifiedProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionProductInstructionType a: return a.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case V3p1.IClassifiedProductDefinitionProductInstructionType a: return a.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case V3p0.IClassifiedProductDefinitionProductInstructionType a: return a.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case V2p1.IClassifiedProductDefinitionProductInstructionType a: return a.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
            }
            return null;
        }

        /// <summary>
        /// Maps a V2p1 product-instruction classified product using the same fields as the V2p1
        /// forwarding-delivery overload. Presentation order, description and product class keep
        /// their defaults. ProductBuyer uses To(false), and the creation date is copied together
        /// with its Specified flag.
        /// </summary>
        public static V4p1.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V2p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            if (!x.IsDefault())
            {
                return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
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
                    SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                };
            }
            else
            {
                return null;
            }
        }
    }
}
