/*
 * Extension methods that turn StanForD2010 interface objects from several schema versions (this
 * namespace's own V2p1 interfaces plus V3p0, V3p1 and V4p0) into concrete V2p1 classes for
 * forwarded-production definitions and forwarding delivery instructions. Most element kinds have
 * three parts. A dispatcher takes the version-neutral StanForD2010 interface and switches on which
 * versioned interface the object implements. Each per-version overload returns null when IsDefault
 * reports true, and otherwise builds a new V2p1 object field by field, converting nested values
 * through further To overloads. Array overloads pass each element through the dispatcher with the
 * xs.To helper. These methods keep no state of their own, so they can be called in any order.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts each partial load through its element-level To overload; the mapping over the
        /// array is left to the generic xs.To helper.
        /// </summary>
        public static PartialLoadType[] To(this StanForD2010.IPartialLoadType[] xs) =>
              xs.To((x) => x.To ())
            ;


        /// <summary>
        /// Picks the conversion by version: V4p0 input goes to the overload that stringifies the
        /// product key, and V2p1 input goes to the overload that copies it as is.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To
            ( this StanForD2010.IProductDefinitionMachineForwardedProductionType x
            )
        {
            // Cases are tested top to bottom, so an object implementing both listed interfaces is
            // converted by the V4p0 overload. A null argument matches no type pattern and reaches
            // default, returning null, as does any other version.
            switch(x)
            { case     V4p0.IProductDefinitionMachineForwardedProductionType a:
                    return a.To()
            ;    case     IProductDefinitionMachineForwardedProductionType a:
                    return a.To()
            ;    default:
                    return null
            ;    }
        }

        /// <summary>
        /// V2p1 source, so ProductKey already has the target's type and is copied directly; only
        /// Item needs a nested conversion.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To
            ( this IProductDefinitionMachineForwardedProductionType x
            ) =>
            x.IsDefault () ? null
                : new ProductDefinitionMachineForwardedProductionType
                    { ProductKey = x.ProductKey
                    , Item = x.Item.To ()
                    };

        /// <summary>
        /// V4p0 stores ProductKey as a different type, so ToStr turns it into the string form that
        /// the V2p1 class holds; Item goes through the same nested conversion as the V2p1 overload.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType To
            ( this V4p0.IProductDefinitionMachineForwardedProductionType x
            ) =>
            x.IsDefault () ? null
                : new ProductDefinitionMachineForwardedProductionType
                    { ProductKey = x.ProductKey.ToStr ()
                    , Item = x.Item.To ()
                    };

        /// <summary>
        /// Each element goes through the version dispatcher above, so a mixed-version array is
        /// allowed and unknown element types come out as null entries from that dispatcher.
        /// </summary>
        public static ProductDefinitionMachineForwardedProductionType[] To
            ( this StanForD2010.IProductDefinitionMachineForwardedProductionType[] xs
            ) =>
              xs.To ((x) => x.To ())
            ;


        /// <summary>
        /// Dispatches a forwarded-production species group by version: V4p0, then V3p0, then this
        /// namespace's machine-forwarded interface. The V2p1 case names a different interface than
        /// the parameter type, so it only matches objects that implement both.
        /// </summary>
        public static SpeciesGroupDefinitionMachineForwardedProductionType To
            ( this StanForD2010.ISpeciesGroupDefinitionForwardedProductionType x
            )
        {
            // Order decides the winner when an object implements several versions: V4p0 is checked
            // first, then V3p0. Null and unlisted types fall to default and yield null.
            switch(x)
            { case     V4p0.ISpeciesGroupDefinitionForwardedProductionType a:
                    return a.To()
            ;    case   V3p0.ISpeciesGroupDefinitionForwardedProductionType a:
                    return a.To()
            ;    case     ISpeciesGroupDefinitionMachineForwardedProductionType a:
                    return a.To()
            ;    default:
                    return null
            ;    }
        }

        /// <summary>
        /// Same-version copy: name, info, key and version are assigned directly. Dates, user ID,
        /// extension, logging organisation, version and stem-type definitions pass through their
        /// own To overloads.
        /// </summary>
        public static SpeciesGroupDefinitionMachineForwardedProductionType To
            ( this ISpeciesGroupDefinitionMachineForwardedProductionType x
            ) =>
            x.IsDefault () ? null
                : new SpeciesGroupDefinitionMachineForwardedProductionType
                    { SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To ()
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To (false)
                    , SpeciesGroupName = x.SpeciesGroupName
                    , SpeciesGroupInfo = x.SpeciesGroupInfo
                    , SpeciesGroupKey = x.SpeciesGroupKey
                    , Extension = x.Extension.To ()
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , SpeciesGroupVersion = x.SpeciesGroupVersion.To()
                    , StemTypeDefinition = x.StemTypeDefinition.To ()
                    };

        /// <summary>
        /// V3p0 wraps SpeciesGroupInfo and SpeciesGroupVersion in objects, so ?.Value unwraps them
        /// and leaves the target field null when the wrapper is absent. For example, a missing info
        /// element gives SpeciesGroupInfo = null rather than an exception.
        /// </summary>
        public static SpeciesGroupDefinitionMachineForwardedProductionType To
            ( this V3p0.ISpeciesGroupDefinitionForwardedProductionType x
            ) =>
            x.IsDefault () ? null
                : new SpeciesGroupDefinitionMachineForwardedProductionType
                    { SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To ()
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To (false)
                    , SpeciesGroupName = x.SpeciesGroupName
                    , SpeciesGroupInfo = x.SpeciesGroupInfo?.Value
                    , SpeciesGroupKey = x.SpeciesGroupKey
                    , Extension = x.Extension.To ()
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , SpeciesGroupVersion = x.SpeciesGroupVersion?.Value
                    , StemTypeDefinition = x.StemTypeDefinition.To ()
                    };

        /// <summary>
        /// Differs from V3p0 in two fields. The user ID goes through the generic
        /// To&lt;UserIDType&gt;() instead of To(false), and SpeciesGroupKey is a non-string type
        /// converted with ToStr.
        /// </summary>
        public static SpeciesGroupDefinitionMachineForwardedProductionType To
            ( this V4p0.ISpeciesGroupDefinitionForwardedProductionType x
            ) =>
            x.IsDefault () ? null
                : new SpeciesGroupDefinitionMachineForwardedProductionType
                    { SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To ()
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                    , SpeciesGroupName = x.SpeciesGroupName
                    , SpeciesGroupInfo = x.SpeciesGroupInfo?.Value
                    , SpeciesGroupKey = x.SpeciesGroupKey.ToStr()
                    , Extension = x.Extension.To ()
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , SpeciesGroupVersion = x.SpeciesGroupVersion?.Value
                    , StemTypeDefinition = x.StemTypeDefinition.To ()
                    };

        /// <summary>
        /// Maps each species group through the dispatcher at the top of this group, so every
        /// element may come from a different version.
        /// </summary>
        public static SpeciesGroupDefinitionMachineForwardedProductionType[] To
            ( this StanForD2010.ISpeciesGroupDefinitionForwardedProductionType[] xs
            ) =>
              xs.To ((x) => x.To ())
            ;


        //
        // ClassifiedProductDefinitionForwardingDeliveryInstructionType
        //

        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To
            ( this StanForD2010.IClassifiedProductDefinitionForwardingDeliveryInstructionType x
            )
        {
            // Four versions are checked in order V4p0, V3p1, V3p0, then V2p1. Because the first
            // matching case wins, moving a case changes which overload handles objects
            // implementing more than one interface. Null goes to default.
            switch(x)
            { case     V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType a:
                    return a.To()
            ;    case     V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType a:
                    return a.To()
            ;    case   V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType a:
                    return a.To()

            ;    case     IClassifiedProductDefinitionForwardingDeliveryInstructionType a:
                    return a.To()


            ;    default:
                    return null
            ;    }
        }

        /// <summary>
        /// V2p1 copy of a classified product: text fields, order and creation date are assigned as
        /// is. ProductCreationDateSpecified is copied together with ProductCreationDate, so the
        /// target keeps the same "date present" flag as the source.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To
            ( this IClassifiedProductDefinitionForwardingDeliveryInstructionType x
            )=>
            x.IsDefault () ? null
                 :new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                    { ProductName = x.ProductName
                    , ModificationDate = x.ModificationDate.To ()
                    , ProductInfo = x.ProductInfo
                    , ProductVersion = x.ProductVersion
                    , ProductBuyer = x.ProductBuyer.To(false)
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , ProductDestination = x.ProductDestination.To ()
                    , ProductGroupName = x.ProductGroupName
                    , StemTypeCode = x.StemTypeCode
                    , Extension = x.Extension.To ()
                    , ProductPresentationOrder = x.ProductPresentationOrder
                    , ProductCreationDate = x.ProductCreationDate
                    , ProductCreationDateSpecified = x.ProductCreationDateSpecified
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                    }
            ;


        /// <summary>
        /// V3p0 holds ProductInfo and ProductVersion in wrappers; ?.Value yields null when a
        /// wrapper is missing. Every other field is mapped the same way as the V2p1 overload.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To
            ( this V3p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x
            )=>
            x.IsDefault () ? null
                : new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                    { ProductName = x.ProductName
                    , ModificationDate = x.ModificationDate.To ()
                    , ProductInfo = x.ProductInfo?.Value
                    , ProductVersion = x.ProductVersion?.Value
                    , ProductBuyer = x.ProductBuyer.To(false)
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , ProductDestination = x.ProductDestination.To ()
                    , ProductGroupName = x.ProductGroupName
                    , StemTypeCode = x.StemTypeCode
                    , Extension = x.Extension.To ()
                    , ProductPresentationOrder = x.ProductPresentationOrder
                    , ProductCreationDate = x.ProductCreationDate
                    , ProductCreationDateSpecified = x.ProductCreationDateSpecified
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                    }
            ;

        /// <summary>
        /// Identical in shape to the V3p0 overload. It is kept separate because V3p1 defines its
        /// own interface type, and the dispatcher needs an overload for that exact type.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To
            ( this V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType x
            )=>
            x.IsDefault () ? null
                :new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                    { ProductName = x.ProductName
                    , ModificationDate = x.ModificationDate.To ()
                    , ProductInfo = x.ProductInfo?.Value
                    , ProductVersion = x.ProductVersion?.Value
                    , ProductBuyer = x.ProductBuyer.To(false)
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , ProductDestination = x.ProductDestination.To ()
                    , ProductGroupName = x.ProductGroupName
                    , StemTypeCode = x.StemTypeCode
                    , Extension = x.Extension.To ()
                    , ProductPresentationOrder = x.ProductPresentationOrder
                    , ProductCreationDate = x.ProductCreationDate
                    , ProductCreationDateSpecified = x.ProductCreationDateSpecified
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)

                    };

        /// <summary>
        /// Same as V3p1 except that SpeciesGroupUserID uses To&lt;UserIDType&gt;(), the conversion
        /// applied to V4p0 user IDs throughout this class.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType To
            ( this V4p0.IClassifiedProductDefinitionForwardingDeliveryInstructionType x
            )=>
            x.IsDefault () ? null
                : new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                    { ProductName = x.ProductName
                    , ModificationDate = x.ModificationDate.To ()
                    , ProductInfo = x.ProductInfo?.Value
                    , ProductVersion = x.ProductVersion?.Value
                    , ProductBuyer = x.ProductBuyer.To(false)
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , ProductDestination = x.ProductDestination.To ()
                    , ProductGroupName = x.ProductGroupName
                    , StemTypeCode = x.StemTypeCode
                    , Extension = x.Extension.To ()
                    , ProductPresentationOrder = x.ProductPresentationOrder
                    , ProductCreationDate = x.ProductCreationDate
                    , ProductCreationDateSpecified = x.ProductCreationDateSpecified
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                    };


        /// <summary>
        /// Dispatcher for species groups in a forwarding delivery instruction, keyed on the common
        /// species-group interface rather than a StanForD2010 one.
        /// </summary>
        public static SpeciesGroupDefinitionForwardingDeliveryInstructionType To
            ( this ICommonSpeciesGroupDefinitionType x
            )
        {
            // The V2p1 case casts to ISpeciesGroupDefinitionType so that the call binds to the
            // concrete overload below, not back to this dispatcher. Null and unlisted types return
            // null through default.
            switch(x)
            { case     V4p0.ICommonSpeciesGroupDefinitionType a:
                    return a.To()
            ;    case   V3p0.ICommonSpeciesGroupDefinitionType a:
                    return a.To()
            ;    case     ISpeciesGroupDefinitionForwardingDeliveryInstructionType a:
                    return ((ISpeciesGroupDefinitionType)a).To()
            ;    default:
                    return null
            ;    }
        }

        /// <summary>
        /// Copies a V2p1 species group. Info and version are plain values here, so they are
        /// assigned without unwrapping. Unlike the forwarded-production variant, no SpeciesGroupKey
        /// is set.
        /// </summary>
        public static SpeciesGroupDefinitionForwardingDeliveryInstructionType To
            ( this ISpeciesGroupDefinitionType x
            ) =>
            x.IsDefault () ? null
                : new SpeciesGroupDefinitionForwardingDeliveryInstructionType
                    { SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To ()
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                    , SpeciesGroupName = x.SpeciesGroupName
                    , SpeciesGroupInfo = x.SpeciesGroupInfo
                    , SpeciesGroupVersion = x.SpeciesGroupVersion
                    , StemTypeDefinition = x.StemTypeDefinition.To ()

                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , Extension = x.Extension.To ()
                    };

        /// <summary>
        /// V3p0 counterpart: info and version are unwrapped with ?.Value, so an absent wrapper
        /// becomes null. Nested dates, stem types, logging organisation and extension use the
        /// shared To overloads.
        /// </summary>
        public static SpeciesGroupDefinitionForwardingDeliveryInstructionType To
            ( this V3p0.ICommonSpeciesGroupDefinitionType x
            ) =>
            x.IsDefault () ? null
                : new SpeciesGroupDefinitionForwardingDeliveryInstructionType
                    { SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To ()
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                    , SpeciesGroupName = x.SpeciesGroupName
                    , SpeciesGroupInfo = x.SpeciesGroupInfo?.Value
                    , SpeciesGroupVersion = x.SpeciesGroupVersion?.Value
                    , StemTypeDefinition = x.StemTypeDefinition.To ()
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , Extension = x.Extension.To ()
                    };

        /// <summary>
        /// V4p0 counterpart. It differs from V3p0 only in converting SpeciesGroupUserID with
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static SpeciesGroupDefinitionForwardingDeliveryInstructionType To
            ( this V4p0.ICommonSpeciesGroupDefinitionType x
            ) =>
            x.IsDefault () ? null
                : new SpeciesGroupDefinitionForwardingDeliveryInstructionType
                    { SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To ()
                    , SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                    , SpeciesGroupName = x.SpeciesGroupName
                    , SpeciesGroupInfo = x.SpeciesGroupInfo?.Value
                    , SpeciesGroupVersion = x.SpeciesGroupVersion?.Value
                    , StemTypeDefinition = x.StemTypeDefinition.To ()
                    , LoggingOrganisation = x.LoggingOrganisation.To ()
                    , Extension = x.Extension.To ()
                    };

        /// <summary>
        /// Each element goes through the common-interface dispatcher, so the array can mix V2p1,
        /// V3p0 and V4p0 species groups.
        /// </summary>
        public static SpeciesGroupDefinitionForwardingDeliveryInstructionType[] To
            ( this ICommonSpeciesGroupDefinitionType[] xs
            ) =>
              xs.To ((x) => x.To ())
            ;


        /// <summary>
        /// Routes a delivery definition to the V4p0, V3p0 or V2p1 overload, in that order of
        /// precedence.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To
            ( this StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType x
            )
        {
            // Null and any type outside the three listed interfaces reach default and produce
            // null.
            switch(x)
            { case     V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType a:
                    return a.To()
            ;    case   V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType a:
                    return a.To()
            ;    case     IDeliveryDefinitionForwardingDeliveryInstructionType a:
                    return a.To()
            ;    default:
                    return null
            ;    }
        }

        /// <summary>
        /// V2p1 delivery copy: info and version are plain values. Density and ProductUserID already
        /// come as collections or objects that the nested To overloads convert.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To
            ( this IDeliveryDefinitionForwardingDeliveryInstructionType x
            ) =>
            x.IsDefault () ? null
                : new DeliveryDefinitionForwardingDeliveryInstructionType
                    { DeliveryUserID = x.DeliveryUserID.To(false)
                    , DeliveryName = x.DeliveryName
                    , ModificationDate = x.ModificationDate.To ()
                    , DeliveryInfo = x.DeliveryInfo
                    , DeliveryVersion = x.DeliveryVersion
                    , DeliveryDestination = x.DeliveryDestination.To ()
                    , Density = x.Density.To ()
                    , ProductUserID = x.ProductUserID .To()
                    };

        /// <summary>
        /// V3p0 delivery: DeliveryInfo and DeliveryVersion are unwrapped with ?.Value. Density and
        /// ProductUserID use the same nested conversions as the V2p1 overload.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To
            ( this V3p0.IDeliveryDefinitionForwardingDeliveryInstructionType x
            ) =>
            x.IsDefault () ? null
                : new DeliveryDefinitionForwardingDeliveryInstructionType
                    { DeliveryUserID = x.DeliveryUserID.To(false)
                    , DeliveryName = x.DeliveryName
                    , ModificationDate = x.ModificationDate.To ()
                    , DeliveryInfo = x.DeliveryInfo?.Value
                    , DeliveryVersion = x.DeliveryVersion?.Value
                    , DeliveryDestination = x.DeliveryDestination.To ()
                    , Density = x.Density.To ()
                    , ProductUserID = x.ProductUserID.To()
                    };

        /// <summary>
        /// V4p0 gives Density as one value rather than a collection, so it is wrapped in a
        /// one-element DensityType array. For example, a Density of 450 becomes [{ Value = 450 }].
        /// User IDs go through To&lt;UserIDType&gt;().
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType To
            ( this V4p0.IDeliveryDefinitionForwardingDeliveryInstructionType x
            )=> x.IsDefault() ? null :
            new DeliveryDefinitionForwardingDeliveryInstructionType

                    { DeliveryUserID = x.DeliveryUserID.To<UserIDType>()
                    , DeliveryName = x.DeliveryName
                    , ModificationDate = x.ModificationDate.To ()
                    , DeliveryInfo = x.DeliveryInfo?.Value
                    , DeliveryVersion = x.DeliveryVersion?.Value
                    , DeliveryDestination = x.DeliveryDestination.To ()
                    , Density = new DensityType [] {new DensityType { Value = x.Density } }
                    , ProductUserID = x.ProductUserID.To<UserIDType>()
                    };

        /// <summary>
        /// Converts each delivery definition through its version dispatcher.
        /// </summary>
        public static DeliveryDefinitionForwardingDeliveryInstructionType[] To
            ( this StanForD2010.IDeliveryDefinitionForwardingDeliveryInstructionType[] xs
            ) =>
              xs.To((x) => x.To())
            ;


        /// <summary>
        /// Top-level conversion of a whole forwarding delivery instruction. The header and
        /// extension use single-object overloads. Product, species-group and delivery definitions
        /// go through the array overloads above, so each element is dispatched by its own version.
        /// </summary>
        public static ForwardingDeliveryInstructionType To
            ( this IForwardingDeliveryInstructionType x
            ) =>
            x.IsDefault () ? null
                : new ForwardingDeliveryInstructionType
                    { ForwardingDeliveryInstructionHeader = x.ForwardingDeliveryInstructionHeader.To ()
                    , ProductDefinition = x.ProductDefinition.To ()
                    , SpeciesGroupDefinition = x.SpeciesGroupDefinition.To ()
                    , DeliveryDefinition = x.DeliveryDefinition.To ()
                    , Extension = x.Extension.To ()
                    };

        /// <summary>
        /// Product definitions in a delivery instruction come in two versions, V4p0 and V2p1; V4p0
        /// is tested first.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To
            ( this StanForD2010.IProductDefinitionForwardingDeliveryInstructionType x
            )
        {
            // When neither interface matches, or x is null, the default case returns null.
            switch(x)
            { case     V4p0.IProductDefinitionForwardingDeliveryInstructionType a:
                    return a.To()
            ;    case     IProductDefinitionForwardingDeliveryInstructionType a:
                    return a.To()
            ;    default:
                    return null
            ;    }
        }

        /// <summary>
        /// V2p1 product definition: Item is converted by its nested overload, and ProductUserID
        /// uses To(false) as elsewhere for V2p1 user IDs.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To
            ( this IProductDefinitionForwardingDeliveryInstructionType x
            ) =>
            x.IsDefault () ? null
                : new ProductDefinitionForwardingDeliveryInstructionType
                     { Item = x.Item.To ()
                     , ProductUserID = x.ProductUserID.To(false)
                    };


        /// <summary>
        /// V4p0 variant: the same Item conversion, but ProductUserID goes through
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType To
            ( this V4p0.IProductDefinitionForwardingDeliveryInstructionType x
            ) =>
            x.IsDefault () ? null
                : new ProductDefinitionForwardingDeliveryInstructionType
                     { Item = x.Item.To ()
                     , ProductUserID = x.ProductUserID.To<UserIDType>()
                     };

        /// <summary>
        /// Maps each product definition through the two-version dispatcher above.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[]
            To( this StanForD2010.IProductDefinitionForwardingDeliveryInstructionType[] xs
            ) =>
              xs.To((x) => x.To())
            ;

        /// <summary>
        /// Converts each user ID with To(false), the same single-value conversion the V2p1
        /// overloads use.
        /// </summary>
        public static UserIDType[] To
            ( this IUserIDType[] xs
            ) =>
              xs.To ((x) => x.To(false))
            ;


        /// <summary>
        /// Converts a product definition taken from a product instruction into the forwarding
        /// delivery instruction shape, dispatching on V4p0 first and then V2p1.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType

            ToProductDefinitionForwardingDeliveryInstructionType
            ( this StanForD2010.IProductDefinitionProductInstructionType x
            )
        {
            // As in the other dispatchers, the first matching case wins; null and other types
            // return null.
            switch(x)
            { case     V4p0.IProductDefinitionProductInstructionType a:
                    return a.ToProductDefinitionForwardingDeliveryInstructionType()
            ;    case     IProductDefinitionProductInstructionType a:
                    return a.ToProductDefinitionForwardingDeliveryInstructionType()
            ;    default:
                    return null
            ;    }
        }

        /// <summary>
        /// Keeps ProductUserID and converts Item with
        /// ToClassifiedProductDefinitionForwardingDeliveryInstructionType, so the
        /// product-instruction item is reshaped into the forwarding delivery form instead of
        /// copied.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType

            ToProductDefinitionForwardingDeliveryInstructionType
            ( this IProductDefinitionProductInstructionType x
            ) =>
            x.IsDefault () ? null
                :   new ProductDefinitionForwardingDeliveryInstructionType
                    { ProductUserID = x.ProductUserID.To(false)
                    , Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType ()
                    }
            ;
    }
}
