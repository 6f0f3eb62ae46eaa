/*
 * Converts StanForD2010 partial-load, product, species-group and delivery definitions from the
 * V2p1, V3p0, V3p1, V3p4 and V4p0 schema interfaces into the matching V3p3 concrete types, as
 * extension methods on the partial Transform class. Each public entry point takes a
 * version-neutral interface and switches on the runtime type to the converter for that version.
 * Each per-version converter returns null when StanForD2010.Transform.IsDefault reports its input
 * as default; otherwise it builds a new V3p3 object field by field, converting nested values
 * through further To overloads. The array overloads pass each element through the same single-item
 * dispatcher.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    public static partial class Transform {
        /// <summary>
        /// Dispatches a forwarded-production item to the converter for its schema version. The
        /// return type is object, so a caller must type-test or cast the result. A switch takes the
        /// first case that matches, so if one instance implemented several of these interfaces,
        /// only the earliest listed one would be used. Type patterns never match null, so a null x
        /// falls through to default and yields null, as does any type not listed.
        /// </summary>
        public static object To( this IProductDefinitionMachineForwardedProductionItemType x ) {
            switch (x) {
                // V4p0 is tested before the older versions, so an instance implementing both a
                // V4p0 and an older interface converts by its V4p0 rules.
                case V4p0.IUnclassifiedProductDefinitionMachineType v4: return v4.To(); 
                case V4p0.IClassifiedProductDefinitionMachineForwardedProductionType v4: return v4.To(); 
                case V3p2.IUnclassifiedProductDefinitionMachineType v3: return v3.To(); 
                case V3p1.IClassifiedProductDefinitionMachineForwardedProductionType v3: return v3.To(); 
                case V3p0.IClassifiedProductDefinitionMachineForwardedProductionType v3: return v3.To(); 
                case V3p0.IUnclassifiedProductDefinitionMachineType v3: return v3.To(); 
                // Both V2p1 cases stay in this order: the common type is tried before the
                // unclassified one, so reordering them changes which converter handles an object
                // implementing both.
                case V2p1.ICommonProductDefinitionMachineType v2: return v2.To(); 
                case V2p1.IUnclassifiedProductDefinitionMachineType v2: return v2.To(); 
                // Unknown types are not an error here; they silently become null, which callers
                // must tolerate.
                default: return null;
            }
        }

        /// <summary>
        /// Picks the partial-load converter by version, V4p0 first, then V3p4, then V2p1; a null or
        /// unlisted input returns null without throwing.
        /// </summary>
        public static PartialLoadType To( this IPartialLoadType x ) {
            switch (x) {
                case V4p0.IPartialLoadType v4: return v4.To();
                case V3p4.IPartialLoadType v3: return v3.To();
                case V2p1.IPartialLoadType v2: return v2.To();
                default: return null;
            }
        }


        /// <summary>
        /// Copies the three keys through unchanged and converts the item count, volume, green mass,
        /// loading coordinates and scale key with their own To overloads. The output is therefore
        /// only as complete as those nested conversions.
        /// </summary>
        public static PartialLoadType To( this V2p1.IPartialLoadType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new PartialLoadType {
                PartialLoadKey = x.PartialLoadKey,
                DeliveryKey = x.DeliveryKey,
                LocationKey = x.LocationKey,
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                LoadVolume = x.LoadVolume.To(),
                LoadGreenMass = x.LoadGreenMass.To(),
                LoadingCoordinates = x.LoadingCoordinates.To(),
                ScaleKey = x.ScaleKey.To()
            };
        }

        /// <summary>
        /// Produces the same field mapping as the V2p1 overload. It exists as a separate overload
        /// so the dispatcher can bind statically to the V3p4 interface type.
        /// </summary>
        public static PartialLoadType To( this V3p4.IPartialLoadType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new PartialLoadType {
                PartialLoadKey = x.PartialLoadKey,
                DeliveryKey = x.DeliveryKey,
                LocationKey = x.LocationKey,
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                LoadVolume = x.LoadVolume.To(),
                LoadGreenMass = x.LoadGreenMass.To(),
                LoadingCoordinates = x.LoadingCoordinates.To(),
                ScaleKey = x.ScaleKey.To()
            };
        }

        /// <summary>
        /// Unlike the older overloads, the keys are turned into strings with ToStr, and the
        /// converted LoadVolume is passed through AsArray before assignment. LoadingCoordinates is
        /// not set, so it keeps the default of PartialLoadType. ScaleKey is read only when
        /// ScaleKeySpecified is true, in the XML-serializer Specified-flag style. With the flag
        /// false, the result's ScaleKey is null whatever value x.ScaleKey holds.
        /// </summary>
        public static PartialLoadType To( this V4p0.IPartialLoadType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new PartialLoadType {
                PartialLoadKey = x.PartialLoadKey.ToStr(),
                DeliveryKey = x.DeliveryKey.ToStr(),
                LocationKey = x.LocationKey.ToStr(),
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                LoadVolume = x.LoadVolume.To().AsArray(),
                LoadGreenMass = x.LoadGreenMass.To(),
                ScaleKey = x.ScaleKeySpecified ? x.ScaleKey.ToStr() : null
            };
        }

        /// <summary>
        /// Maps each element through the single-item dispatcher above. An element of an unknown
        /// version therefore becomes a null entry rather than being dropped.
        /// </summary>
        public static PartialLoadType[] To( this IPartialLoadType[] xs ) {
            return xs.To( x => x.To() );
        }

        /// <summary>
        /// Selects the forwarded-production product converter by version, trying V4p0 before V2p1.
        /// Null and every other type return null.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To( this IProductDefinitionMachineForwardedProductionType x ) {
            switch (x) {
                case V4p0.IProductDefinitionMachineForwardedProductionType v4: return v4.To();
                case V2p1.IProductDefinitionMachineForwardedProductionType v2: return v2.To();
                default: return null;
            }
        }


        /// <summary>
        /// Keeps ProductKey as given and hands Item to its own To overload. The resulting type of
        /// Item is decided by that overload, not here.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To( this V2p1.IProductDefinitionMachineForwardedProductionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new ProductDefinitionMachineForwardedProductionType {
                ProductKey = x.ProductKey,
                Item = x.Item.To()
            };
        }

        /// <summary>
        /// Like the V2p1 mapping, but ProductKey is converted with ToStr instead of being assigned
        /// directly.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To( this V4p0.IProductDefinitionMachineForwardedProductionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new ProductDefinitionMachineForwardedProductionType {
                ProductKey = x.ProductKey.ToStr(),
                Item = x.Item.To()
            };
        }

        /// <summary>
        /// Converts the array element by element through the version dispatcher for product
        /// definitions.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType[] To( this IProductDefinitionMachineForwardedProductionType[] xs ) {
            return xs.To( x => x.To() );
        }


        /// <summary>
        /// Routes a species-group definition to the V4p0, V3p0 or V2p1 converter. For V2p1, the
        /// accepted interface is the machine forwarded-production variant.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To( this ISpeciesGroupDefinitionForwardedProductionType x ) {
            switch (x) {
                case V4p0.ISpeciesGroupDefinitionForwardedProductionType v4: return v4.To();
                case V3p0.ISpeciesGroupDefinitionForwardedProductionType v3: return v3.To();
                case V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// The user ID is converted with required set to false, whereas the key goes through
        /// IsRequired. Info and version use explicit InfoType and VersionType type arguments, and
        /// the stem-type definition and extension have their own overloads. No
        /// SpeciesGroupPresentationOrder is set, so that field keeps its default value.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To( this V2p1.ISpeciesGroupDefinitionMachineForwardedProductionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new SpeciesGroupDefinitionForwardedProductionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To( required: false ),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
                Extension = x.Extension.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                StemTypeDefinition = x.StemTypeDefinition.To()
            };
        }

        /// <summary>
        /// Extends the V2p1 mapping with SpeciesGroupPresentationOrder, copied as is. Info and
        /// version are converted with the plain To() overloads instead of the explicit generic
        /// ones.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To( this V3p0.ISpeciesGroupDefinitionForwardedProductionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new SpeciesGroupDefinitionForwardedProductionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To( required: false ),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupKey = x.SpeciesGroupKey.IsRequired(),
                Extension = x.Extension.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
            };
        }

        /// <summary>
        /// The V4p0 user ID goes through To&lt;UserIDType&gt;() rather than the required: false
        /// overload, and the key is turned into a string with ToStr instead of IsRequired. All
        /// other fields map as in the V3p0 overload, including presentation order.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType To( this V4p0.ISpeciesGroupDefinitionForwardedProductionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new SpeciesGroupDefinitionForwardedProductionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                Extension = x.Extension.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
            };
        }

        /// <summary>
        /// Converts an array of species-group definitions one element at a time via the dispatcher.
        /// </summary>
        public static SpeciesGroupDefinitionForwardedProductionType[] To( this ISpeciesGroupDefinitionForwardedProductionType[] xs ) {
            return xs.To( x => x.To() );
        }

        /// <summary>
        /// The order of these cases is what separates V3p1 from V3p0. V3p1 is tested first, so an
        /// object implementing both keeps its ProductClass through the V3p1 converter. Null and
        /// unlisted types give null.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To( this IClassifiedProductDefinitionForwardingDeliveryInstructionType x ) {
            switch (x) {
                case V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType v4: return v4.To();
                case V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType v3: return v3.To();
                case V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType v3: return v3.To();
                case V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// The oldest mapping sets no ProductPresentationOrder, ProductDescription or ProductClass.
        /// ProductCreationDate is copied together with ProductCreationDateSpecified so the flag
        /// still governs whether the date counts as present. Buyer and species-group user ID are
        /// optional conversions.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To( this V2p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductBuyer = x.ProductBuyer.To( required: false ),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To( required: false )
            };
        }

        /// <summary>
        /// Adds ProductPresentationOrder and ProductDescription to the V2p1 field set and uses the
        /// plain To() overloads for info and version. ProductClass is left at its default.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To( this V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To( required: false ),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To( required: false )
            };
        }

        /// <summary>
        /// Identical to the V3p0 mapping plus ProductClass, which is copied directly.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To( this V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To( required: false ),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To( required: false ),
                ProductClass = x.ProductClass
            };
        }

        /// <summary>
        /// Matches the V3p1 mapping except for the species-group user ID, which is converted with
        /// To&lt;UserIDType&gt;() instead of the optional required: false overload.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To( this V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To( required: false ),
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
            };
        }

        /// <summary>
        /// Dispatches common species-group definitions by version. The V2p1 case accepts the plain
        /// species-group definition interface and still yields the common V3p3 type.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To( this ICommonSpeciesGroupDefinitionType x ) {
            switch (x) {
                case V4p0.ICommonSpeciesGroupDefinitionType v4: return v4.To();
                case V3p0.ICommonSpeciesGroupDefinitionType v3: return v3.To();
                case V2p1.ISpeciesGroupDefinitionType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// Maps the V2p1 fields, using the explicit InfoType and VersionType conversions and an
        /// optional user ID. No presentation order is available, so that field stays at its
        /// default.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To( this V2p1.ISpeciesGroupDefinitionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new CommonSpeciesGroupDefinitionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To( required: false ),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To()
            };
        }

        /// <summary>
        /// Same mapping as V2p1 plus SpeciesGroupPresentationOrder, with info and version through
        /// the untyped To() overloads.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To( this V3p0.ICommonSpeciesGroupDefinitionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new CommonSpeciesGroupDefinitionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To( required: false ),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
            };
        }

        /// <summary>
        /// Differs from the V3p0 mapping only in converting the user ID with To&lt;UserIDType&gt;()
        /// instead of required: false.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType To( this V4p0.ICommonSpeciesGroupDefinitionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new CommonSpeciesGroupDefinitionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
            };
        }

        /// <summary>
        /// Element-wise conversion of common species-group definitions through the version
        /// dispatcher.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] To( this ICommonSpeciesGroupDefinitionType[] xs ) {
            return xs.To( x => x.To() );
        }

        /// <summary>
        /// Chooses the delivery-definition converter for V4p0, V3p0 or V2p1. Null and unlisted
        /// types return null.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To( this IDeliveryDefinitionForwardingDeliveryInstructionType x ) {
            switch (x) {
                case V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType v4: return v4.To();
                case V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType v3: return v3.To();
                case V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// The V2p1 delivery mapping sets no Extension, DeliveryPresentationOrder or
        /// DeliveryDescription, so those keep their defaults. The user ID is converted as optional,
        /// and Density and ProductUserID use their own To overloads.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To( this V2p1.IDeliveryDefinitionForwardingDeliveryInstructionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new DeliveryDefinitionForwardingDeliveryInstructionType {
                DeliveryUserID = x.DeliveryUserID.To( required: false ),
                DeliveryName = x.DeliveryName,
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To<InfoType>(),
                DeliveryVersion = x.DeliveryVersion.To<VersionType>(),
                DeliveryDestination = x.DeliveryDestination.To(),
                Density = x.Density.To(),
                ProductUserID = x.ProductUserID.To()
            };
        }

        /// <summary>
        /// Extends the V2p1 delivery mapping with presentation order, description and Extension.
        /// Info and version are converted through the untyped To() overloads.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To( this V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType x ) {
            return StanForD2010.Transform.IsDefault( x ) ? null : new DeliveryDefinitionForwardingDeliveryInstructionType {
                DeliveryUserID = x.DeliveryUserID.To( required: false ),
                DeliveryName = x.DeliveryName,
                ModificationDate = x.ModificationDate.To(),
                DeliveryInfo = x.DeliveryInfo.To(),
                DeliveryVersion = x.DeliveryVersion.To(),
                DeliveryDestination = x.DeliveryDestination.To(),
                Density = x.Density.To(),
                DeliveryPresentationOrder = x.DeliveryPresentationOrder,
                Extension = x.Extension.To(),
                DeliveryDescription = x.DeliveryDescription,
                ProductUserID = x.ProductUserID.To()
            };
        }

    }
}
