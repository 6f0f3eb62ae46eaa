/*
 * Converts StanForD2010 schema objects read through the V2p1, V3p0, V3p2 and V4p0 interfaces, and
 * through unqualified interfaces, into concrete V3p6 types, using overloaded To extension methods
 * on a static partial class. Most single-item overloads share one rule: null or IsDefault() input
 * gives null, otherwise a new object is filled member by member, and nested members go through
 * further To overloads. A few overloads return a GetDefault() or Empty() object instead of null,
 * so their callers always receive an instance. Dispatcher overloads switch on the runtime type,
 * newest version first, and hand off to a version-specific overload; array overloads run each
 * element through the shared xs.To helper. No state is kept between calls.
 */
using System;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using ScaleDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ScaleDefinitionType;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Each element goes to the single-item To overload chosen by the array's element type; the
        /// per-element null handling is that overload's.
        /// </summary>
        public static ScaleDefinitionType[] To(this IScaleDefinitionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// The V2p1 scale key goes through IsRequired, like the ID, model and application version,
        /// whereas the V4p0 overload below turns its key into a string with ToStr.
        /// </summary>
        public static ScaleDefinitionType To(this V2p1.IScaleDefinitionType x)
            => x != null && !x.IsDefault() ? new ScaleDefinitionType
            {
                ScaleKey = x.ScaleKey.IsRequired(),
                ScaleID = x.ScaleID.IsRequired(),
                ScaleModel = x.ScaleModel.IsRequired(),
                ScaleCategory = x.ScaleCategory.To(),
                ScaleApplicationVersion = x.ScaleApplicationVersion.IsRequired(),
                ScaleCertificate = x.ScaleCertificate.To(),
            } : null;

        /// <summary>
        /// Same shape as the V2p1 overload, but ScaleKey is converted with ToStr rather than passed
        /// through IsRequired.
        /// </summary>
        public static ScaleDefinitionType To(this V4p0.IScaleDefinitionType x)
            => x != null && !x.IsDefault() ? new ScaleDefinitionType
            {
                ScaleKey = x.ScaleKey.ToStr(),
                ScaleID = x.ScaleID.IsRequired(),
                ScaleModel = x.ScaleModel.IsRequired(),
                ScaleCategory = x.ScaleCategory.To(),
                ScaleApplicationVersion = x.ScaleApplicationVersion.IsRequired(),
                ScaleCertificate = x.ScaleCertificate.To(),
            } : null;

        /// <summary>
        /// Unlike the overload below, a null or default latitude source gives
        /// Skogforsk2004ScotsPineType.Empty() rather than null, so the result is never null.
        /// </summary>
        public static Skogforsk2004ScotsPineType To(this V4p0.INonLinearLatitudeType x)
            => x != null && !x.IsDefault() ? new Skogforsk2004ScotsPineType
            {
                Latitude = x.Latitude,
                LatitudeSpecified = x.LatitudeSpecified,
            }
            : Skogforsk2004ScotsPineType.Empty();

        /// <summary>
        /// Latitude and LatitudeSpecified are copied as a pair so the flag keeps matching the
        /// value; null or default input gives null.
        /// </summary>
        public static Skogforsk2004ScotsPineType To(this ISkogforsk2004ScotsPineType x)
            => x != null && !x.IsDefault() ? new Skogforsk2004ScotsPineType
            {
                Latitude = x.Latitude,
                LatitudeSpecified = x.LatitudeSpecified,
            } : null;

        /// <summary>
        /// The coefficients, grade and modificationRestricted flag are copied as they are; only
        /// GradeIncluded needs its own conversion.
        /// </summary>
        public static SoundKnotFunctionType To(this ISoundKnotFunctionType x)
            => x != null && !x.IsDefault() ? new SoundKnotFunctionType
            {
                ConstantA = x.ConstantA,
                FactorB = x.FactorB,
                FactorC = x.FactorC,
                ToleranceD = x.ToleranceD,
                SoundKnotFunctionGrade = x.SoundKnotFunctionGrade,
                GradeIncluded = x.GradeIncluded.To(),
                modificationRestricted = x.modificationRestricted,
            } : null;

        /// <summary>
        /// Cases are tried top to bottom and the first match wins, so an object that implements
        /// more than one version interface is converted by the newest listed: V4p0, then the
        /// unqualified interface, then V3p0, then V2p1. Each case variable's static type makes the
        /// call bind to that version's own overload, not back to this dispatcher. A null input
        /// matches no type pattern and reaches default, which returns null, as does any other
        /// implementation.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType v4p0: return v4p0.To();
                case ISpeciesGroupDefinitionWithDetailsAndKeyType v3p6: return v3p6.To();
                case V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType v3p0: return v3p0.To();
                case V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType v2p1: return v2p1.To();
                default: return null;
            }
        }
        /// <summary>
        /// V2p1 has no stem codes, so StemCode stays unset here; Info and Version need explicit
        /// type arguments, and To(false) gives a null user ID when the source has none.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
            => x != null && !x.IsDefault() ? new SpeciesGroupDefinitionWithDetailsAndKeyType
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
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                BarkFunction = x.BarkFunction.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                SpeciesGroupKey = x.SpeciesGroupKey,
            }
            : null;

        /// <summary>
        /// Differs from the V2p1 mapping by also converting StemCode and by using the non-generic
        /// Info and Version overloads.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
            => x != null && !x.IsDefault() ? new SpeciesGroupDefinitionWithDetailsAndKeyType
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
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                BarkFunction = x.BarkFunction.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCode = x.StemCode.To(),
                SpeciesGroupKey = x.SpeciesGroupKey,
            }
            : null;

        /// <summary>
        /// Member for member the same mapping as the V3p0 overload, bound to the unqualified
        /// interface that the dispatcher's second case hands on.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndKeyType x)
            => x != null && !x.IsDefault() ? new SpeciesGroupDefinitionWithDetailsAndKeyType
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
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                BarkFunction = x.BarkFunction.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCode = x.StemCode.To(),
                SpeciesGroupKey = x.SpeciesGroupKey,
            }
            : null;

        /// <summary>
        /// Each element passes through the runtime-type dispatcher above, so a mixed array is
        /// converted element by element according to each item's version.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// The array reference conversion reinterprets the same array instead of copying it, so the
        /// elements reach the dispatcher overload and are matched by their runtime type.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
            => To((StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[])xs);

        /// <summary>
        /// Only the V4p0 form of this interface is handled; any other implementation, or null,
        /// gives null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType v4p0: return v4p0.To();
                default: return null;
            }
        }
        /// <summary>
        /// BarkFunction keeps only the first entry of the source sequence, cast to
        /// V4p0.IBarkFunctionType; First() throws on an empty sequence and the cast throws if that
        /// entry is of another type, so this overload needs at least one bark function of that
        /// type. StemCodes goes through the container overload, so the container's restriction flag
        /// is applied to every code, and SpeciesGroupKey becomes a string through ToStr.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
            => x != null && !x.IsDefault() ? new SpeciesGroupDefinitionWithDetailsAndKeyType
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
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                BarkFunction = ((V4p0.IBarkFunctionType)x.BarkFunction.First()).To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCode = x.StemCodes.To(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
            }
            : null;

        /// <summary>
        /// Each element is routed through the BarkFunction dispatcher, so elements that are not
        /// V4p0 become null entries.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Copies a single code together with its own modificationRestricted flag; null or default
        /// input gives null.
        /// </summary>
        public static StemCodeType To(this IStemCodeType x)
            => x != null && !x.IsDefault() ? new StemCodeType
            {
                modificationRestricted = x.modificationRestricted,
                Value = x.Value,
            } : null;

        public static StemCodeType[] To(this IStemCodeType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Every resulting code takes its Value from its element but its modificationRestricted
        /// flag from the container x, so all codes share the container's flag. A null container or
        /// a null StemCode list gives null through the ?. chain, and y?.Value keeps a null element
        /// from throwing inside the lambda.
        /// </summary>
        public static StemCodeType[] To(this IStemCodesType x)
            => x?.StemCode?.To(y => new StemCodeType
            {
                Value = y?.Value,
                modificationRestricted = x.modificationRestricted,
            });

        /// <summary>
        /// Null or default input gives StemGradeType.GetDefault() rather than null, so callers
        /// always receive an instance.
        /// </summary>
        public static StemGradeType To(this IStemGradeType x)
            => x != null && !x.IsDefault() ? new StemGradeType
            {
                GradeValue = x.GradeValue.To(),
            } : StemGradeType.GetDefault();

        /// <summary>
        /// Unlike the other array overloads, this one also passes StemGradeType.GetDefault() to the
        /// xs.To helper.
        /// </summary>
        public static StemGradeType[] To(this IStemGradeType[] xs)
            => xs.To(x => x.To(), StemGradeType.GetDefault());

        /// <summary>
        /// Both the code and the name go through IsRequired; null or default input gives null.
        /// </summary>
        public static StemTypeDefinitionType To(this IStemTypeDefinitionType x)
            => x != null && !x.IsDefault() ? new StemTypeDefinitionType
            {
                StemTypeCode = x.StemTypeCode.IsRequired(),
                StemTypeName = x.StemTypeName.IsRequired(),
            } : null;

        public static StemTypeDefinitionType[] To(this IStemTypeDefinitionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Tries V4p0 before V2p1; any other implementation, or null, gives null.
        /// </summary>
        public static SubObjectDefinitionType To(this ISubObjectDefinitionType x)
        {
            switch (x)
            {
                case V4p0.ISubObjectDefinitionType v4p0: return v4p0.To();
                case V2p1.ISubObjectDefinitionType v2p1: return v2p1.To();
                default: return null;
            }
        }
        /// <summary>
        /// The V2p1 user ID uses To(false), so a missing ID stays null, and the real estate ID uses
        /// the non-generic overload. Area and AreaSpecified are copied together so the flag keeps
        /// matching the value.
        /// </summary>
        public static SubObjectDefinitionType To(this V2p1.ISubObjectDefinitionType x)
            => x != null && !x.IsDefault() ? new SubObjectDefinitionType
            {
                SubObjectUserID = x.SubObjectUserID.To(false),
                SubObjectName = x.SubObjectName,
                SubObjectArea = x.SubObjectArea,
                SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                LoggingForm = x.LoggingForm.To(),
                RealEstateIDSubObject = x.RealEstateIDSubObject.To(),
                Extension = x.Extension.To(),
            } : null;

        /// <summary>
        /// The V4p0 user ID and real estate ID are converted through explicit type arguments,
        /// UserIDType and RealEstateIDObjectType; everything else matches the V2p1 mapping.
        /// </summary>
        public static SubObjectDefinitionType To(this V4p0.ISubObjectDefinitionType x)
            => x != null && !x.IsDefault() ? new SubObjectDefinitionType
            {
                SubObjectUserID = x.SubObjectUserID.To<UserIDType>(),
                SubObjectName = x.SubObjectName,
                SubObjectArea = x.SubObjectArea,
                SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                LoggingForm = x.LoggingForm.To(),
                RealEstateIDSubObject = x.RealEstateIDSubObject.To<RealEstateIDObjectType>(),
                Extension = x.Extension.To(),
            } : null;

        public static SubObjectDefinitionType[] To(this ISubObjectDefinitionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Machine variant of the sub-object dispatcher: V4p0 first, then V2p1, otherwise null.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this ISubObjectDefinitionMachineType x)
        {
            switch (x)
            {
                case V4p0.ISubObjectDefinitionMachineType v4p0: return v4p0.To();
                case V2p1.ISubObjectDefinitionMachineType v2p1: return v2p1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Same as the plain V2p1 sub-object mapping plus SubObjectKey, which is copied unchanged.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this V2p1.ISubObjectDefinitionMachineType x)
            => x != null && !x.IsDefault() ? new SubObjectDefinitionMachineType
            {
                SubObjectUserID = x.SubObjectUserID.To(false),
                SubObjectName = x.SubObjectName,
                SubObjectArea = x.SubObjectArea,
                SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                LoggingForm = x.LoggingForm.To(),
                RealEstateIDSubObject = x.RealEstateIDSubObject.To(),
                Extension = x.Extension.To(),
                SubObjectKey = x.SubObjectKey,
            } : null;

        /// <summary>
        /// Same as the V2p1 machine mapping except for the generic conversions and a key that is
        /// turned into a string through ToStr.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this V4p0.ISubObjectDefinitionMachineType x)
            => x != null && !x.IsDefault() ? new SubObjectDefinitionMachineType
            {
                SubObjectUserID = x.SubObjectUserID.To<UserIDType>(),
                SubObjectName = x.SubObjectName,
                SubObjectArea = x.SubObjectArea,
                SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                LoggingForm = x.LoggingForm.To(),
                RealEstateIDSubObject = x.RealEstateIDSubObject.To<RealEstateIDObjectType>(),
                Extension = x.Extension.To(),
                SubObjectKey = x.SubObjectKey.ToStr(),
            }
            : null;

        public static SubObjectDefinitionMachineType[] To(this ISubObjectDefinitionMachineType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Only a function for which IsSwedishZacco() holds is converted: a0 becomes ConstantA and
        /// b0 becomes FactorB, and the source's other members are not carried over. The null check
        /// comes first, so with short-circuit evaluation IsDefault and IsSwedishZacco are never
        /// reached for null; null, default or non-Zacco input gives null.
        /// </summary>
        public static SwedishZaccoType To(this IConsolidatedFunctionType x)
            => x != null && !x.IsDefault() && x.IsSwedishZacco()
            ? new SwedishZaccoType
            {
                ConstantA = x.a0,
                FactorB = x.b0,
            }
            : null;

        /// <summary>
        /// Null or default input gives SwedishZaccoType.GetDefault() rather than null.
        /// </summary>
        public static SwedishZaccoType To(this ISwedishZaccoType x)
            => x != null && !x.IsDefault() ? new SwedishZaccoType
            {
                ConstantA = x.ConstantA,
                FactorB = x.FactorB,
            }
            : SwedishZaccoType.GetDefault();

        /// <summary>
        /// Tries V4p0, then V3p2, V3p0 and V2p1, so an object matching several of them takes the
        /// newest listed; any other implementation, or null, gives null.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this IUnclassifiedProductDefinitionMachineType x)
        {
            switch (x)
            {
                case V4p0.IUnclassifiedProductDefinitionMachineType v4p0: return v4p0.To();
                case V3p2.IUnclassifiedProductDefinitionMachineType v3p2: return v3p2.To();
                case V3p0.IUnclassifiedProductDefinitionMachineType v3p0: return v3p0.To();
                case V2p1.IUnclassifiedProductDefinitionMachineType v2p1: return v2p1.To();
                default: return null;
            }
        }
        /// <summary>
        /// V2p1 converts Info and Version through explicit type arguments and has no species group
        /// key, so that member stays unset.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V2p1.IUnclassifiedProductDefinitionMachineType x)
            => x != null && !x.IsDefault() ? new UnclassifiedProductDefinitionMachineType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName,
            } : null;

        public static UnclassifiedProductDefinitionMachineType To(this V3p0.IUnclassifiedProductDefinitionMachineType x)
            => x != null && !x.IsDefault() ? new UnclassifiedProductDefinitionMachineType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName,
            } : null;

        /// <summary>
        /// Same as the V3p0 mapping plus SpeciesGroupKey, which is copied unchanged.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V3p2.IUnclassifiedProductDefinitionMachineType x)
            => x != null && !x.IsDefault() ? new UnclassifiedProductDefinitionMachineType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName,
                SpeciesGroupKey = x.SpeciesGroupKey,
            } : null;

        /// <summary>
        /// SpeciesGroupKey is set only when SpeciesGroupKeySpecified is true; otherwise it is null
        /// even if the source holds a key value.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V4p0.IUnclassifiedProductDefinitionMachineType x)
            => x != null && !x.IsDefault() ? new UnclassifiedProductDefinitionMachineType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName,
                SpeciesGroupKey = x.SpeciesGroupKeySpecified ? x.SpeciesGroupKey.ToStr() : null,
            }
            : null;

        /// <summary>
        /// The required flag matters only for null or default input: To(false) returns null, while
        /// To(true) returns an empty new UserIDType with nothing set. Non-default input is copied
        /// whatever the flag, with agency converted and agencySpecified kept alongside it.
        /// </summary>
        public static UserIDType To(this IUserIDType x, bool required = false)
            => x != null && !x.IsDefault() ? new UserIDType
            {
                agency = x.agency.To(),
                agencySpecified = x.agencySpecified,
                Value = x.Value,
            }
            : required ? new UserIDType() : null;

        /// <summary>
        /// Copies the value with its modificationRestricted flag; null or default input gives null.
        /// </summary>
        public static VersionType To(this IVersionType x)
            => x != null && !x.IsDefault() ? new VersionType
            {
                modificationRestricted = x.modificationRestricted,
                Value = x.Value,
            } : null;

        /// <summary>
        /// Null or default input gives VolumeDiameterCategoryBaseType.GetDefault(); otherwise the
        /// top-position flag is copied and Value is converted.
        /// </summary>
        public static VolumeDiameterCategoryBaseType To(this IVolumeDiameterCategoryBaseType x)
            => x != null && !x.IsDefault() ? new VolumeDiameterCategoryBaseType
            {
                volumeDiameterTopPosition = x.volumeDiameterTopPosition,
                Value = x.Value.To(),
            } : VolumeDiameterCategoryBaseType.GetDefault();
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps each of the seven listed members to the IAgencyType member of the same name. Any
        /// other value, such as an integer cast to AgencyType that names no member, throws
        /// NotSupportedException with a message built by EnumHelper.GetTypeAndNameOf.
        /// </summary>
        public static IAgencyType To(this AgencyType x)
        {
            switch (x)
            {
                case AgencyType.Buyer: return IAgencyType.Buyer;
                case AgencyType.ForestOwner: return IAgencyType.ForestOwner;
                case AgencyType.LoggingContractor: return IAgencyType.LoggingContractor;
                case AgencyType.LoggingOrganisation: return IAgencyType.LoggingOrganisation;
                case AgencyType.MachineOwner: return IAgencyType.MachineOwner;
                case AgencyType.Other: return IAgencyType.Other;
                case AgencyType.Seller: return IAgencyType.Seller;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
    }
}
