/*
 * Converts StanForD 2010 schema objects from several schema versions (V2p1, V3p0, V3p2, V3p6, V4p0
 * and the version-neutral StanForD2010 interfaces) into the concrete V3p1 classes, as To extension
 * methods on a partial static class. Each single-object converter first asks IsDefault; if the
 * input counts as default it returns null or a type-specific empty or default object, otherwise it
 * builds a fresh instance and fills it field by field through other To overloads and shared
 * helpers. Dispatcher overloads that take a version-neutral interface switch on the runtime type
 * and forward to the matching version-specific overload. Array overloads hand each element to the
 * shared StanForD2010.Transform.To helper with a per-item lambda. The last three methods map enum
 * values by name between the V3p1 and interface enums.
 */
using System;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds a V3p1 scale definition from a V4p0 one. ScaleKey is passed through ToStr rather
        /// than assigned directly, while ScaleID, ScaleModel and ScaleApplicationVersion go through
        /// IsRequired; ScaleCertificate uses the shared converter in StanForD2010.Transform.
        /// </summary>
        public static ScaleDefinitionType  To(this V4p0.IScaleDefinitionType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new ScaleDefinitionType();
                val.ScaleKey = StanForD2010.Transform.ToStr(x.ScaleKey);
                val.ScaleID = StanForD2010.Transform.IsRequired(x.ScaleID);
                val.ScaleModel = StanForD2010.Transform.IsRequired(x.ScaleModel);
                val.ScaleCategory = To(x.ScaleCategory);
                val.ScaleApplicationVersion = StanForD2010.Transform.IsRequired(x.ScaleApplicationVersion);
                val.ScaleCertificate = StanForD2010.Transform.To(x.ScaleCertificate);
                return val;
            }
            else return null; ;
        }

        /// <summary>
        /// The lambda x =&gt; x.To() is bound at compile time to the To overload that matches the
        /// element's static type, here the V4p0 scale converter above.
        /// </summary>
        public static ScaleDefinitionType[]  To(this V4p0.IScaleDefinitionType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Same shape as the V4p0 array overload, but for elements typed as IScaleDefinitionType;
        /// the element conversion is whichever To overload fits that static type.
        /// </summary>
        public static ScaleDefinitionType[]  To(this IScaleDefinitionType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Maps a V4p0 non-linear latitude record onto the Skogforsk 2004 Scots pine type, since
        /// both carry only a latitude. A default input yields Skogforsk2004ScotsPineType.Empty()
        /// instead of null, so callers of this overload get a non-null object, unlike the
        /// ISkogforsk2004ScotsPineType overload below.
        /// </summary>
        public static Skogforsk2004ScotsPineType  To(this V4p0.INonLinearLatitudeType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new Skogforsk2004ScotsPineType();
                val.Latitude = x.Latitude;
                // The Specified flag is copied alongside Latitude so a latitude that was never set
                // stays marked as unset in the result.
                val.LatitudeSpecified = x.LatitudeSpecified;
                return val;
            }
            else return Skogforsk2004ScotsPineType.Empty(); ;
        }
        /// <summary>
        /// Same field copy as the non-linear latitude overload, but a default input gives null here
        /// rather than an empty object.
        /// </summary>
        public static Skogforsk2004ScotsPineType  To(this V4p0.ISkogforsk2004ScotsPineType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new Skogforsk2004ScotsPineType();
                val.Latitude = x.Latitude;
                val.LatitudeSpecified = x.LatitudeSpecified;
                return val;
            }
            else return null; ;
        }

        /// <summary>
        /// Copies the sound knot coefficients and grade directly; only GradeIncluded needs the
        /// shared converter. The modificationRestricted flag is carried over so the restriction
        /// survives the version change.
        /// </summary>
        public static SoundKnotFunctionType  To(this ISoundKnotFunctionType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SoundKnotFunctionType();
                val.ConstantA = x.ConstantA;
                val.FactorB = x.FactorB;
                val.FactorC = x.FactorC;
                val.ToleranceD = x.ToleranceD;
                val.SoundKnotFunctionGrade = x.SoundKnotFunctionGrade;
                val.GradeIncluded = StanForD2010.Transform.To(x.GradeIncluded);
                val.modificationRestricted = x.modificationRestricted;
                return val;
            }
            else return null; ;
        }

        /// <summary>
        /// Dispatches on the runtime type of a version-neutral species group. Cases are tested top
        /// to bottom, so an object implementing more than one of these interfaces takes the first
        /// match. The V4p0 object is recognised through its bark-function variant. A null input or
        /// an implementation from any other version matches no case and yields null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType  To(this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType o: return o.To();
                case V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType o: return o.To();
                case V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType o: return o.To();
                case V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType o: return o.To();
                default: return null;
            }
        }
        /// <summary>
        /// V2p1 species group conversion. Info and version use the explicit To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt; generic forms. V2p1 has no stem code, so StemCode is left as the
        /// new object sets it, and SpeciesGroupKey is copied as is.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType  To(this V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                val.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                val.SpeciesGroupUserID = To(x.SpeciesGroupUserID);
                val.SpeciesGroupName = x.SpeciesGroupName;
                val.SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo);
                val.SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion);
                val.StemTypeDefinition = To(x.StemTypeDefinition);
                val.LoggingOrganisation = To(x.LoggingOrganisation);
                val.Extension = To(x.Extension);
                val.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                val.DBHHeight = To(x.DBHHeight);
                val.Grades = To(x.Grades);
                val.BarkFunction = To(x.BarkFunction);
                val.SoundKnotFunction = To(x.SoundKnotFunction);
                val.ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation);
                val.EstonianVolumeParameters = To(x.EstonianVolumeParameters);
                val.SpeciesGroupKey = x.SpeciesGroupKey;
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// V3p0 conversion; it differs from V2p1 by also converting StemCode and by using the
        /// non-generic To for info and version.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType  To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                val.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                val.SpeciesGroupUserID = To(x.SpeciesGroupUserID);
                val.SpeciesGroupName = x.SpeciesGroupName;
                val.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                val.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                val.StemTypeDefinition = To(x.StemTypeDefinition);
                val.LoggingOrganisation = To(x.LoggingOrganisation);
                val.Extension = To(x.Extension);
                val.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                val.DBHHeight = To(x.DBHHeight);
                val.Grades = To(x.Grades);
                val.BarkFunction = To(x.BarkFunction);
                val.SoundKnotFunction = To(x.SoundKnotFunction);
                val.ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation);
                val.EstonianVolumeParameters = To(x.EstonianVolumeParameters);
                val.StemCode = To(x.StemCode);
                val.SpeciesGroupKey = x.SpeciesGroupKey;
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// V3p6 conversion; the mapped fields match the V3p0 overload one for one.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType  To(this V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                val.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                val.SpeciesGroupUserID = To(x.SpeciesGroupUserID);
                val.SpeciesGroupName = x.SpeciesGroupName;
                val.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                val.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                val.StemTypeDefinition = To(x.StemTypeDefinition);
                val.LoggingOrganisation = To(x.LoggingOrganisation);
                val.Extension = To(x.Extension);
                val.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                val.DBHHeight = To(x.DBHHeight);
                val.Grades = To(x.Grades);
                val.BarkFunction = To(x.BarkFunction);
                val.SoundKnotFunction = To(x.SoundKnotFunction);
                val.ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation);
                val.EstonianVolumeParameters = To(x.EstonianVolumeParameters);
                val.StemCode = To(x.StemCode);
                val.SpeciesGroupKey = x.SpeciesGroupKey;
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// Each element goes through the runtime-type dispatcher above, so a mixed-version array
        /// converts each item with its own version's rules.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[]  To(this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// For an array of reference types this cast yields the same array object, not a copy. Each
        /// element then reaches the runtime-type dispatcher, which routes V3p0 items to the V3p0
        /// case.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[]  To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
        => To((StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[])xs);
        /// <summary>
        /// Dispatcher for the bark-function species group variant. Only the V4p0 implementation is
        /// recognised; anything else, including null, returns null.
        /// </summary>
        public static
