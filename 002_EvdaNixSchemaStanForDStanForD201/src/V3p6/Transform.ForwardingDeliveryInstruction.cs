/*
 * Converts StanForD 2010 forwarding delivery instruction data from the 2.1, 3.0, 3.1 and 4.0
 * schema namespaces into the 3.6 types in this namespace, and also builds 3.6 forwarding product
 * definitions from product instruction data. Dispatcher overloads take a common interface,
 * pattern-match the runtime object against each version's interface and forward it to that
 * version's overload. Each per-version overload returns null when IsDefault reports the source as
 * default; otherwise it allocates a 3.6 object and copies or converts the fields that version
 * carries. Array overloads map each element through the element dispatcher, and
 * ForwardingDeliveryInstructionType ties the header, product, species group and delivery
 * conversions together.
 */
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds a 3.6 forwarded-production species group from a 4.0 source. The 4.0 user IDs go
        /// through To&lt;UserIDType&gt;(), while the 2.1 and 3.0 mappings below use To(false) for
        /// the same kind of field.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this V4p0.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            SpeciesGroupDefinitionForwardedProductionType y;
            // A source that IsDefault reports as default yields null rather than an empty object,
            // so the property on the parent that receives it stays unset.
            if (!x.IsDefault())
            {
                y = new SpeciesGroupDefinitionForwardedProductionType();
                y.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>();
                y.SpeciesGroupName = x.SpeciesGroupName;
                y.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                // The key goes through ToStr() because the 3.6 property receives a string,
                // whatever type the 4.0 key has.
                y.SpeciesGroupKey = x.SpeciesGroupKey.ToStr();
                y.Extension = x.Extension.To();
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                y.StemTypeDefinition = x.StemTypeDefinition.To();
                // The presentation order is assigned directly, with no conversion call.
                y.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Maps each element with the element-level To overload through the shared array helper, so
        /// each element follows the same null-on-default rule.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType[] To(this ISpeciesGroupDefinitionForwardedProductionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Routes a classified product definition to the overload for its schema version. The first
        /// matching arm wins, so if an object implemented more than one version interface, the 4.0
        /// mapping would take it before 3.1, 3.0 and 2.1.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType y: return y.To();
                case V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType y: return y.To();
                case V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType y: return y.To();
                case V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType y: return y.To();
            }
            // Reached when no arm matches, including a null argument, because a null reference
            // matches no type pattern. An object of an unlisted version therefore converts to null
            // rather than throwing.
            return null;
        }

        /// <summary>
        /// The 2.1 mapping fills the fewest fields: the 2.1 source supplies no presentation order,
        /// description or class, so those stay at the 3.6 defaults.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            ClassifiedProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = x.ModificationDate.To();
                // Info and version use the generic To<InfoType>() and To<VersionType>() with the
                // 3.6 target named, where the 3.0 and later mappings call the plain To()
                // overloads.
                y.ProductInfo = x.ProductInfo.To<InfoType>();
                y.ProductVersion = x.ProductVersion.To<VersionType>();
                // The buyer and the species group user ID go through To(false), the same call that
                // the UserIDType array overload applies to each element.
                y.ProductBuyer = x.ProductBuyer.To(false);
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.ProductDestination = x.ProductDestination.To();
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = x.Extension.To();
                // The creation date and its Specified flag are copied as a pair. With
                // XmlSerializer the flag decides whether the optional value-type date is written,
                // so copying only the date would drop it or emit a default date.
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Adds presentation order and description to the fields copied from 2.1; the 3.0 source
        /// supplies no product class.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            ClassifiedProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = x.ModificationDate.To();
                y.ProductInfo = x.ProductInfo.To();
                y.ProductVersion = x.ProductVersion.To();
                y.ProductBuyer = x.ProductBuyer.To(false);
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.ProductDestination = x.ProductDestination.To();
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = x.Extension.To();
                // Presentation order and description first appear in the 3.0 mapping and are
                // copied unchanged.
                y.ProductPresentationOrder = x.ProductPresentationOrder;
                y.ProductDescription = x.ProductDescription;
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Matches the 3.0 mapping and also copies the product class, which first appears in 3.1.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            ClassifiedProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = x.ModificationDate.To();
                y.ProductInfo = x.ProductInfo.To();
                y.ProductVersion = x.ProductVersion.To();
                y.ProductBuyer = x.ProductBuyer.To(false);
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.ProductDestination = x.ProductDestination.To();
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = x.Extension.To();
                y.ProductPresentationOrder = x.ProductPresentationOrder;
                y.ProductDescription = x.ProductDescription;
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                // The product class is assigned directly with no conversion call.
                y.ProductClass = x.ProductClass;
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Matches the 3.1 mapping except for the species group user ID, which comes from a 4.0
        /// source and uses the generic To&lt;UserIDType&gt;() conversion.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            ClassifiedProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = x.ModificationDate.To();
                y.ProductInfo = x.ProductInfo.To();
                y.ProductVersion = x.ProductVersion.To();
                y.ProductBuyer = x.ProductBuyer.To(false);
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.ProductDestination = x.ProductDestination.To();
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = x.Extension.To();
                y.ProductPresentationOrder = x.ProductPresentationOrder;
                y.ProductDescription = x.ProductDescription;
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                // The 4.0 user ID goes through To<UserIDType>() rather than To(false), the pattern
                // every 4.0 mapping in this file follows for user IDs.
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>();
                y.ProductClass = x.ProductClass;
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Routes a species group definition by version. The 2.1 arm matches
        /// ISpeciesGroupDefinitionType rather than a common-prefixed interface. No 3.1 arm is
        /// listed, so an object that implements only a 3.1 interface falls through to null.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this ICommonSpeciesGroupDefinitionType x)
        {
            switch (x)
            {
                case V4p0.ICommonSpeciesGroupDefinitionType y: return y.To();
                case V3p0.ICommonSpeciesGroupDefinitionType y: return y.To();
                case V2p1.ISpeciesGroupDefinitionType y: return y.To();
            }
            // Returned for null or for an unmatched version, as in the other dispatchers.
            return null;
        }

        /// <summary>
        /// Copies the 2.1 species group fields. Info and version use the generic conversions naming
        /// the 3.6 targets, and the user ID uses To(false).
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this V2p1.ISpeciesGroupDefinitionType x)
        {
            CommonSpeciesGroupDefinitionType y;
            if (!x.IsDefault())
            {
                y = new CommonSpeciesGroupDefinitionType();
                y.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                y.SpeciesGroupName = x.SpeciesGroupName;
                // Naming InfoType and VersionType selects the generic conversion for these 2.1
                // values, as in the 2.1 product mapping.
                y.SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>();
                y.SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>();
                y.StemTypeDefinition = x.StemTypeDefinition.To();
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.Extension = x.Extension.To();
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Copies the same fields as the 2.1 mapping through the plain To() overloads for info and
        /// version, and adds the presentation order.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this V3p0.ICommonSpeciesGroupDefinitionType x)
        {
            CommonSpeciesGroupDefinitionType y;
            if (!x.IsDefault())
            {
                y = new CommonSpeciesGroupDefinitionType();
                y.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                y.SpeciesGroupName = x.SpeciesGroupName;
                y.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                y.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                y.StemTypeDefinition = x.StemTypeDefinition.To();
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.Extension = x.Extension.To();
                // The 2.1 mapping has no presentation order to copy and leaves it at the target
                // default.
                y.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Same fields as the 3.0 mapping; only the user ID conversion differs, using
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this V4p0.ICommonSpeciesGroupDefinitionType x)
        {
            CommonSpeciesGroupDefinitionType y;
            if (!x.IsDefault())
            {
                y = new CommonSpeciesGroupDefinitionType();
                y.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>();
                y.SpeciesGroupName = x.SpeciesGroupName;
                y.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                y.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                y.StemTypeDefinition = x.StemTypeDefinition.To();
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.Extension = x.Extension.To();
                y.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Converts each species group element through the dispatcher above, so each element is
        /// routed by its own runtime version.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] To(this ICommonSpeciesGroupDefinitionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Routes a delivery definition by version: 4.0 first, then 3.0, then 2.1. There is no 3.1
        /// arm, so an object that implements only a 3.1 interface yields null.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            switch (x)
            {
                case V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType y: return y.To();
                case V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType y: return y.To();
                case V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType y: return y.To();
            }
            return null;
        }

        /// <summary>
        /// Only the fields assigned below are copied. Presentation order, extension and description
        /// stay at the 3.6 defaults for a 2.1 source.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            DeliveryDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new DeliveryDefinitionForwardingDeliveryInstructionType();
                y.DeliveryUserID = x.DeliveryUserID.To(false);
                y.DeliveryName = x.DeliveryName;
                y.ModificationDate = x.ModificationDate.To();
                y.DeliveryInfo = x.DeliveryInfo.To<InfoType>();
                y.DeliveryVersion = x.DeliveryVersion.To<VersionType>();
                y.DeliveryDestination = x.DeliveryDestination.To();
                // Density converts on its own here, whereas the 4.0 mapping combines it with the
                // forwarding volume category.
                y.Density = x.Density.To();
                // ProductUserID is converted with the plain To() call, not To(false) or
                // To<UserIDType>().
                y.ProductUserID = x.ProductUserID.To();
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Adds presentation order, extension and description to the fields the 2.1 mapping copies.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            DeliveryDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new DeliveryDefinitionForwardingDeliveryInstructionType();
                y.DeliveryUserID = x.DeliveryUserID.To(false);
                y.DeliveryName = x.DeliveryName;
                y.ModificationDate = x.ModificationDate.To();
                y.DeliveryInfo = x.DeliveryInfo.To();
                y.DeliveryVersion = x.DeliveryVersion.To();
                y.DeliveryDestination = x.DeliveryDestination.To();
                y.Density = x.Density.To();
                y.DeliveryPresentationOrder = x.DeliveryPresentationOrder;
                y.Extension = x.Extension.To();
                y.DeliveryDescription = x.DeliveryDescription;
                y.ProductUserID = x.ProductUserID.To();
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Converts a 4.0 delivery definition. The 4.0 user IDs use To&lt;UserIDType&gt;(), and
        /// density is built with ToDensity from two source properties.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            DeliveryDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new DeliveryDefinitionForwardingDeliveryInstructionType();
                y.DeliveryUserID = x.DeliveryUserID.To<UserIDType>();
                y.DeliveryName = x.DeliveryName;
                y.ModificationDate = x.ModificationDate.To();
                y.DeliveryInfo = x.DeliveryInfo.To();
                y.DeliveryVersion = x.DeliveryVersion.To();
                y.DeliveryDestination = x.DeliveryDestination.To();
                // ToDensity takes both the density and the forwarding volume category, so the
                // volume category feeds into the 3.6 density value instead of being copied on its
                // own.
                y.Density = x.Density.ToDensity(x.ForwardingVolumeCategory);
                y.DeliveryPresentationOrder = x.DeliveryPresentationOrder;
                y.Extension = x.Extension.To();
                y.DeliveryDescription = x.DeliveryDescription;
                // Unlike the 2.1 and 3.0 mappings, which call plain To() on ProductUserID, the 4.0
                // source uses the generic UserIDType conversion.
                y.ProductUserID = x.ProductUserID.To<UserIDType>();
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Element-wise conversion of delivery definitions through the version dispatcher.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType[] To(this IDeliveryDefinitionForwardingDeliveryInstructionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Top-level conversion. Each child is handed to its own dispatcher or array overload, so
        /// one message can hold elements of mixed source versions, each mapped by its runtime type.
        /// </summary>
        public static ForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x)
        {
            ForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ForwardingDeliveryInstructionType();
                // The header goes through its own To overload. The product, species group and
                // delivery collections then go through the array overloads in this file, each
                // element mapped independently.
                y.ForwardingDeliveryInstructionHeader = x.ForwardingDeliveryInstructionHeader.To();
                y.ProductDefinition = x.ProductDefinition.To();
                y.SpeciesGroupDefinition = x.SpeciesGroupDefinition.To();
                y.DeliveryDefinition = x.DeliveryDefinition.To();
                y.Extension = x.Extension.To();
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Routes a product definition entry. Only 4.0 and 2.1 arms exist here, so 3.x objects that
        /// implement neither interface convert to null.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this IProductDefinitionForwardingDeliveryInstructionType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionForwardingDeliveryInstructionType y: return y.To();
                case V2p1.IProductDefinitionForwardingDeliveryInstructionType y: return y.To();
            }
            return null;
        }

        /// <summary>
        /// Wraps one product entry. The Item is passed to the classified product dispatcher, which
        /// picks the mapping from Item's own runtime version.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            ProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ProductDefinitionForwardingDeliveryInstructionType();
                // Item is dispatched on its own, so its version is checked separately from the
                // enclosing entry's version.
                y.Item = x.Item.To();
                y.ProductUserID = x.ProductUserID.To(false);
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Same shape as the 2.1 wrapper, with the 4.0 user ID converted through
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IProductDefinitionForwardingDeliveryInstructionType x)
        {
            ProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ProductDefinitionForwardingDeliveryInstructionType();
                y.Item = x.Item.To();
                y.ProductUserID = x.ProductUserID.To<UserIDType>();
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Element-wise conversion of product definition entries through the dispatcher.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] To(this IProductDefinitionForwardingDeliveryInstructionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts each user ID with To(false), the same call the 2.1 and 3.0 mappings apply to
        /// single user IDs.
        /// </summary>
        public static UserIDType[] To(this IUserIDType[] xs)
            => xs.To(x => x.To(false));

        /// <summary>
        /// Builds forwarding delivery product definitions from product instruction data. It routes
        /// 4.0 and 2.1 sources and returns null for any other type or a null argument.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionProductInstructionType y: return y.ToProductDefinitionForwardingDeliveryInstructionType();
                case V2p1.IProductDefinitionProductInstructionType y: return y.ToProductDefinitionForwardingDeliveryInstructionType();
            }
            return null;
        }

        /// <summary>
        /// Copies the user ID with To(false) and converts Item through the product-instruction
        /// classified dispatcher, not the forwarding one.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V2p1.IProductDefinitionProductInstructionType x)
        {
            ProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ProductDefinitionForwardingDeliveryInstructionType();
                y.ProductUserID = x.ProductUserID.To(false);
                // Item is a product-instruction classified definition here, so it needs
                // ToClassifiedProductDefinitionForwardingDeliveryInstructionType rather than To.
                y.Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// The 4.0 counterpart of the wrapper above; it differs only in the generic UserIDType
        /// conversion.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this V4p0.IProductDefinitionProductInstructionType x)
        {
            ProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ProductDefinitionForwardingDeliveryInstructionType();
                y.ProductUserID = x.ProductUserID.To<UserIDType>();
                y.Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// Maps each product instruction entry into a forwarding delivery product definition with
        /// the dispatcher above.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType[] xs)
            => xs.To(x => x.ToProductDefinitionForwardingDeliveryInstructionType());

        /// <summary>
        /// Routes a product-instruction classified definition by version in the same order as the
        /// forwarding dispatcher, newest first, returning null when nothing matches.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this IClassifiedProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionProductInstructionType y: return y.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case V3p1.IClassifiedProductDefinitionProductInstructionType y: return y.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case V3p0.IClassifiedProductDefinitionProductInstructionType y: return y.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case V2p1.IClassifiedProductDefinitionProductInstructionType y: return y.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
            }
            return null;
        }

        /// <summary>
        /// Copies the same field set as the 2.1 forwarding classified mapping, so a 2.1 source
        /// gives the same 3.6 object whichever message it came from.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V2p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            ClassifiedProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = x.ModificationDate.To();
                y.ProductInfo = x.ProductInfo.To<InfoType>();
                y.ProductVersion = x.ProductVersion.To<VersionType>();
                y.ProductBuyer = x.ProductBuyer.To(false);
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.ProductDestination = x.ProductDestination.To();
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = x.Extension.To();
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
            }
            else y = null;
            return y;
        }

        /// <summary>
        /// The 3.0 product-instruction source adds presentation order and description to the 2.1
        /// field set, with no product class.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V3p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            ClassifiedProductDefinitionForwardingDeliveryInstructionType y;
            if (!x.IsDefault())
            {
                y = new ClassifiedProductDefinitionForwardingDeliveryInstructionType();
                y.ProductName = x.ProductName;
                y.ModificationDate = x.ModificationDate.To();
                y.ProductInfo = x.ProductInfo.To();
                y.ProductVersion = x.ProductVersion.To();
                y.ProductBuyer = x.ProductBuyer.To(false);
                y.LoggingOrganisation = x.LoggingOrganisation.To();
                y.ProductDestination = x.ProductDestination.To();
                y.ProductGroupName = x.ProductGroupName;
                y.StemTypeCode = x.StemTypeCode;
                y.Extension = x.Extension.To();
                // Presentation order and description are copied unchanged, as in the 3.0
                // forwarding mapping.
                y.ProductPresentationOrder = x.ProductPresentationOrder;
                y.ProductDescription = x.ProductDescription;
                y.ProductCreationDate = x.ProductCreationDate;
                y.ProductCreationDateSpecified = x.ProductCreationDateSpecified;
                y.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
            }
            else y = null;
            return y;
        }
    }
}
