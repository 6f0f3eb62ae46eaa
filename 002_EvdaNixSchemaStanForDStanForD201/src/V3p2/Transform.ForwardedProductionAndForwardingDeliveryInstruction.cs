/*
 * Converts StanForD2010 forwarding and forwarded-production schema objects from several schema
 * versions (V2p1, V3p0, V3p1, V3p4, V4p0) into the V3p2 classes, as extension methods on a static
 * partial class. Each concept follows one pattern: a version non-specific To on the shared
 * interface uses a type switch to pick a version-specific overload. That overload builds a new
 * V3p2 object by copying or converting each field, calling To again on nested values. Array
 * overloads hand each element to the non-specific To through StanForD2010.Transform.To. In the
 * shown dispatchers, input that matches no case, including null, comes back as null, and so does
 * input for which IsDefault() is true in the shown version-specific overloads.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    /// <summary>
    /// Purpose: Conversion or transformation to V3p2.
    /// </summary>
    public static partial class Transform
    {
        /// <summary>
        /// Version non-specific accessor for StanForD2010 ProductDefinitionMachineForwardedProductionItemType
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static object To(this IProductDefinitionMachineForwardedProductionItemType x)
        {
            // Cases are tested top to bottom and the first matching interface wins, so an object
            // implementing several version interfaces is converted by the earliest listed one;
            // reordering the cases changes which overload runs. The method returns object because
            // the branches call different overloads, so the caller gets whatever the chosen
            // overload built and has to check its runtime type.
            switch (x)
            {
                case V4p0.IUnclassifiedProductDefinitionMachineType unclassifiedProductDefinitionMachineType: return To(unclassifiedProductDefinitionMachineType);
                case V4p0.IClassifiedProductDefinitionMachineForwardedProductionType classifiedProductDefinitionMachineForwardedProductionType: return To(classifiedProductDefinitionMachineForwardedProductionType);
                // This interface is unqualified, so it is resolved from the current namespace or
                // its enclosing ones, unlike the version-prefixed cases around it.
                case IUnclassifiedProductDefinitionMachineType unclassifiedProductDefinitionMachineType: return To(unclassifiedProductDefinitionMachineType);
                case V3p1.IClassifiedProductDefinitionMachineForwardedProductionType classifiedProductDefinitionMachineForwardedProductionType: return To(classifiedProductDefinitionMachineForwardedProductionType);
                case V3p0.IClassifiedProductDefinitionMachineForwardedProductionType classifiedProductDefinitionMachineForwardedProductionType: return To(classifiedProductDefinitionMachineForwardedProductionType);
                case V3p0.IUnclassifiedProductDefinitionMachineType unclassifiedProductDefinitionMachineType: return To(unclassifiedProductDefinitionMachineType);
                // Within V2p1 the common machine interface is tried before the unclassified one,
                // so an object implementing both goes to the common overload.
                case V2p1.ICommonProductDefinitionMachineType commonProductDefinitionMachineType: return To(commonProductDefinitionMachineType);
                case V2p1.IUnclassifiedProductDefinitionMachineType unclassifiedProductDefinitionMachineType: return To(unclassifiedProductDefinitionMachineType);
                // A null argument matches no type pattern and also ends here, so null in gives
                // null out.
                default: return null;
            }
        }
        /// <summary>
        /// Version non-specific accessor for StanForD2010 PartialLoadType
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static PartialLoadType To(this IPartialLoadType x)
        {
            // Example: an object implementing only V3p4.IPartialLoadType fails the V4p0 test,
            // matches the second case and is converted by the V3p4 overload below; an object
            // implementing none of the three, or null, returns null.
            switch (x)
            {
                case V4p0.IPartialLoadType partialLoadType: return To(partialLoadType);
                case V3p4.IPartialLoadType partialLoadType: return To(partialLoadType);
                case V2p1.IPartialLoadType partialLoadType: return To(partialLoadType);
                default: return null;
            }
        }
        public static PartialLoadType To(this V2p1.IPartialLoadType x)
        {
            // When IsDefault() reports the source as default the conditional yields default, which
            // is null here, the same result the dispatcher gives for unmatched input. Otherwise
            // coordinates, green mass, item count and volume go through their own To conversions,
            // the partial-load, delivery and location keys are copied unchanged, and the scale key
            // is converted.
            return x.IsDefault() == false ? new PartialLoadType
            {
                LoadingCoordinates = x.LoadingCoordinates.To(),
                LoadGreenMass = x.LoadGreenMass.To(),
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                LoadVolume = x.LoadVolume.To(),
                PartialLoadKey = x.PartialLoadKey,
                DeliveryKey = x.DeliveryKey,
                LocationKey = x.LocationKey,
                ScaleKey = x.ScaleKey.To(),
            } : default;
        }
        public static PartialLoadType To(this V3p4.IPartialLoadType x)
        {
            // The field mapping is line for line the same as the V2p1 overload; only the source
            // interface differs, so an edit to one mapping generally needs the same edit in the
            // other.
            return x.IsDefault() == false ? new PartialLoadType
            {
                LoadingCoordinates = x.LoadingCoordinates.To(),
                LoadGreenMass = x.LoadGreenMass.To(),
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                LoadVolume = x.LoadVolume.To(),
                PartialLoadKey = x.PartialLoadKey,
                DeliveryKey = x.DeliveryKey,
                LocationKey = x.LocationKey,
                ScaleKey = x.ScaleKey.To(),
            } : default;
        }
        public static PartialLoadType To(this V4p0.IPartialLoadType x)
        {
            // Unlike the older overloads, LoadingCoordinates is not assigned, so it keeps the new
            // object's initial value. The keys are turned into strings with ToStr, and the
            // converted volume passes through AsArray to fit the target property, where the older
            // versions assign their converted volume directly.
            return x.IsDefault() == false ? new PartialLoadType
            {
                LoadGreenMass = x.LoadGreenMass.To(),
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                LoadVolume = x.LoadVolume.To().AsArray(),
                PartialLoadKey = x.PartialLoadKey.ToStr(),
                DeliveryKey = x.DeliveryKey.ToStr(),
                LocationKey = x.LocationKey.ToStr(),
                ScaleKey = x.ScaleKeySpecified ? x.ScaleKey.ToStr() : default
            } : default;
        }
        /// <summary>
        /// Each element is converted by the non-specific To above, so every element is dispatched
        /// by its own runtime version; how the array itself and null elements are treated is
        /// decided by StanForD2010.Transform.To.
        /// </summary>
        public static PartialLoadType[] To(this IPartialLoadType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Version non-specific accessor for StanForD2010 ProductDefinitionMachineForwardedProductionType
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static ProductDefinitionMachineForwardedProductionType To(this IProductDefinitionMachineForwardedProductionType x)
        {
            // Only V4p0 and V2p1 sources are recognised here; any other implementation, or null,
            // returns null.
            switch (x)
            {
                case V4p0.IProductDefinitionMachineForwardedProductionType productDefinitionMachineForwardedProductionType: return To(productDefinitionMachineForwardedProductionType);
                case V2p1.IProductDefinitionMachineForwardedProductionType productDefinitionMachineForwardedProductionType: return To(productDefinitionMachineForwardedProductionType);
                default: return null;
            }
        }
        public static ProductDefinitionMachineForwardedProductionType To(this V2p1.IProductDefinitionMachineForwardedProductionType x)
        {
            // Item goes through the object-returning To at the top of this class, so its runtime
            // type depends on which item interface matched there. ProductKey is copied unchanged
            // here, while the V4p0 overload converts it with ToStr.
            return x.IsDefault() == false ? new ProductDefinitionMachineForwardedProductionType
            {
                Item = x.Item.To(),
                ProductKey = x.ProductKey
            } : default;
        }
        public static ProductDefinitionMachineForwardedProductionType To(this V4p0.IProductDefinitionMachineForwardedProductionType x)
        {
            return x.IsDefault() == false ? new ProductDefinitionMachineForwardedProductionType
            {
                Item = x.Item.To(),
                ProductKey = x.ProductKey.ToStr()
            } : default;
        }
        public static ProductDefinitionMachineForwardedProductionType[] To(this IProductDefinitionMachineForwardedProductionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Version non-specific acccessor for StanForD2010 SpeciesGroupDefinitionForwardedProductionType.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static SpeciesGroupDefinitionForwardedProductionType To(this ISpeciesGroupDefinitionForwardedProductionType x)
        {
            // V4p0 is tested before V3p0, so an object implementing both is converted as V4p0. The
            // V2p1 case tests the machine forwarded-production interface, whose name differs from
            // the newer ones.
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionForwardedProductionType speciesGroupDefinitionForwardedProductionType: return speciesGroupDefinitionForwardedProductionType.To();
                case V3p0.ISpeciesGroupDefinitionForwardedProductionType speciesGroupDefinitionForwardedProductionType: return speciesGroupDefinitionForwardedProductionType.To();
                case V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType speciesGroupDefinitionMachineForwardedProductionType: return speciesGroupDefinitionMachineForwardedProductionType.To();
                default: return null;
            }
        }
        /// <summary>
        /// Version specific conversion of V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType instance to SpeciesGroupDefinitionForwardedProductionType.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static SpeciesGroupDefinitionForwardedProductionType To(this V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x)
        {
            // The V2p1 source supplies no presentation order, so SpeciesGroupPresentationOrder
            // keeps its initial value. Info and version use the generic To<InfoType> and
            // To<VersionType> forms, while the V3p0 and V4p0 overloads call plain To.
            return x.IsDefault() == false ? new SpeciesGroupDefinitionForwardedProductionType()
            {
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupKey = StanForD2010.Transform.IsRequired(x.SpeciesGroupKey),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                SpeciesGroupName = x.SpeciesGroupName,
            } : default;
        }
        public static SpeciesGroupDefinitionForwardedProductionType To(this V3p0.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            // Differs from the V2p1 mapping by copying SpeciesGroupPresentationOrder and by using
            // the non-generic To for info and version.
            return x.IsDefault() == false ? new SpeciesGroupDefinitionForwardedProductionType()
            {
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupKey = StanForD2010.Transform.IsRequired(x.SpeciesGroupKey),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                StemTypeDefinition = x.StemTypeDefinition.To(),
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                SpeciesGroupName = x.SpeciesGroupName,
            } : default;
        }
        public static SpeciesGroupDefinitionForwardedProductionType To(this V4p0.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            // SpeciesGroupUserID is converted with To<UserIDType>() rather than the To(false) call
            // used for older versions, and the key becomes a string through ToStr instead of going
            // through IsRequired.
            return x.IsDefault() == false ? new SpeciesGroupDefinitionForwardedProductionType()
            {
                LoggingOrganisation = x.LoggingOrganisation.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                Extension = x.Extension.To(),
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                StemTypeDefinition = x.StemTypeDefinition.To(),
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                SpeciesGroupName = x.SpeciesGroupName,
            } : default;
        }
        /// <summary>
        /// Per-element conversion through the non-specific dispatcher, so arrays may mix source
        /// versions.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType[] To(this ISpeciesGroupDefinitionForwardedProductionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Version non-specefic conversion of StanForD2010 ClassifiedProductDefinitionForwardingDeliveryInstructionType.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // Tried from newest to oldest: V4p0, then V3p1, then V3p0, then V2p1. An object
            // implementing several of these is handled by the newest one listed, and null or
            // unmatched input returns null.
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType classifiedProductDefinitionForwardingDeliveryInstructionType: return To(classifiedProductDefinitionForwardingDeliveryInstructionType);
                case V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType classifiedProductDefinitionForwardingDeliveryInstructionType: return To(classifiedProductDefinitionForwardingDeliveryInstructionType);
                case V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType classifiedProductDefinitionForwardingDeliveryInstructionType: return To(classifiedProductDefinitionForwardingDeliveryInstructionType);
                case V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType classifiedProductDefinitionForwardingDeliveryInstructionType: return To(classifiedProductDefinitionForwardingDeliveryInstructionType);
                default: return null;
            }
        }
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // ProductCreationDate and ProductCreationDateSpecified are copied as a pair, so the
            // target's flag always equals the source's flag. V2p1 supplies no presentation order,
            // description or class, so those target fields keep their initial values.
            return x.IsDefault() == false ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
            {
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                Extension = x.Extension.To(),
                ModificationDate = x.ModificationDate.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductName = x.ProductName,
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode
            } : default;
        }
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // Adds ProductPresentationOrder and ProductDescription to the V2p1 mapping and uses
            // plain To for info and version; ProductClass is still left unset.
            return x.IsDefault() == false ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
            {
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                Extension = x.Extension.To(),
                ModificationDate = x.ModificationDate.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductName = x.ProductName,
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode
            } : default;
        }
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // Same as the V3p0 mapping, with ProductClass also copied unchanged.
            return x.IsDefault() == false ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
            {
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                Extension = x.Extension.To(),
                ModificationDate = x.ModificationDate.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductClass = x.ProductClass,
                ProductName = x.ProductName,
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode
            } : default;
        }
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // Matches the V3p1 mapping except for SpeciesGroupUserID, which uses To<UserIDType>()
            // in place of To(false).
            return x.IsDefault() == false ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
            {
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                Extension = x.Extension.To(),
                ModificationDate = x.ModificationDate.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductClass = x.ProductClass,
                ProductName = x.ProductName,
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode
            } : default;
        }
        /// <summary>
        /// Version non-specific acccessor for StanForD2010 CommonSpeciesGroupDefinitionType.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static CommonSpeciesGroupDefinitionType To(this ICommonSpeciesGroupDefinitionType x)
        {
            // Uses the same dispatch order as the forwarded-production species group conversion,
            // with V4p0 first. The pattern variable names repeat those of that method, but the
            // types matched here are the common species group interfaces and, for V2p1,
            // ISpeciesGroupDefinitionType.
            switch (x)
            {
                case V4p0.ICommonSpeciesGroupDefinitionType speciesGroupDefinitionForwardedProductionType: return speciesGroupDefinitionForwardedProductionType.To();
                case V3p0.ICommonSpeciesGroupDefinitionType speciesGroupDefinitionForwardedProductionType: return speciesGroupDefinitionForwardedProductionType.To();
                case V2p1.ISpeciesGroupDefinitionType speciesGroupDefinitionMachineForwardedProductionType: return speciesGroupDefinitionMachineForwardedProductionType.To();
                default: return null;
            }
        }
        /// <summary>
        /// Version specific conversion of V2p1.ISpeciesGroupDefinitionType instance to CommonSpeciesGroupDefinitionType.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static CommonSpeciesGroupDefinitionType To(this V2p1.ISpeciesGroupDefinitionType x)
        {
            // Unlike the forwarded-production species group conversions, no SpeciesGroupKey is set
            // on this type. V2p1 supplies no presentation order, and info and version use the
            // generic To forms.
            return x.IsDefault() == false ? new CommonSpeciesGroupDefinitionType()
            {
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                SpeciesGroupName = x.SpeciesGroupName,
            } : default;
        }
        public static CommonSpeciesGroupDefinitionType To(this V3p0.ICommonSpeciesGroupDefinitionType x)
        {
            // Adds SpeciesGroupPresentationOrder to the V2p1 mapping and uses the non-generic To
            // for info and version.
            return x.IsDefault() == false ? new CommonSpeciesGroupDefinitionType()
            {
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                StemTypeDefinition = x.StemTypeDefinition.To(),
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                SpeciesGroupName = x.SpeciesGroupName,
            } : default;
        }
        public static CommonSpeciesGroupDefinitionType To(this V4p0.ICommonSpeciesGroupDefinitionType x)
        {
            // Uses To<UserIDType>() for the user ID where the older overloads call To(false); the
            // remaining fields map as in the V3p0 overload.
            return x.IsDefault() == false ? new CommonSpeciesGroupDefinitionType()
            {
                LoggingOrganisation = x.LoggingOrganisation.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                Extension = x.Extension.To(),
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                StemTypeDefinition = x.StemTypeDefinition.To(),
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                SpeciesGroupName = x.SpeciesGroupName,
            } : default;
        }
        /// <summary>
        /// Each element is dispatched on its own runtime version through the non-specific To above.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] To(this ICommonSpeciesGroupDefinitionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Version non-specific conversion of StanForD2010 DeliveryDefinitionForwardingDeliveryInstructionType.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            // V4p0 is tested before V3p0 and V2p1; null or an unmatched implementation returns
            // null.
            switch (x)
            {
                case V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType deliveryDefinitionForwardingDeliveryInstructionType: return deliveryDefinitionForwardingDeliveryInstructionType.To();
                case V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType deliveryDefinitionForwardingDeliveryInstructionType: return deliveryDefinitionForwardingDeliveryInstructionType.To();
                case V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType deliveryDefinitionForwardingDeliveryInstructionType: return deliveryDefinitionForwardingDeliveryInstructionType.To();
                default: return null;
            }
        }
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            // The V2p1 mapping sets no Extension, presentation order or description.
            // DeliveryUserID is converted with To(false), ProductUserID with plain To, and version
            // and info with the generic forms.
            return x.IsDefault() == false ? new DeliveryDefinitionForwardingDeliveryInstructionType()
            {
                DeliveryUserID = x.DeliveryUserID.To(false),
                DeliveryVersion = x.DeliveryVersion.To<VersionType>(),
                DeliveryName = x.DeliveryName,
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To<InfoType>(),
                DeliveryDestination = x.DeliveryDestination.To(),
                Density = x.Density.To(),
                ProductUserID = x.ProductUserID.To(),
            } : default;
        }
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            // Adds DeliveryPresentationOrder, DeliveryDescription and Extension to the V2p1
            // mapping and switches version and info to the non-generic To.
            return x.IsDefault() == false ? new DeliveryDefinitionForwardingDeliveryInstructionType()
            {
                DeliveryUserID = x.DeliveryUserID.To(false),
                DeliveryVersion = x.DeliveryVersion.To(),
                DeliveryName = x.DeliveryName,
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To(),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                DeliveryDescription = x.DeliveryDescription,
                DeliveryDestination = x.DeliveryDestination.To(),
                Density = x.Density.To(),
                ProductUserID = x.ProductUserID.To(),
                Extension = x.Extension.To()
            } : default;
        }
    }
}
