/*
 * Converts StanForD2010 schema objects from other schema versions (V2p1, V3p2, V3p6 and V4p0
 * interfaces) into V3p0 concrete types through extension methods that are all named To. Dispatcher
 * overloads take a shared interface, test it against version-specific interfaces in a fixed order,
 * and forward to a version-specific overload. Each of those overloads checks IsDefault first. On a
 * default input it returns null, or an Empty/GetDefault instance for some types; otherwise it
 * builds a new object by copying scalars and converting nested values with further To calls. Array
 * overloads hand the array and a per-element lambda to the shared StanForD2010.Transform.To
 * helper. Enum conversions map agency values both ways and throw on unmapped values, while
 * bark-function categories fall back to None.
 */
using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts a V4p0 scale definition and returns null for a default input. ScaleKey goes
        /// through ToStr, and ScaleID, ScaleModel and ScaleApplicationVersion go through
        /// IsRequired. ScaleCertificate uses the shared Transform's To, while ScaleCategory uses an
        /// overload resolved from this class.
        /// </summary>
        public static ScaleDefinitionType
        To (this StanForD2010.V4p0.IScaleDefinitionType x)
        => IsDefault (x) ? null : new ScaleDefinitionType
        {
            ScaleKey           = StanForD2010.Transform.ToStr(x.ScaleKey),
            ScaleID            = StanForD2010.Transform.IsRequired(x.ScaleID),
            ScaleModel         = StanForD2010.Transform.IsRequired(x.ScaleModel),
            ScaleCategory      = To (x.ScaleCategory),
            ScaleApplicationVersion = StanForD2010.Transform.IsRequired(x.ScaleApplicationVersion),
            ScaleCertificate   = StanForD2010.Transform.To (x.ScaleCertificate)
        };

        /// <summary>
        /// Gives the whole array to the shared helper, with a lambda that converts one element at a
        /// time using the single-item overload.
        /// </summary>
        public static ScaleDefinitionType[]
        To (this IScaleDefinitionType[] xs)
        => StanForD2010.Transform.To (xs, x => To (x));

        /// <summary>
        /// Builds a Skogforsk2004ScotsPineType from a V4p0 non-linear latitude value, carrying over
        /// only Latitude and its Specified flag.
        /// </summary>
        public static Skogforsk2004ScotsPineType
        To (this V4p0.INonLinearLatitudeType x)
        {
            // On a default input this returns Skogforsk2004ScotsPineType.Empty() rather than null,
            // so callers of this overload get an object back.
            if (IsDefault (x)) return Skogforsk2004ScotsPineType.Empty ();

            return new Skogforsk2004ScotsPineType
            {
                Latitude          = x.Latitude,
                LatitudeSpecified = x.LatitudeSpecified
            };
        }

        /// <summary>
        /// Same field copy as the V4p0 latitude overload above, but a default input gives null
        /// instead of an Empty instance.
        /// </summary>
        public static Skogforsk2004ScotsPineType
        To (this ISkogforsk2004ScotsPineType x)
        => IsDefault (x) ? null : new Skogforsk2004ScotsPineType
        {
            Latitude = x.Latitude,
            LatitudeSpecified = x.LatitudeSpecified
        };

        /// <summary>
        /// Copies the sound knot coefficients and grade directly. GradeIncluded is converted by the
        /// shared Transform's To, and a default input gives null.
        /// </summary>
        public static SoundKnotFunctionType
        To (this ISoundKnotFunctionType x)
        => IsDefault (x) ? null : new SoundKnotFunctionType
        {
            ConstantA                 = x.ConstantA,
            FactorB                   = x.FactorB,
            FactorC                   = x.FactorC,
            ToleranceD                = x.ToleranceD,
            SoundKnotFunctionGrade    = x.SoundKnotFunctionGrade,
            GradeIncluded             = StanForD2010.Transform.To (x.GradeIncluded),
            modificationRestricted    = x.modificationRestricted
        };

        /// <summary>
        /// Picks the version-specific species group conversion by testing the runtime interface.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType
        To (this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            // Cases are tried top to bottom and the first match wins. If an object implements
            // several of these interfaces, reordering the cases changes which overload runs. A
            // null input matches no type pattern and falls through to null, and so does an object
            // that implements none of the four interfaces.
            switch (x)
            {
                // The V4p0 case tests the bark-function variant of the interface, so it is routed
                // to the V4p0 overload that reduces several bark functions to one.
                case StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x4p0:
                    return To (x4p0);

                case StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x3p6:
                    return To (x3p6);

                case ISpeciesGroupDefinitionWithDetailsAndKeyType x3p0:
                    return To (x3p0);

                case StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x2p1:
                    return To (x2p1);
            }

            return null;
        }

        /// <summary>
        /// V2p1 species group conversion. StemCode is not assigned, so it keeps the target's
        /// initial value. Info and Version use the explicit generic To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt;. Name and key are copied as they are, and a default input gives
        /// null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType
        To (this V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        => IsDefault (x) ? null : new SpeciesGroupDefinitionWithDetailsAndKeyType
        {
            SpeciesGroupModificationDate     = To (x.SpeciesGroupModificationDate),
            SpeciesGroupUserID               = To (x.SpeciesGroupUserID),
            SpeciesGroupName                 = (x.SpeciesGroupName),
            SpeciesGroupInfo                 = To<InfoType> (x.SpeciesGroupInfo),
            SpeciesGroupVersion              = To<VersionType> (x.SpeciesGroupVersion),
            StemTypeDefinition               = To (x.StemTypeDefinition),
            LoggingOrganisation              = To (x.LoggingOrganisation),
            Extension                        = To (x.Extension),
            SpeciesGroupPresentationOrder    = x.SpeciesGroupPresentationOrder,
            DBHHeight                        = To (x.DBHHeight),
            Grades                           = To (x.Grades),
            BarkFunction                     = To (x.BarkFunction),
            SoundKnotFunction                = To (x.SoundKnotFunction),
            ButtEndProfileExtrapolation      = To (x.ButtEndProfileExtrapolation),
            EstonianVolumeParameters         = To (x.EstonianVolumeParameters),
            SpeciesGroupKey                  = (x.SpeciesGroupKey)
        };

        /// <summary>
        /// V3p0 species group conversion. It matches the V2p1 mapping but also converts StemCode,
        /// and it resolves Info and Version without explicit type arguments.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType
        To (this ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        => IsDefault (x) ? null : new SpeciesGroupDefinitionWithDetailsAndKeyType
        {
            SpeciesGroupModificationDate     = To (x.SpeciesGroupModificationDate),
            SpeciesGroupUserID               = To (x.SpeciesGroupUserID),
            SpeciesGroupName                 = (x.SpeciesGroupName),
            SpeciesGroupInfo                 = To (x.SpeciesGroupInfo),
            SpeciesGroupVersion              = To (x.SpeciesGroupVersion),
            StemTypeDefinition               = To (x.StemTypeDefinition),
            LoggingOrganisation              = To (x.LoggingOrganisation),
            Extension                        = To (x.Extension),
            SpeciesGroupPresentationOrder    = x.SpeciesGroupPresentationOrder,
            DBHHeight                        = To (x.DBHHeight),
            Grades                           = To (x.Grades),
            BarkFunction                     = To (x.BarkFunction),
            SoundKnotFunction                = To (x.SoundKnotFunction),
            ButtEndProfileExtrapolation      = To (x.ButtEndProfileExtrapolation),
            EstonianVolumeParameters         = To (x.EstonianVolumeParameters),
            StemCode                         = To (x.StemCode),
            SpeciesGroupKey                  = (x.SpeciesGroupKey)
        };

        /// <summary>
        /// V3p6 species group conversion, field for field the same mapping as the V3p0 overload,
        /// including StemCode.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType
        To (this V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        => IsDefault (x) ? null : new SpeciesGroupDefinitionWithDetailsAndKeyType
        {
            SpeciesGroupModificationDate     = To (x.SpeciesGroupModificationDate),
            SpeciesGroupUserID               = To (x.SpeciesGroupUserID),
            SpeciesGroupName                 = (x.SpeciesGroupName),
            SpeciesGroupInfo                 = To (x.SpeciesGroupInfo),
            SpeciesGroupVersion              = To (x.SpeciesGroupVersion),
            StemTypeDefinition               = To (x.StemTypeDefinition),
            LoggingOrganisation              = To (x.LoggingOrganisation),
            Extension                        = To (x.Extension),
            SpeciesGroupPresentationOrder    = x.SpeciesGroupPresentationOrder,
            DBHHeight                        = To (x.DBHHeight),
            Grades                           = To (x.Grades),
            BarkFunction                     = To (x.BarkFunction),
            SoundKnotFunction                = To (x.SoundKnotFunction),
            ButtEndProfileExtrapolation      = To (x.ButtEndProfileExtrapolation),
            EstonianVolumeParameters         = To (x.EstonianVolumeParameters),
            StemCode                         = To (x.StemCode),
            SpeciesGroupKey                  = (x.SpeciesGroupKey)
        };

        /// <summary>
        /// Converts each element through the dispatcher above, so every element is routed by its
        /// own runtime version.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[]
        To (this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
        => StanForD2010.Transform.To (xs, x => To (x));


        /// <summary>
        /// Accepts only the V4p0 variant of this interface. Any other implementation, and null,
        /// gives null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType
        To (this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType y:
                    return To (y);
            }

            return null;
        }

        /// <summary>
        /// V4p0 species group conversion. UserID uses To&lt;UserIDType&gt;, so it does not pass the
        /// required flag and a default ID gives null. BarkFunction is first reduced with the shared
        /// First helper and then converted. StemCode is filled from the plural StemCodes container,
        /// and the key goes through ToStr.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType
        To (this StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        => IsDefault (x) ? null : new SpeciesGroupDefinitionWithDetailsAndKeyType
        {
            SpeciesGroupModificationDate     = To (x.SpeciesGroupModificationDate),
            SpeciesGroupUserID               = To<UserIDType> (x.SpeciesGroupUserID),
            SpeciesGroupName                 = (x.SpeciesGroupName),
            SpeciesGroupInfo                 = To (x.SpeciesGroupInfo),
            SpeciesGroupVersion              = To (x.SpeciesGroupVersion),
            StemTypeDefinition               = To (x.StemTypeDefinition),
            LoggingOrganisation              = To (x.LoggingOrganisation),
            Extension                        = To (x.Extension),
            SpeciesGroupPresentationOrder    = x.SpeciesGroupPresentationOrder,
            DBHHeight                        = To (x.DBHHeight),
            Grades                           = To (x.Grades),
            BarkFunction                     = To (StanForD2010.Transform.First(x.BarkFunction)),
            SoundKnotFunction                = To (x.SoundKnotFunction),
            ButtEndProfileExtrapolation      = To (x.ButtEndProfileExtrapolation),
            EstonianVolumeParameters         = To (x.EstonianVolumeParameters),
            StemCode                         = To (x.StemCodes),
            SpeciesGroupKey                  = StanForD2010.Transform.ToStr(x.SpeciesGroupKey)
        };
        /// <summary>
        /// Converts each element through the V4p0-only dispatcher above, so non-V4p0 elements
        /// become null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[]
        To (this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs)
        => StanForD2010.Transform.To (xs, x => To (x));

        /// <summary>
        /// Copies a single stem code's value and modificationRestricted flag, and returns null for
        /// a default input.
        /// </summary>
        public static StemCodeType
        To (this IStemCodeType x)
        => IsDefault (x) ? null : new StemCodeType
        {
            modificationRestricted = x.modificationRestricted,
            Value = (x.Value)
        };

        /// <summary>
        /// Converts each element with the single stem code overload.
        /// </summary>
        public static StemCodeType[]
        To (this IStemCodeType[] xs)
        => StanForD2010.Transform.To (xs, x => To (x));

        /// <summary>
        /// Flattens a stem code container into an array of StemCodeType.
        /// </summary>
        public static StemCodeType[]
        To (this IStemCodesType x)
        {
            // A null container and a container with a null StemCode collection both give null
            // before the helper is called.
            var y = x?.StemCode;
            if (y == null)
                return null;

            // Each element takes its Value from the element but its modificationRestricted flag
            // from the container x. For example, with the container flag true and codes "A" and
            // "B", the result is two codes, both flagged true. A null element gets a null Value if
            // the helper passes it to the lambda.
            return StanForD2010.Transform.To (y,
                    _ => new StemCodeType {
                        Value                   = _?.Value,
                        modificationRestricted  = x.modificationRestricted }
                );
        }

        /// <summary>
        /// Converts a stem grade by converting its GradeValue.
        /// </summary>
        public static StemGradeType
        To (this IStemGradeType x)
        {
            // A default input gives StemGradeType.GetDefault() instead of null.
            if (IsDefault (x)) return StemGradeType.GetDefault ();

            return new StemGradeType
            {
                GradeValue = To (x.GradeValue),
            };
        }

        /// <summary>
        /// Unlike the other array overloads in this class, this one also passes
        /// StemGradeType.GetDefault() to the shared helper as a third argument.
        /// </summary>
        public static StemGradeType[]
        To (this IStemGradeType[] xs)
        => StanForD2010.Transform.To (xs, x => To (x), StemGradeType.GetDefault ());

        /// <summary>
        /// Both the code and the name go through IsRequired, and a default input gives null.
        /// </summary>
        public static StemTypeDefinitionType
        To (this IStemTypeDefinitionType x)
        => IsDefault (x) ? null : new StemTypeDefinitionType
        {
            StemTypeCode = StanForD2010.Transform.IsRequired(x.StemTypeCode),
            StemTypeName = StanForD2010.Transform.IsRequired(x.StemTypeName)
        };

        /// <summary>
        /// Converts each element with the single stem type definition overload.
        /// </summary>
        public static StemTypeDefinitionType[]
        To (this IStemTypeDefinitionType[] xs)
        => StanForD2010.Transform.To (xs, x => To (x));

        /// <summary>
        /// Routes a sub-object definition to the V4p0 or the V2p1 conversion.
        /// </summary>
        public static SubObjectDefinitionType
        To (this ISubObjectDefinitionType x)
        {
            // V4p0 is tested before V2p1, and the first match wins. Null, or an object that
            // implements neither interface, gives null.
            switch (x)
            {
                case StanForD2010.V4p0.ISubObjectDefinitionType x4p0:
                    return To (x4p0);

                case StanForD2010.V2p1.ISubObjectDefinitionType x2p1:
                    return To (x2p1);
            }

            return null;
        }

        /// <summary>
        /// V2p1 sub-object conversion. Name, area and the area's Specified flag are copied, and the
        /// user ID, logging form, real estate ID and extension are converted.
        /// </summary>
        public static SubObjectDefinitionType
        To (this StanForD2010.V2p1.ISubObjectDefinitionType x)
        => IsDefault (x) ? null : new SubObjectDefinitionType
        {
            SubObjectUserID          = To (x.SubObjectUserID),
            SubObjectName            = x.SubObjectName,
            SubObjectArea            = x.SubObjectArea,
            SubObjectAreaSpecified   = x.SubObjectAreaSpecified,
            LoggingForm              = To (x.LoggingForm),
            RealEstateIDSubObject    = To (x.RealEstateIDSubObject),
            Extension                = To (x.Extension)
        };

        /// <summary>
        /// Same fields as the V2p1 overload, but UserID and RealEstateIDSubObject are converted
        /// through explicit generic To&lt;UserIDType&gt; and To&lt;RealEstateIDObjectType&gt;.
        /// </summary>
        public static SubObjectDefinitionType
        To (this StanForD2010.V4p0.ISubObjectDefinitionType x)
        => IsDefault (x) ? null : new SubObjectDefinitionType
        {
            SubObjectUserID          = To<UserIDType> (x.SubObjectUserID),
            SubObjectName            = x.SubObjectName,
            SubObjectArea            = x.SubObjectArea,
            SubObjectAreaSpecified   = x.SubObjectAreaSpecified,
            LoggingForm              = To (x.LoggingForm),
            RealEstateIDSubObject    = To<RealEstateIDObjectType> (x.RealEstateIDSubObject),
            Extension                = To (x.Extension)
        };

        /// <summary>
        /// Converts each element through the sub-object dispatcher.
        /// </summary>
        public static SubObjectDefinitionType[]
        To (this ISubObjectDefinitionType[] xs)
        => StanForD2010.Transform.To (xs, x => To (x));

        // machine

        public static SubObjectDefinitionMachineType
        To (this ISubObjectDefinitionMachineType x)
        {
            // The machine variant is dispatched in the same way, with V4p0 tested before V2p1.
            // Null and unmatched inputs give null.
            switch (x)
            {
                case StanForD2010.V4p0.ISubObjectDefinitionMachineType x4p0:
                    return To (x4p0);

                case StanForD2010.V2p1.ISubObjectDefinitionMachineType x2p1:
                    return To (x2p1);
            }

            return null;
        }

        /// <summary>
        /// Same mapping as the plain V2p1 sub-object overload, plus SubObjectKey, which is copied
        /// directly.
        /// </summary>
        public static SubObjectDefinitionMachineType
        To (this StanForD2010.V2p1.ISubObjectDefinitionMachineType x)
        => IsDefault (x) ? null : new SubObjectDefinitionMachineType
        {
            SubObjectUserID          = To (x.SubObjectUserID),
            SubObjectName            = x.SubObjectName,
            SubObjectArea            = x.SubObjectArea,
            SubObjectAreaSpecified   = x.SubObjectAreaSpecified,
            LoggingForm              = To (x.LoggingForm),
            RealEstateIDSubObject    = To (x.RealEstateIDSubObject),
            Extension                = To (x.Extension),
            SubObjectKey             = x.SubObjectKey
        };

        /// <summary>
        /// Same mapping as the plain V4p0 sub-object overload, plus SubObjectKey, which goes
        /// through ToStr instead of being copied.
        /// </summary>
        public static SubObjectDefinitionMachineType
        To (this StanForD2010.V4p0.ISubObjectDefinitionMachineType x)
        => IsDefault (x) ? null : new SubObjectDefinitionMachineType
        {
            SubObjectUserID          = To<UserIDType> (x.SubObjectUserID),
            SubObjectName            = x.SubObjectName,
            SubObjectArea            = x.SubObjectArea,
            SubObjectAreaSpecified   = x.SubObjectAreaSpecified,
            LoggingForm              = To (x.LoggingForm),
            RealEstateIDSubObject    = To<RealEstateIDObjectType> (x.RealEstateIDSubObject),
            Extension                = To (x.Extension),
            SubObjectKey             = StanForD2010.Transform.ToStr(x.SubObjectKey)
        };

        /// <summary>
        /// Converts each element through the machine sub-object dispatcher.
        /// </summary>
        public static SubObjectDefinitionMachineType[]
        To (this ISubObjectDefinitionMachineType[] xs)
        => StanForD2010.Transform.To (xs, x => To (x));

        /// <summary>
        /// Turns a consolidated bark function into a SwedishZaccoType only when it is not default
        /// and IsSwedishZacco accepts it, otherwise null. Coefficient a0 becomes ConstantA and b0
        /// becomes FactorB, and no other coefficient is carried over.
        /// </summary>
        public static SwedishZaccoType
        To (this IConsolidatedFunctionType x)
        => IsDefault (x) || !StanForD2010.Transform.IsSwedishZacco(x)
            ? null
            : new SwedishZaccoType
            {
                ConstantA = x.a0,
                FactorB = x.b0
            }
            ;

        /// <summary>
        /// Copies ConstantA and FactorB. A default input gives SwedishZaccoType.GetDefault() rather
        /// than null.
        /// </summary>
        public static SwedishZaccoType
        To (this ISwedishZaccoType x)
        => IsDefault (x) ? SwedishZaccoType.GetDefault () : new SwedishZaccoType
        {
            ConstantA = x.ConstantA,
            FactorB = x.FactorB
        };

        /// <summary>
        /// Dispatches unclassified machine product definitions in the order V4p0, V3p2, V3p0, V2p1,
        /// and the first match wins. Null and unmatched inputs give null.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType
        To (this StanForD2010.IUnclassifiedProductDefinitionMachineType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType x4p0:
                    return To (x4p0);

                case StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType x3p2:
                    return To (x3p2);

                case IUnclassifiedProductDefinitionMachineType x3p0:
                    return To (x3p0);

                case StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType x2p1:
                    return To (x2p1);
            }

            return null;
        }

        /// <summary>
        /// V2p1 product conversion. Info and Version use explicit generic To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt;, and name and group name are copied.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType
        To (this StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType x)
        => IsDefault (x) ? null : new UnclassifiedProductDefinitionMachineType
        {
            ProductName      = x.ProductName,
            ModificationDate = To (x.ModificationDate),
            ProductInfo      = To<InfoType> (x.ProductInfo),
            ProductVersion   = To<VersionType> (x.ProductVersion),
            Extension        = To (x.Extension),
            ProductGroupName = x.ProductGroupName
        };

        /// <summary>
        /// V3p0 product conversion with the same fields as V2p1. Info and Version are resolved
        /// without explicit type arguments.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType
        To (this IUnclassifiedProductDefinitionMachineType x)
        => IsDefault (x) ? null : new UnclassifiedProductDefinitionMachineType
        {
            ProductName      = x.ProductName,
            ModificationDate = To (x.ModificationDate),
            ProductInfo      = To (x.ProductInfo),
            ProductVersion   = To (x.ProductVersion),
            Extension        = To (x.Extension),
            ProductGroupName = x.ProductGroupName
        };

        /// <summary>
        /// V3p2 product conversion, the same mapping as V3p0.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType
        To (this StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType x)
        => IsDefault (x) ? null : new UnclassifiedProductDefinitionMachineType
        {
            ProductName      = x.ProductName,
            ModificationDate = To (x.ModificationDate),
            ProductInfo      = To (x.ProductInfo),
            ProductVersion   = To (x.ProductVersion),
            Extension        = To (x.Extension),
            ProductGroupName = x.ProductGroupName
        };

        /// <summary>
        /// V4p0 product conversion, the same mapping as V3p0.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType
        To (this StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType x)
        => IsDefault (x) ? null : new UnclassifiedProductDefinitionMachineType
        {
            ProductName      = x.ProductName,
            ModificationDate = To (x.ModificationDate),
            ProductInfo      = To (x.ProductInfo),
            ProductVersion   = To (x.ProductVersion),
            Extension        = To (x.Extension),
            ProductGroupName = x.ProductGroupName
        };

        /// <summary>
        /// The required flag only matters for a default input. To(id, true) then returns a new,
        /// unfilled UserIDType, and To(id) returns null. A non-default input copies agency
        /// (converted), agencySpecified and Value whatever the flag.
        /// </summary>
        public static UserIDType
        To (this IUserIDType x, bool required = false)
        => IsDefault (x) ? required ? new UserIDType () : null : new UserIDType
        {
            agency          = To (x.agency),
            agencySpecified = x.agencySpecified,
            Value           = x.Value
        };

        /// <summary>
        /// Copies Value and modificationRestricted, and returns null for a default input.
        /// </summary>
        public static VersionType
        To (this IVersionType x)
        => IsDefault (x) ? null : new VersionType
        {
            modificationRestricted = x.modificationRestricted,
            Value = x.Value
        };

        /// <summary>
        /// Copies volumeDiameterTopPosition and converts Value.
        /// </summary>
        public static VolumeDiameterCategoryBaseType
        To (this IVolumeDiameterCategoryBaseType x)
        {
            // A default input gives VolumeDiameterCategoryBaseType.GetDefault() rather than null.
            if (IsDefault (x)) return VolumeDiameterCategoryBaseType.GetDefault ();

            return new VolumeDiameterCategoryBaseType
            {
                volumeDiameterTopPosition = x.volumeDiameterTopPosition,
                Value = To (x.Value)
            };
        }

        // enum

        public static IAgencyType
        To (this AgencyType x)
        {
            // Maps the seven agency values one to one. A value with no case falls out of the
            // switch to the exception below, so adding a member to either enum requires a new case
            // here.
            switch (x)
            {
                case AgencyType.Buyer: return IAgencyType.Buyer;
                case AgencyType.ForestOwner: return IAgencyType.ForestOwner;
                case AgencyType.LoggingContractor: return IAgencyType.LoggingContractor;
                case AgencyType.LoggingOrganisation: return IAgencyType.LoggingOrganisation;
                case AgencyType.MachineOwner: return IAgencyType.MachineOwner;
                case AgencyType.Other: return IAgencyType.Other;
                case AgencyType.Seller: return IAgencyType.Seller;
            }

            // The message for an unmapped value comes from EnumHelper.GetTypeAndNameOf.
            throw new NotSupportedException (EnumHelper.GetTypeAndNameOf (x));
        }

        public static AgencyType
        To (this IAgencyType x)
        {
            // Reverse of the mapping above, with the same seven one-to-one cases. Any other value
            // throws NotSupportedException.
            switch (x)
            {
                case IAgencyType.Buyer: return AgencyType.Buyer;
                case IAgencyType.ForestOwner: return AgencyType.ForestOwner;
                case IAgencyType.LoggingContractor: return AgencyType.LoggingContractor;
                case IAgencyType.LoggingOrganisation: return AgencyType.LoggingOrganisation;
                case IAgencyType.MachineOwner: return AgencyType.MachineOwner;
                case IAgencyType.Other: return AgencyType.Other;
                case IAgencyType.Seller: return AgencyType.Seller;
            }

            throw new NotSupportedException (EnumHelper.GetTypeAndNameOf (x));
        }

        /// <summary>
        /// Maps the six bark function categories one to one.
        /// </summary>
        public static BarkFunctionCategoryType
        To (this IBarkFunctionCategoryType x)
        {
            switch (x)
            {
                case IBarkFunctionCategoryType.None: return BarkFunctionCategoryType.None;
                case IBarkFunctionCategoryType.SwedishZacco: return BarkFunctionCategoryType.SwedishZacco;
                case IBarkFunctionCategoryType.German: return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.GermanDistanceBased: return BarkFunctionCategoryType.GermanDistanceBased;
                case IBarkFunctionCategoryType.Skogforsk2004Scotspine: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                case IBarkFunctionCategoryType.Skogforsk2004Norwayspruce: return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
            }

            // Unlike the agency conversions, an unmapped category does not throw. It is quietly
            // turned into None, which cannot be told apart from a real None.
            return BarkFunctionCategoryType.None;
        }
    }
}
