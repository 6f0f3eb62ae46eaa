/*
 * Converts schema objects from the V2p1, V3p0, V3p6 and V4p0 namespaces into this namespace's
 * types, as To extension methods on a partial static class. Entry points typed by interface test
 * the runtime type against each version's interface in a fixed order and forward to a
 * version-specific overload, or return null when nothing matches. Each version-specific overload
 * first asks StanForD2010.Transform.IsDefault, then either returns a fallback (null, Empty() or
 * GetDefault()) or builds a new object field by field, calling other To overloads for nested
 * values. Array overloads hand each element to the shared generic StanForD2010.Transform.To helper
 * through a lambda, and the enum maps at the end translate agency and bark category values.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System;

    public static partial class Transform
    {
        /// <summary>
        /// Converts a V4p0 scale definition; a value IsDefault reports as default yields null
        /// rather than an empty object. ScaleKey goes through ToStr to produce the string key, and
        /// ScaleCategory through this class's own To overloads. ScaleCertificate uses the parent
        /// StanForD2010.Transform.To, so it is converted by that shared class and not here.
        /// </summary>
        public static ScaleDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IScaleDefinitionType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new ScaleDefinitionType
                {
                    ScaleKey = StanForD2010.Transform.ToStr(x.ScaleKey),
                    ScaleID = StanForD2010.Transform.IsRequired(x.ScaleID),
                    ScaleModel = StanForD2010.Transform.IsRequired(x.ScaleModel),
                    ScaleCategory = To(x.ScaleCategory),
                    ScaleApplicationVersion = StanForD2010.Transform.IsRequired(x.ScaleApplicationVersion),
                    ScaleCertificate = StanForD2010.Transform.To(x.ScaleCertificate)
                };
        }

        /// <summary>
        /// Every element is passed to the single-item To through the lambda; what the shared helper
        /// does with a null array or null elements is decided there, not here.
        /// </summary>
        public static ScaleDefinitionType[] To(this IScaleDefinitionType[] xs) =>
            StanForD2010.Transform.To<IScaleDefinitionType, ScaleDefinitionType>(xs, x => x.To());


        /// <summary>
        /// Unlike the overload for ISkogforsk2004ScotsPineType below, a default V4p0 non-linear
        /// latitude maps to Skogforsk2004ScotsPineType.Empty() rather than null, so callers get an
        /// instance even when no latitude was given. Latitude is copied together with its
        /// LatitudeSpecified flag, so an unset latitude stays marked as unset.
        /// </summary>
        public static Skogforsk2004ScotsPineType To(this V4p0.INonLinearLatitudeType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? Skogforsk2004ScotsPineType.Empty()
                : new Skogforsk2004ScotsPineType
                {
                    Latitude = x.Latitude,
                    LatitudeSpecified = x.LatitudeSpecified
                };
        }

        /// <summary>
        /// Same field copy as the V4p0 latitude overload above, but a default input yields null
        /// here, so the two overloads differ only in that fallback.
        /// </summary>
        public static Skogforsk2004ScotsPineType To(this ISkogforsk2004ScotsPineType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new Skogforsk2004ScotsPineType
                {
                    Latitude = x.Latitude,
                    LatitudeSpecified = x.LatitudeSpecified
                };
        }

        /// <summary>
        /// Copies the four numeric coefficients, the grade and the modificationRestricted flag
        /// unchanged; only GradeIncluded needs conversion, and that is done by the parent
        /// StanForD2010.Transform.To.
        /// </summary>
        public static SoundKnotFunctionType To(this ISoundKnotFunctionType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SoundKnotFunctionType
                {
                    ConstantA = x.ConstantA,
                    FactorB = x.FactorB,
                    FactorC = x.FactorC,
                    ToleranceD = x.ToleranceD,
                    SoundKnotFunctionGrade = x.SoundKnotFunctionGrade,
                    GradeIncluded = StanForD2010.Transform.To(x.GradeIncluded),
                    modificationRestricted = x.modificationRestricted
                };
        }

        /// <summary>
        /// Dispatches on the runtime type and checks V4p0 first, then V3p6, V3p0 and V2p1. If an
        /// object implements more than one of these interfaces, the first match in this order
        /// decides which overload runs. An input matching none of them, including null, yields
        /// null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            if (x is V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType y1)
            {
                return To(y1);
            }
            if (x is V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType y2)
            {
                return To(y2);
            }
            if (x is V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType y3)
            {
                return To(y3);
            }
            if (x is V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType y4)
            {
                return To(y4);
            }
            return null;
        }

        /// <summary>
        /// V2p1 source: InfoType and VersionType are produced through the generic To&lt;T&gt;
        /// overloads, and no StemCode is set because this overload maps none. SpeciesGroupKey is
        /// copied as it is, without ToStr.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SpeciesGroupDefinitionWithDetailsAndKeyType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = To(x.SpeciesGroupUserID),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo),
                    SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion),
                    StemTypeDefinition = To(x.StemTypeDefinition),
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    Extension = To(x.Extension),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                    DBHHeight = To(x.DBHHeight),
                    Grades = To(x.Grades),
                    BarkFunction = To(x.BarkFunction),
                    SoundKnotFunction = To(x.SoundKnotFunction),
                    ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
                    EstonianVolumeParameters = To(x.EstonianVolumeParameters),
                    SpeciesGroupKey = x.SpeciesGroupKey
                };
        }

        /// <summary>
        /// V3p0 source: same mapping as V2p1 but with non-generic Info and Version conversions, and
        /// it also fills StemCode from the source's StemCode.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SpeciesGroupDefinitionWithDetailsAndKeyType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = To(x.SpeciesGroupUserID),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                    SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                    StemTypeDefinition = To(x.StemTypeDefinition),
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    Extension = To(x.Extension),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                    DBHHeight = To(x.DBHHeight),
                    Grades = To(x.Grades),
                    BarkFunction = To(x.BarkFunction),
                    SoundKnotFunction = To(x.SoundKnotFunction),
                    ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
                    EstonianVolumeParameters = To(x.EstonianVolumeParameters),
                    StemCode = To(x.StemCode),
                    SpeciesGroupKey = x.SpeciesGroupKey
                };
        }

        /// <summary>
        /// V3p6 source: the field mapping is identical to the V3p0 overload above; the two are kept
        /// apart only because the source interfaces are separate types.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SpeciesGroupDefinitionWithDetailsAndKeyType
                {
                    SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = To(x.SpeciesGroupUserID),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                    SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                    StemTypeDefinition = To(x.StemTypeDefinition),
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    Extension = To(x.Extension),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                    DBHHeight = To(x.DBHHeight),
                    Grades = To(x.Grades),
                    BarkFunction = To(x.BarkFunction),
                    SoundKnotFunction = To(x.SoundKnotFunction),
                    ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
                    EstonianVolumeParameters = To(x.EstonianVolumeParameters),
                    StemCode = To(x.StemCode),
                    SpeciesGroupKey = x.SpeciesGroupKey
                };
        }

        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs) =>
            StanForD2010.Transform.To<ISpeciesGroupDefinitionWithDetailsAndKeyType, SpeciesGroupDefinitionWithDetailsAndKeyType>(xs, x => x.To());

        /// <summary>
        /// Reinterprets the V3p0 array as the unqualified interface array and reuses the array
        /// overload above, so each element still passes through the type dispatch.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs) =>
            To((ISpeciesGroupDefinitionWithDetailsAndKeyType[])xs);


        /// <summary>
        /// Only V4p0 instances of this interface can be converted; any other implementation, and
        /// null, yields null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            return x is V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType y 
                ? To(y)
                : null;
        }

        /// <summary>
        /// V4p0 source, which carries several bark functions: only the one returned by
        /// StanForD2010.Transform.First is kept, cast to V4p0.IBarkFunctionType. Any other bark
        /// functions are dropped. StemCode is built from the StemCodes container by the
        /// IStemCodesType overload below, and SpeciesGroupKey goes through ToStr to produce the
        /// string key this type stores.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SpeciesGroupDefinitionWithDetailsAndKeyType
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
                    DBHHeight = To(x.DBHHeight),
                    Grades = To(x.Grades),
                    BarkFunction = To((V4p0.IBarkFunctionType)StanForD2010.Transform.First(x.BarkFunction)),
                    SoundKnotFunction = To(x.SoundKnotFunction),
                    ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
                    EstonianVolumeParameters = To(x.EstonianVolumeParameters),
                    StemCode = To(x.StemCodes),
                    SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey)
                };
        }

        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs) =>
            StanForD2010.Transform.To<ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, SpeciesGroupDefinitionWithDetailsAndKeyType>(xs, x => x.To());


        /// <summary>
        /// Copies the code value and its modificationRestricted flag unchanged.
        /// </summary>
        public static StemCodeType To(this IStemCodeType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new StemCodeType
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value
                };
        }

        public static StemCodeType[] To(this IStemCodeType[] xs) =>
            StanForD2010.Transform.To<IStemCodeType, StemCodeType>(xs, x => x.To());


        /// <summary>
        /// Flattens a stem codes container into an array; a null container or a null StemCode list
        /// yields null. Each code takes its own Value (null for a null element) but
        /// modificationRestricted comes from the container, so all codes produced from one
        /// container share the same flag. For example, a container with flag true and codes A and B
        /// gives two StemCodeType items, both with flag true.
        /// </summary>
        public static StemCodeType[] To(this IStemCodesType x)
        {
            var stemCodes = x?.StemCode;
            return stemCodes is null
                ? null
                : StanForD2010.Transform.To<IStemCodeSpeciesGroupDefinitionType, StemCodeType>(stemCodes, y => new StemCodeType
                {
                    Value = y?.Value,
                    modificationRestricted = x.modificationRestricted
                });
        }

        /// <summary>
        /// A default stem grade maps to StemGradeType.GetDefault() rather than null, and otherwise
        /// only GradeValue is converted.
        /// </summary>
        public static StemGradeType To(this IStemGradeType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? StemGradeType.GetDefault()
                : new StemGradeType
                {
                    GradeValue = To(x.GradeValue)
                };
        }

        /// <summary>
        /// Unlike the other array overloads here, a GetDefault() instance is passed to the shared
        /// helper as an extra argument.
        /// </summary>
        public static StemGradeType[] To(this IStemGradeType[] xs) =>
            StanForD2010.Transform.To<IStemGradeType, StemGradeType>(xs, x => x.To(), StemGradeType.GetDefault());


        /// <summary>
        /// Both fields go through IsRequired, the same helper applied to ScaleID, ScaleModel and
        /// ScaleApplicationVersion above.
        /// </summary>
        public static StemTypeDefinitionType To(this IStemTypeDefinitionType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new StemTypeDefinitionType
                {
                    StemTypeCode = StanForD2010.Transform.IsRequired(x.StemTypeCode),
                    StemTypeName = StanForD2010.Transform.IsRequired(x.StemTypeName)
                };
        }

        public static StemTypeDefinitionType[] To(this IStemTypeDefinitionType[] xs) =>
            StanForD2010.Transform.To<IStemTypeDefinitionType, StemTypeDefinitionType>(xs, x => x.To());


        /// <summary>
        /// Checks V4p0 before V2p1; an object matching neither, including null, yields null.
        /// </summary>
        public static SubObjectDefinitionType To(this ISubObjectDefinitionType x)
        {
            if (x is V4p0.ISubObjectDefinitionType y1)
            {
                return To(y1);
            }
            if (x is V2p1.ISubObjectDefinitionType y2)
            {
                return To(y2);
            }
            return null;
        }

        /// <summary>
        /// V2p1 source: user ID and real estate ID use the non-generic To overloads, and area is
        /// copied with its Specified flag.
        /// </summary>
        public static SubObjectDefinitionType To(this V2p1.ISubObjectDefinitionType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SubObjectDefinitionType
                {
                    SubObjectUserID = To(x.SubObjectUserID),
                    SubObjectName = x.SubObjectName,
                    SubObjectArea = x.SubObjectArea,
                    SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                    LoggingForm = To(x.LoggingForm),
                    RealEstateIDSubObject = To(x.RealEstateIDSubObject),
                    Extension = To(x.Extension)
                };
        }

        /// <summary>
        /// V4p0 source: the same fields as V2p1, but UserIDType and RealEstateIDObjectType are
        /// produced through the generic To&lt;T&gt; overloads because the V4p0 property types
        /// differ.
        /// </summary>
        public static SubObjectDefinitionType To(this V4p0.ISubObjectDefinitionType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SubObjectDefinitionType
                {
                    SubObjectUserID = To<UserIDType>(x.SubObjectUserID),
                    SubObjectName = x.SubObjectName,
                    SubObjectArea = x.SubObjectArea,
                    SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                    LoggingForm = To(x.LoggingForm),
                    RealEstateIDSubObject = To<RealEstateIDObjectType>(x.RealEstateIDSubObject),
                    Extension = To(x.Extension)
                };
        }

        public static SubObjectDefinitionType[] To(this ISubObjectDefinitionType[] xs) =>
            StanForD2010.Transform.To<ISubObjectDefinitionType, SubObjectDefinitionType>(xs, x => x.To());


        /// <summary>
        /// Same dispatch order as the plain sub-object definition: V4p0 first, then V2p1, otherwise
        /// null.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this ISubObjectDefinitionMachineType x)
        {
            if (x is V4p0.ISubObjectDefinitionMachineType y1)
            {
                return To(y1);
            }
            if (x is V2p1.ISubObjectDefinitionMachineType y2)
            {
                return To(y2);
            }
            return null;
        }

        /// <summary>
        /// Matches the V2p1 sub-object mapping and adds SubObjectKey, copied as it is.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this V2p1.ISubObjectDefinitionMachineType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SubObjectDefinitionMachineType
                {
                    SubObjectUserID = To(x.SubObjectUserID),
                    SubObjectName = x.SubObjectName,
                    SubObjectArea = x.SubObjectArea,
                    SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                    LoggingForm = To(x.LoggingForm),
                    RealEstateIDSubObject = To(x.RealEstateIDSubObject),
                    Extension = To(x.Extension),
                    SubObjectKey = x.SubObjectKey
                };
        }

        /// <summary>
        /// Matches the V4p0 sub-object mapping, with SubObjectKey converted through ToStr instead
        /// of copied.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this V4p0.ISubObjectDefinitionMachineType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new SubObjectDefinitionMachineType
                {
                    SubObjectUserID = To<UserIDType>(x.SubObjectUserID),
                    SubObjectName = x.SubObjectName,
                    SubObjectArea = x.SubObjectArea,
                    SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                    LoggingForm = To(x.LoggingForm),
                    RealEstateIDSubObject = To<RealEstateIDObjectType>(x.RealEstateIDSubObject),
                    Extension = To(x.Extension),
                    SubObjectKey = StanForD2010.Transform.ToStr(x.SubObjectKey)
                };
        }

        public static SubObjectDefinitionMachineType[] To(this ISubObjectDefinitionMachineType[] xs) =>
            StanForD2010.Transform.To<ISubObjectDefinitionMachineType, SubObjectDefinitionMachineType>(xs, x => x.To());


        /// <summary>
        /// Builds a SwedishZaccoType from a consolidated function only when the input is not
        /// default and IsSwedishZacco accepts it; any other function shape yields null. The
        /// coefficients map by position: a0 becomes ConstantA and b0 becomes FactorB.
        /// </summary>
        public static SwedishZaccoType To(this IConsolidatedFunctionType x)
        {
            return StanForD2010.Transform.IsDefault(x) || !StanForD2010.Transform.IsSwedishZacco(x)
                ? null
                : new SwedishZaccoType
                {
                    ConstantA = x.a0,
                    FactorB = x.b0
                };
        }

        /// <summary>
        /// A default input maps to SwedishZaccoType.GetDefault() rather than null; otherwise both
        /// coefficients are copied unchanged.
        /// </summary>
        public static SwedishZaccoType To(this ISwedishZaccoType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? SwedishZaccoType.GetDefault()
                : new SwedishZaccoType
                {
                    ConstantA = x.ConstantA,
                    FactorB = x.FactorB
                };
        }

        /// <summary>
        /// Tries V4p0 first, then the unqualified interface name as it resolves in this namespace,
        /// then V3p0 and V2p1; the first match wins and no match yields null. Changing this order
        /// changes whether SpeciesGroupKey gets copied, since only the second and the V4p0
        /// overloads set it.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType x)
        {
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType y1)
            {
                return To(y1);
            }
            if (x is IUnclassifiedProductDefinitionMachineType y2)
            {
                return To(y2);
            }
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType y3)
            {
                return To(y3);
            }
            if (x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType y4)
            {
                return To(y4);
            }
            return null;
        }

        /// <summary>
        /// V2p1 source: Info and Version use the generic To&lt;T&gt; overloads, and SpeciesGroupKey
        /// is left unset.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V2p1.IUnclassifiedProductDefinitionMachineType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new UnclassifiedProductDefinitionMachineType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
                    ProductInfo = To<InfoType>(x.ProductInfo),
                    ProductVersion = To<VersionType>(x.ProductVersion),
                    Extension = To(x.Extension),
                    ProductGroupName = x.ProductGroupName
                };
        }

        /// <summary>
        /// V3p0 source: same fields as V2p1 with non-generic Info and Version conversions;
        /// SpeciesGroupKey is still left unset.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V3p0.IUnclassifiedProductDefinitionMachineType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new UnclassifiedProductDefinitionMachineType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
                    ProductInfo = To(x.ProductInfo),
                    ProductVersion = To(x.ProductVersion),
                    Extension = To(x.Extension),
                    ProductGroupName = x.ProductGroupName
                };
        }

        /// <summary>
        /// Adds SpeciesGroupKey, copied directly, to the fields mapped for V3p0.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this IUnclassifiedProductDefinitionMachineType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new UnclassifiedProductDefinitionMachineType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
                    ProductInfo = To(x.ProductInfo),
                    ProductVersion = To(x.ProductVersion),
                    Extension = To(x.Extension),
                    ProductGroupName = x.ProductGroupName,
                    SpeciesGroupKey = x.SpeciesGroupKey
                };
        }

        /// <summary>
        /// SpeciesGroupKey is set only when SpeciesGroupKeySpecified is true, converted through
        /// ToStr; otherwise it stays null, so an unspecified key never turns into a default value.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V4p0.IUnclassifiedProductDefinitionMachineType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new UnclassifiedProductDefinitionMachineType
                {
                    ProductName = x.ProductName,
                    ModificationDate = To(x.ModificationDate),
                    ProductInfo = To(x.ProductInfo),
                    ProductVersion = To(x.ProductVersion),
                    Extension = To(x.Extension),
                    ProductGroupName = x.ProductGroupName,
                    SpeciesGroupKey = x.SpeciesGroupKeySpecified ? StanForD2010.Transform.ToStr(x.SpeciesGroupKey) : null
                };
        }

        /// <summary>
        /// With required false, a default input yields null; with required true it yields a new,
        /// empty UserIDType, so callers that need the element always get one. The agency goes
        /// through an agency enum mapping and keeps its agencySpecified flag.
        /// </summary>
        public static UserIDType To(this IUserIDType x, bool required = false)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? required ? new UserIDType() : null
                : new UserIDType
                {
                    agency = To(x.agency),
                    agencySpecified = x.agencySpecified,
                    Value = x.Value
                };
        }

        /// <summary>
        /// Copies the version text and its modificationRestricted flag.
        /// </summary>
        public static VersionType To(this IVersionType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new VersionType
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value
                };
        }

        /// <summary>
        /// A default input maps to VolumeDiameterCategoryBaseType.GetDefault(); otherwise the
        /// top-position attribute is copied and Value is converted.
        /// </summary>
        public static VolumeDiameterCategoryBaseType To(this IVolumeDiameterCategoryBaseType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? VolumeDiameterCategoryBaseType.GetDefault()
                : new VolumeDiameterCategoryBaseType
                {
                    volumeDiameterTopPosition = x.volumeDiameterTopPosition,
                    Value = To(x.Value)
                };
        }

        /// <summary>
        /// One-to-one map from AgencyType to IAgencyType with matching names, e.g.
        /// AgencyType.Seller becomes IAgencyType.Seller. Any value not listed throws
        /// NotSupportedException naming the type and value, so a member added to either enum must
        /// also be added here.
        /// </summary>
        public static IAgencyType To(this AgencyType x)
        {
            switch (x)
            {
                case AgencyType.Buyer:
                    return IAgencyType.Buyer;
                case AgencyType.ForestOwner:
                    return IAgencyType.ForestOwner;
                case AgencyType.LoggingContractor:
                    return IAgencyType.LoggingContractor;
                case AgencyType.LoggingOrganisation:
                    return IAgencyType.LoggingOrganisation;
                case AgencyType.MachineOwner:
                    return IAgencyType.MachineOwner;
                case AgencyType.Other:
                    return IAgencyType.Other;
                case AgencyType.Seller:
                    return IAgencyType.Seller;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the map above, with the same one-to-one pairs; an unlisted value throws
        /// NotSupportedException rather than falling back.
        /// </summary>
        public static AgencyType To(this IAgencyType x)
        {
            switch (x)
            {
                case IAgencyType.Buyer:
                    return AgencyType.Buyer;
                case IAgencyType.ForestOwner:
                    return AgencyType.ForestOwner;
                case IAgencyType.LoggingContractor:
                    return AgencyType.LoggingContractor;
                case IAgencyType.LoggingOrganisation:
                    return AgencyType.LoggingOrganisation;
                case IAgencyType.MachineOwner:
                    return AgencyType.MachineOwner;
                case IAgencyType.Other:
                    return AgencyType.Other;
                case IAgencyType.Seller:
                    return AgencyType.Seller;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps bark function categories by matching names. Unlike the agency maps, an unlisted
        /// value returns None instead of throwing, so an unknown category passes through silently
        /// as None.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x)
        {
            switch (x)
            {
                case IBarkFunctionCategoryType.None:
                    return BarkFunctionCategoryType.None;
                case IBarkFunctionCategoryType.SwedishZacco:
                    return BarkFunctionCategoryType.SwedishZacco;
                case IBarkFunctionCategoryType.German:
                    return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.GermanDistanceBased:
                    return BarkFunctionCategoryType.GermanDistanceBased;
                case IBarkFunctionCategoryType.Skogforsk2004Scotspine:
                    return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                case IBarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                    return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                default:
                    return BarkFunctionCategoryType.None;
            }
        }
    }
}
