/*
 * Converts forwarding delivery instruction data read under several StanForD 2010 schema versions
 * (V2p1, V3p0, V3p1, V3p4 and V4p0) into the V3p0 object model, as extension methods on the shared
 * partial Transform class. Each region has a dispatcher that tests the incoming interface against
 * version-specific interfaces, newest version first, and forwards to the matching per-version
 * overload. The dispatcher returns null when nothing matches. Per-version overloads return null
 * for a default source; otherwise they copy plain fields and hand nested values to other To
 * overloads. Array overloads map every element through the dispatcher, and the
 * IForwardingDeliveryInstructionType overload builds the whole message from these section
 * converters.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        #region PartialLoadType

        /// <summary>
        /// The is tests run in order and the first match wins, so an object implementing several
        /// version interfaces is converted by the newest one listed. A null x fails every is test
        /// and returns null. So does any implementation outside V4p0, V3p4 and V2p1.
        /// </summary>
        public static PartialLoadType To(this IPartialLoadType x)
        {
            if (x is V4p0.IPartialLoadType v4p0) return v4p0.To();
            if (x is V3p4.IPartialLoadType v3p4) return v3p4.To();
            if (x is V2p1.IPartialLoadType v2p1) return v2p1.To();
            return null;
        }

        public static PartialLoadType To(this V2p1.IPartialLoadType x)
        {
            // A source that IsDefault() reports as default maps to null rather than to a
            // PartialLoadType with every field empty. Keys are copied as they are, while counts,
            // volume, green mass, coordinates and the scale key each go through their own To
            // overload.
            if (x.IsDefault()) return null;
            return new PartialLoadType
            {
                PartialLoadKey = x.PartialLoadKey,
                DeliveryKey = x.DeliveryKey,
                LocationKey = x.LocationKey,
                LoadNumberOfItems = To(x.LoadNumberOfItems),
                LoadVolume = To(x.LoadVolume),
                LoadGreenMass = To(x.LoadGreenMass),
                LoadingCoordinates = To(x.LoadingCoordinates),
                ScaleKey = x.ScaleKey.To(),
            };
        }

        public static PartialLoadType To(this V3p4.IPartialLoadType x)
        {
            // Assigns the same fields from the same source members as the V2p1 overload; only the
            // source interface differs. A change to the target's field set therefore has to be
            // made in both overloads to keep them matching.
            if (x.IsDefault()) return null;
            return new PartialLoadType
            {
                PartialLoadKey = x.PartialLoadKey,
                DeliveryKey = x.DeliveryKey,
                LocationKey = x.LocationKey,
                LoadNumberOfItems = To(x.LoadNumberOfItems),
                LoadVolume = To(x.LoadVolume),
                LoadGreenMass = To(x.LoadGreenMass),
                LoadingCoordinates = To(x.LoadingCoordinates),
                ScaleKey = x.ScaleKey.To(),
            };
        }

        public static PartialLoadType To(this V4p0.IPartialLoadType x)
        {
            // Unlike the older versions, the three keys go through ToStr() instead of direct
            // assignment. The converted volume is wrapped with AsArray() where the other versions
            // assign To(x.LoadVolume) directly. LoadingCoordinates is not assigned and keeps its
            // default. ScaleKey is converted only when ScaleKeySpecified is true; otherwise it is
            // set to default.
            if (x.IsDefault()) return null;
            return new PartialLoadType
            {
                PartialLoadKey = x.PartialLoadKey.ToStr(),
                DeliveryKey = x.DeliveryKey.ToStr(),
                LocationKey = x.LocationKey.ToStr(),
                LoadNumberOfItems = To(x.LoadNumberOfItems),
                LoadVolume = To(x.LoadVolume).AsArray(),
                LoadGreenMass = To(x.LoadGreenMass),
                ScaleKey = x.ScaleKeySpecified ? x.ScaleKey.ToStr() : default,
            };
        }

        /// <summary>
        /// Each element goes through the single-item dispatcher above. Elements that are default or
        /// of an unrecognised version therefore reach the xs.To helper as null results.
        /// </summary>
        public static PartialLoadType[] To(this IPartialLoadType[] xs)
            => xs.To(x => x.To());

        #endregion
        #region ProductDefinitionMachineForwardedProductionType

        /// <summary>
        /// Only V4p0 and V2p1 interfaces are recognised, V4p0 first. Null or any other
        /// implementation returns null.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To(this IProductDefinitionMachineForwardedProductionType x)
        {
            if (x is V4p0.IProductDefinitionMachineForwardedProductionType v4p0) return v4p0.To();
            if (x is V2p1.IProductDefinitionMachineForwardedProductionType v2p1) return v2p1.To();
            return null;
        }

        public static ProductDefinitionMachineForwardedProductionType To(this V2p1.IProductDefinitionMachineForwardedProductionType x)
        {
            // ProductKey is copied directly, and Item is converted by the To overload chosen for
            // the V2p1 item's declared type.
            if (x.IsDefault()) return null;
            return new ProductDefinitionMachineForwardedProductionType
            {
                ProductKey = x.ProductKey,
                Item = To(x.Item),
            };
        }

        public static ProductDefinitionMachineForwardedProductionType To(this V4p0.IProductDefinitionMachineForwardedProductionType x)
        {
            // Matches the V2p1 mapping except that ProductKey passes through ToStr() instead of
            // being assigned directly.
            if (x.IsDefault()) return null;
            return new ProductDefinitionMachineForwardedProductionType
            {
                ProductKey = x.ProductKey.ToStr(),
                Item = To(x.Item),
            };
        }

        public static ProductDefinitionMachineForwardedProductionType[] To(this IProductDefinitionMachineForwardedProductionType[] xs)
            => xs.To(x => x.To());

        #endregion
        #region SpeciesGroupDefinitionForwardedProductionType

        /// <summary>
        /// The parameter is the StanForD2010 base interface. The unqualified interface in the
        /// second test resolves to the V3p0 one, because C# name lookup searches the enclosing V3p0
        /// namespace before StanForD2010. The V2p1 branch matches an interface with Machine in its
        /// name, so it is a different type from the target's namesake.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To(this StanForD2010.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            if (x is V4p0.ISpeciesGroupDefinitionForwardedProductionType v4p0) return v4p0.To();
            if (x is ISpeciesGroupDefinitionForwardedProductionType v3p0) return v3p0.To();
            if (x is V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType v2p1) return v2p1.To();
            return null;
        }

        public static SpeciesGroupDefinitionForwardedProductionType To(this V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x)
        {
            // Info and version use To<InfoType> and To<VersionType> to name the target type
            // explicitly. The user ID goes through To with false as its second argument, as in the
            // V3p0 mapping. SpeciesGroupKey passes through IsRequired().
            // SpeciesGroupPresentationOrder is not assigned and keeps its default.
            if (x.IsDefault()) return null;
            return new SpeciesGroupDefinitionForwardedProductionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo),
                SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
                Extension = To(x.Extension),
                LoggingOrganisation = To(x.LoggingOrganisation),
                SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
            };
        }

        public static SpeciesGroupDefinitionForwardedProductionType To(this ISpeciesGroupDefinitionForwardedProductionType x)
        {
            // Same fields as the V2p1 mapping plus SpeciesGroupPresentationOrder, copied directly.
            // Info and version are converted without a type argument, so the overload is picked
            // from the source members' declared types.
            if (x.IsDefault()) return null;
            return new SpeciesGroupDefinitionForwardedProductionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
                Extension = To(x.Extension),
                LoggingOrganisation = To(x.LoggingOrganisation),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }

        public static SpeciesGroupDefinitionForwardedProductionType To(this V4p0.ISpeciesGroupDefinitionForwardedProductionType x)
        {
            // Differs from the V3p0 mapping in two places. The user ID is converted with
            // To<UserIDType> and no flag argument. SpeciesGroupKey goes through ToStr() instead of
            // IsRequired().
            if (x.IsDefault()) return null;
            return new SpeciesGroupDefinitionForwardedProductionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                Extension = To(x.Extension),
                LoggingOrganisation = To(x.LoggingOrganisation),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }

        /// <summary>
        /// Maps each element through the species group dispatcher, so null results for default or
        /// unmatched elements are passed to the xs.To helper.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType[] To(this StanForD2010.ISpeciesGroupDefinitionForwardedProductionType[] xs)
            => xs.To(x => x.To());

        #endregion
        #region ClassifiedProductDefinitionForwardingDeliveryInstructionType

        /// <summary>
        /// Tests four versions in order V4p0, V3p1, V3p0 and V2p1. The unqualified interface
        /// resolves to the V3p0 namespace, as in the species group dispatcher. Because V3p1 is
        /// tested before V3p0, an object matching both goes to the V3p1 overload.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (x is V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType v4p0) return v4p0.To();
            if (x is V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType v3p1) return v3p1.To();
            if (x is IClassifiedProductDefinitionForwardingDeliveryInstructionType v3p0) return v3p0.To();
            if (x is V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType v2p1) return v2p1.To();
            return null;
        }

        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // The V2p1 source supplies neither ProductPresentationOrder nor ProductDescription, so
            // both keep their defaults. ProductCreationDate is copied together with
            // ProductCreationDateSpecified, so the result keeps the source's record of whether a
            // date is present. Buyer and species group user ID use To with false, and info and
            // version name their target types explicitly.
            if (x.IsDefault()) return null;
            return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductInfo = To<InfoType>(x.ProductInfo),
                ProductVersion = To<VersionType>(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
            };
        }

        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // Adds ProductPresentationOrder and ProductDescription to the V2p1 field set. Info and
            // version are converted by overloads picked from their declared types, without
            // explicit type arguments.
            if (x.IsDefault()) return null;
            return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
            };
        }

        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // Assigns the same members as the V3p0 mapping, one for one; only the source interface
            // type differs.
            if (x.IsDefault()) return null;
            return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
            };
        }

        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
        {
            // Same as the V3p1 mapping except SpeciesGroupUserID, which is converted with
            // To<UserIDType> and no flag argument. ProductBuyer still uses To with false.
            if (x.IsDefault()) return null;
            return new ClassifiedProductDefinitionForwardingDeliveryInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
            };
        }

        #endregion
        #region CommonSpeciesGroupDefinitionType

        /// <summary>
        /// Dispatches newest first. The V2p1 branch accepts V2p1.ISpeciesGroupDefinitionType, whose
        /// name differs from the target's. Null or any other implementation returns null.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To(this StanForD2010.ICommonSpeciesGroupDefinitionType x)
        {
            if (x is V4p0.ICommonSpeciesGroupDefinitionType v4p0) return v4p0.To();
            if (x is ICommonSpeciesGroupDefinitionType v3p0) return v3p0.To();
            if (x is V2p1.ISpeciesGroupDefinitionType v2p1) return v2p1.To();
            return null;
        }

        public static CommonSpeciesGroupDefinitionType To(this V2p1.ISpeciesGroupDefinitionType x)
        {
            // No presentation order exists on the V2p1 source, so SpeciesGroupPresentationOrder
            // stays at its default. Info and version name their target types explicitly.
            if (x.IsDefault()) return null;
            return new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
            };
        }

        public static CommonSpeciesGroupDefinitionType To(this ICommonSpeciesGroupDefinitionType x)
        {
            // Same fields as the V2p1 mapping plus SpeciesGroupPresentationOrder. Info and version
            // are resolved by the source members' declared types.
            if (x.IsDefault()) return null;
            return new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }

        public static CommonSpeciesGroupDefinitionType To(this V4p0.ICommonSpeciesGroupDefinitionType x)
        {
            // Only SpeciesGroupUserID differs from the V3p0 mapping; it is converted with
            // To<UserIDType> and no flag argument.
            if (x.IsDefault()) return null;
            return new CommonSpeciesGroupDefinitionType
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }

        /// <summary>
        /// Each element goes through the common species group dispatcher before being collected by
        /// the xs.To helper.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] To(this StanForD2010.ICommonSpeciesGroupDefinitionType[] xs)
            => xs.To(x => x.To());

        #endregion
        #region DeliveryDefinitionForwardingDeliveryInstructionType

        /// <summary>
        /// Recognises V4p0, then the unqualified V3p0 interface, then V2p1. Null or any other
        /// implementation returns null.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            if (x is V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType v4p0) return v4p0.To();
            if (x is IDeliveryDefinitionForwardingDeliveryInstructionType v3p0) return v3p0.To();
            if (x is V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType v2p1) return v2p1.To();
            return null;
        }

        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            // The V2p1 source maps no Extension, DeliveryPresentationOrder or DeliveryDescription,
            // so these keep their defaults. DeliveryDestination uses its own To(). ProductUserID
            // is converted with the one-argument To, unlike DeliveryUserID, which passes false.
            if (x.IsDefault()) return null;
            return new DeliveryDefinitionForwardingDeliveryInstructionType
            {
                DeliveryUserID = To(x.DeliveryUserID, false),
                DeliveryName = x.DeliveryName,
                ModificationDate = To(x.ModificationDate),
                DeliveryInfo = To<InfoType>(x.DeliveryInfo),
                DeliveryVersion = To<VersionType>(x.DeliveryVersion),
                DeliveryDestination = x.DeliveryDestination.To(),
                Density = To(x.Density),
                ProductUserID = To(x.ProductUserID),
            };
        }

        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            // Adds DeliveryPresentationOrder, Extension and DeliveryDescription to the V2p1 field
            // set. Density is converted from the density member alone.
            if (x.IsDefault()) return null;
            return new DeliveryDefinitionForwardingDeliveryInstructionType
            {
                DeliveryUserID = To(x.DeliveryUserID, false),
                DeliveryName = x.DeliveryName,
                ModificationDate = To(x.ModificationDate),
                DeliveryInfo = To(x.DeliveryInfo),
                DeliveryVersion = To(x.DeliveryVersion),
                DeliveryDestination = x.DeliveryDestination.To(),
                Density = To(x.Density),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = To(x.Extension),
                DeliveryDescription = x.DeliveryDescription,
                ProductUserID = To(x.ProductUserID),
            };
        }

        public static DeliveryDefinitionForwardingDeliveryInstructionType To(this V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType x)
        {
            // Density is built by ToDensity from both Density and ForwardingVolumeCategory.
            // Neither older mapping reads a volume category. Both user IDs use To<UserIDType>
            // without a flag argument.
            if (x.IsDefault()) return null;
            return new DeliveryDefinitionForwardingDeliveryInstructionType
            {
                DeliveryUserID = To<UserIDType>(x.DeliveryUserID),
                DeliveryName = x.DeliveryName,
                ModificationDate = To(x.ModificationDate),
                DeliveryInfo = To(x.DeliveryInfo),
                DeliveryVersion = To(x.DeliveryVersion),
                DeliveryDestination = x.DeliveryDestination.To(),
                Density = ToDensity(x.Density, x.ForwardingVolumeCategory),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = To(x.Extension),
                DeliveryDescription = x.DeliveryDescription,
                ProductUserID = To<UserIDType>(x.ProductUserID),
            };
        }

        /// <summary>
        /// Each delivery definition goes through the delivery dispatcher, so default or unmatched
        /// elements reach the xs.To helper as null results.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType[] To(this StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType[] xs)
            => xs.To(x => x.To());

        #endregion
        #region ForwardingDeliveryInstructionType

        /// <summary>
        /// Unlike the section converters, this overload does no version dispatch and accepts only
        /// the unqualified interface. Each member is converted by the To overload that C# overload
        /// resolution picks from the member's declared type. This is how the header, product,
        /// species group and delivery converters are reached.
        /// </summary>
        public static ForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x)
        {
            if (x.IsDefault()) return null;
            return new ForwardingDeliveryInstructionType
            {
                ForwardingDeliveryInstructionHeader = To(x.ForwardingDeliveryInstructionHeader),
                ProductDefinition = To(x.ProductDefinition),
                SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                DeliveryDefinition = To(x.DeliveryDefinition),
                Extension = To(x.Extension),
            };
        }

        #endregion
        #region ProductDefinitionForwardingDeliveryInstructionType

        /// <summary>
        /// Recognises only V4p0 and V2p1 product definitions, in that order, and forwards to their
        /// version-specific overloads. Null or any other implementation returns null.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To(this IProductDefinitionForwardingDeliveryInstructionType x)
        {
            if (x is V4p0.IProductDefinitionForwardingDeliveryInstructionType v4p0) return v4p0.To();
            if (x is V2p1.IProductDefinitionForwardingDeliveryInstructionType v2p1) return v2p1.To();
            return null;
        }

        #endregion
    }
}