SpeciesGroupDefinitionWithDetailsAndKeyType  To(this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType o: return o.To();
                default: return null;
            }
        }
        /// <summary>
        /// V4p0 species group conversion into the single V3p1 species group type. The V4p0 source
        /// holds bark functions and stem codes as collections, while the V3p1 target takes one bark
        /// function and a stem code array, so those two fields need special handling below.
        /// SpeciesGroupKey passes through ToStr rather than a direct copy.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType  To(this V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                val.SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate);
                val.SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID);
                val.SpeciesGroupName = x.SpeciesGroupName;
                val.SpeciesGroupInfo = To(x.SpeciesGroupInfo);
                val.SpeciesGroupVersion = To(x.SpeciesGroupVersion);
                val.StemTypeDefinition = To(x.StemTypeDefinition);
                val.LoggingOrganisation = To(x.LoggingOrganisation);
                val.Extension = To(x.Extension);
                val.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                val.DBHHeight = To(x.DBHHeight);
                val.Grades = To(x.Grades);
                // Only the first bark function from the V4p0 collection is kept; any further
                // entries are dropped. The cast selects the V4p0 bark-function overload of To.
                val.BarkFunction = To((V4p0.IBarkFunctionType)StanForD2010.Transform.First(x.BarkFunction));
                val.SoundKnotFunction = To(x.SoundKnotFunction);
                val.ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation);
                val.EstonianVolumeParameters = To(x.EstonianVolumeParameters);
                // The plural StemCodes container is flattened through the IStemCodesType overload
                // further down, which returns an array.
                val.StemCode = To(x.StemCodes);
                val.SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey);
                return val;
            }
            else return null; ;
        }
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[]  To(this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Copies one stem code with its own modificationRestricted flag; a default input gives
        /// null.
        /// </summary>
        public static StemCodeType  To(this StanForD2010.IStemCodeType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new StemCodeType();
                val.modificationRestricted = x.modificationRestricted;
                val.Value = x.Value;
                return val;
            }
            else return null; ;
        }
        public static StemCodeType[]  To(this StanForD2010.IStemCodeType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Flattens a stem code container into an array. It returns null when the container or its
        /// StemCode array is null. Otherwise every element takes the container's
        /// modificationRestricted flag, not a flag of its own. Example: a restricted container
        /// holding codes A and B gives two StemCodeType items, both restricted. If the helper
        /// passes a null element, z?.Value leaves Value null instead of throwing.
        /// </summary>
        public static StemCodeType[]  To(this StanForD2010.IStemCodesType x)
        {
            var y = x;
            return y?.StemCode is null ? null
            : StanForD2010.Transform.To(y.StemCode, z => new StemCodeType()
            {
                Value = z?.Value,
                modificationRestricted = x.modificationRestricted
            });
        }

        /// <summary>
        /// A default stem grade becomes StemGradeType.GetDefault() rather than null, so results
        /// from this overload are never null.
        /// </summary>
        public static StemGradeType  To(this StanForD2010.IStemGradeType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new StemGradeType();
                val.GradeValue = To(x.GradeValue);
                return val;
            }
            else return StemGradeType.GetDefault(); ;
        }
        /// <summary>
        /// StemGradeType.GetDefault() is passed as the extra argument of the shared array helper,
        /// which matches the fallback of the single-item overload.
        /// </summary>
        public static StemGradeType[]  To(this StanForD2010.IStemGradeType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To(), StemGradeType.GetDefault());

        /// <summary>
        /// Stem type code and name both go through IsRequired; the converter has no other fields.
        /// </summary>
        public static StemTypeDefinitionType  To(this IStemTypeDefinitionType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new StemTypeDefinitionType();
                val.StemTypeCode = StanForD2010.Transform.IsRequired(x.StemTypeCode);
                val.StemTypeName = StanForD2010.Transform.IsRequired(x.StemTypeName);
                return val;
            }
            else return null; ;
        }
        public static StemTypeDefinitionType[]  To(this IStemTypeDefinitionType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Dispatches a version-neutral sub-object to the V4p0 or V2p1 converter. V4p0 is tested
        /// first. An unmatched or null input returns null.
        /// </summary>
        public static SubObjectDefinitionType  To(this StanForD2010.ISubObjectDefinitionType x)
        {
            switch (x)
            {
                case V4p0.ISubObjectDefinitionType o: return o.To();
                case V2p1.ISubObjectDefinitionType o: return o.To();
                default: return null;
            }
        }
        /// <summary>
        /// V2p1 sub-object conversion. User ID and real estate ID use the non-generic To overloads.
        /// Area and its Specified flag are copied as a pair.
        /// </summary>
        public static
SubObjectDefinitionType  To(this V2p1.ISubObjectDefinitionType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SubObjectDefinitionType();
                val.SubObjectUserID = To(x.SubObjectUserID);
                val.SubObjectName = x.SubObjectName;
                val.SubObjectArea = x.SubObjectArea;
                val.SubObjectAreaSpecified = x.SubObjectAreaSpecified;
                val.LoggingForm = To(x.LoggingForm);
                val.RealEstateIDSubObject = To(x.RealEstateIDSubObject);
                val.Extension = To(x.Extension);
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// V4p0 sub-object conversion. It differs from V2p1 only in naming the target types for
        /// user ID and real estate ID through explicit generic arguments.
        /// </summary>
        public static
SubObjectDefinitionType  To(this V4p0.ISubObjectDefinitionType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SubObjectDefinitionType();
                val.SubObjectUserID = To<UserIDType>(x.SubObjectUserID);
                val.SubObjectName = x.SubObjectName;
                val.SubObjectArea = x.SubObjectArea;
                val.SubObjectAreaSpecified = x.SubObjectAreaSpecified;
                val.LoggingForm = To(x.LoggingForm);
                val.RealEstateIDSubObject = To<RealEstateIDObjectType>(x.RealEstateIDSubObject);
                val.Extension = To(x.Extension);
                return val;
            }
            else return null; ;
        }
        public static SubObjectDefinitionType[]  To(this StanForD2010.ISubObjectDefinitionType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Same dispatch pattern as the plain sub-object, for the machine variant that also carries
        /// a key.
        /// </summary>
        public static SubObjectDefinitionMachineType  To(this StanForD2010.ISubObjectDefinitionMachineType x)
        {
            switch (x)
            {
                case V4p0.ISubObjectDefinitionMachineType o: return o.To();
                case V2p1.ISubObjectDefinitionMachineType o: return o.To();
                default: return null;
            }
        }
        /// <summary>
        /// V2p1 machine sub-object conversion; SubObjectKey is copied directly.
        /// </summary>
        public static SubObjectDefinitionMachineType  To(this V2p1.ISubObjectDefinitionMachineType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SubObjectDefinitionMachineType();
                val.SubObjectUserID = To(x.SubObjectUserID);
                val.SubObjectName = x.SubObjectName;
                val.SubObjectArea = x.SubObjectArea;
                val.SubObjectAreaSpecified = x.SubObjectAreaSpecified;
                val.LoggingForm = To(x.LoggingForm);
                val.RealEstateIDSubObject = To(x.RealEstateIDSubObject);
                val.Extension = To(x.Extension);
                val.SubObjectKey = x.SubObjectKey;
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// V4p0 machine sub-object conversion; SubObjectKey passes through ToStr, and user ID and
        /// real estate ID use explicit generic targets.
        /// </summary>
        public static SubObjectDefinitionMachineType  To(this V4p0.ISubObjectDefinitionMachineType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SubObjectDefinitionMachineType();
                val.SubObjectUserID = To<UserIDType>(x.SubObjectUserID);
                val.SubObjectName = x.SubObjectName;
                val.SubObjectArea = x.SubObjectArea;
                val.SubObjectAreaSpecified = x.SubObjectAreaSpecified;
                val.LoggingForm = To(x.LoggingForm);
                val.RealEstateIDSubObject = To<RealEstateIDObjectType>(x.RealEstateIDSubObject);
                val.Extension = To(x.Extension);
                val.SubObjectKey = StanForD2010.Transform.ToStr(x.SubObjectKey);
                return val;
            }
            else return null; ;
        }
        public static SubObjectDefinitionMachineType[]  To(this StanForD2010.ISubObjectDefinitionMachineType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Builds a Swedish Zacco bark function from a consolidated function only when
        /// IsSwedishZacco accepts it; any other consolidated function, or a default one, gives
        /// null. Because &amp;&amp; short-circuits, IsSwedishZacco is not called on a default
        /// input. Only a0 and b0 are used, as ConstantA and FactorB.
        /// </summary>
        public static SwedishZaccoType  To(this StanForD2010.IConsolidatedFunctionType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false && StanForD2010.Transform.IsSwedishZacco(x))
            {
                var val = new SwedishZaccoType();
                val.ConstantA = x.a0;
                val.FactorB = x.b0;
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// Direct Swedish Zacco copy. Unlike the consolidated overload, a default input returns
        /// SwedishZaccoType.GetDefault() rather than null.
        /// </summary>
        public static SwedishZaccoType  To(this StanForD2010.ISwedishZaccoType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new SwedishZaccoType();
                val.ConstantA = x.ConstantA;
                val.FactorB = x.FactorB;
                return val;
            }
            else return SwedishZaccoType.GetDefault(); ;
        }

        /// <summary>
        /// Dispatches unclassified products across four versions, trying V4p0, V3p2, V3p0 and V2p1
        /// in that order. Unmatched or null input gives null.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType  To(this StanForD2010.IUnclassifiedProductDefinitionMachineType x)
        {
            switch (x)
            {
                case V4p0.IUnclassifiedProductDefinitionMachineType o: return o.To();
                case V3p2.IUnclassifiedProductDefinitionMachineType o: return o.To();
                case V3p0.IUnclassifiedProductDefinitionMachineType o: return o.To();
                case V2p1.IUnclassifiedProductDefinitionMachineType o: return o.To();
                default: return null;
            }
        }
        /// <summary>
        /// V2p1 product conversion. Info and version use explicit generic target types. The other
        /// versions below map the same six fields with non-generic calls.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType  To(this V2p1.IUnclassifiedProductDefinitionMachineType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new UnclassifiedProductDefinitionMachineType();
                val.ProductName = x.ProductName;
                val.ModificationDate = To(x.ModificationDate);
                val.ProductInfo = To<InfoType>(x.ProductInfo);
                val.ProductVersion = To<VersionType>(x.ProductVersion);
                val.Extension = To(x.Extension);
                val.ProductGroupName = x.ProductGroupName;
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// V3p0 product conversion; same fields as V2p1.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType  To(this V3p0.IUnclassifiedProductDefinitionMachineType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new UnclassifiedProductDefinitionMachineType();
                val.ProductName = x.ProductName;
                val.ModificationDate = To(x.ModificationDate);
                val.ProductInfo = To(x.ProductInfo);
                val.ProductVersion = To(x.ProductVersion);
                val.Extension = To(x.Extension);
                val.ProductGroupName = x.ProductGroupName;
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// V3p2 product conversion; the field mapping is identical to V3p0.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType  To(this V3p2.IUnclassifiedProductDefinitionMachineType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new UnclassifiedProductDefinitionMachineType();
                val.ProductName = x.ProductName;
                val.ModificationDate = To(x.ModificationDate);
                val.ProductInfo = To(x.ProductInfo);
                val.ProductVersion = To(x.ProductVersion);
                val.Extension = To(x.Extension);
                val.ProductGroupName = x.ProductGroupName;
                return val;
            }
            else return null; ;
        }
        /// <summary>
        /// V4p0 product conversion; the field mapping is identical to V3p0 and V3p2.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType  To(this V4p0.IUnclassifiedProductDefinitionMachineType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new UnclassifiedProductDefinitionMachineType();
                val.ProductName = x.ProductName;
                val.ModificationDate = To(x.ModificationDate);
                val.ProductInfo = To(x.ProductInfo);
                val.ProductVersion = To(x.ProductVersion);
                val.Extension = To(x.Extension);
                val.ProductGroupName = x.ProductGroupName;
                return val;
            }
            else return null; ;
        }

        /// <summary>
        /// The required flag decides what a default input yields. With required true the caller
        /// gets an empty new UserIDType; with the default false it gets null. The agency value and
        /// its Specified flag are copied as a pair.
        /// </summary>
        public static UserIDType  To(this StanForD2010.IUserIDType x, bool required = false)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new UserIDType();
                val.agency = To(x.agency);
                val.agencySpecified = x.agencySpecified;
                val.Value = x.Value;
                return val;
            }
            else return required ? new UserIDType() : null; ;
        }

        /// <summary>
        /// Copies a version value and its modificationRestricted flag; a default input gives null.
        /// </summary>
        public static VersionType  To(this StanForD2010.IVersionType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new VersionType();
                val.modificationRestricted = x.modificationRestricted;
                val.Value = x.Value;
                return val;
            }
            else return null; ;
        }

        /// <summary>
        /// A default input yields VolumeDiameterCategoryBaseType.GetDefault() rather than null. The
        /// top-position flag is copied, and Value goes through another To overload.
        /// </summary>
        public static VolumeDiameterCategoryBaseType  To(this StanForD2010.IVolumeDiameterCategoryBaseType x)
        {
            if (StanForD2010.Transform.IsDefault(x) == false)
            {
                var val = new VolumeDiameterCategoryBaseType();
                val.volumeDiameterTopPosition = x.volumeDiameterTopPosition;
                val.Value = To(x.Value);
                return val;
            }
            else return VolumeDiameterCategoryBaseType.GetDefault(); ;
        }

        /// <summary>
        /// Maps the V3p1 agency enum to the interface enum name for name. Any value outside the
        /// seven listed, such as an integer cast to the enum, throws NotSupportedException with a
        /// message built by EnumHelper.GetTypeAndNameOf.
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

        /// <summary>
        /// Reverse of the map above, from the interface agency enum to the V3p1 one, with the same
        /// NotSupportedException for values not listed.
        /// </summary>
        public static AgencyType To(this IAgencyType x)
        {
            switch (x)
            {
                case IAgencyType.Buyer: return AgencyType.Buyer;
                case IAgencyType.ForestOwner: return AgencyType.ForestOwner;
                case IAgencyType.LoggingContractor: return AgencyType.LoggingContractor;
                case IAgencyType.LoggingOrganisation: return AgencyType.LoggingOrganisation;
                case IAgencyType.MachineOwner: return AgencyType.MachineOwner;
                case IAgencyType.Other: return AgencyType.Other;
                case IAgencyType.Seller: return AgencyType.Seller;
                    default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps bark function categories name for name. Unlike the agency maps, an unlisted value
        /// does not throw; it falls back to None.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x)
        {
            switch (x)
            {
                case IBarkFunctionCategoryType.None: return BarkFunctionCategoryType.None;
                case IBarkFunctionCategoryType.SwedishZacco: return BarkFunctionCategoryType.SwedishZacco;
                case IBarkFunctionCategoryType.German: return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.GermanDistanceBased: return BarkFunctionCategoryType.GermanDistanceBased;
                case IBarkFunctionCategoryType.Skogforsk2004Scotspine: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                case IBarkFunctionCategoryType.Skogforsk2004Norwayspruce: return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                    default: return BarkFunctionCategoryType.None;
            }
        }
    }
}
