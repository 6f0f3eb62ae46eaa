/*
 * Converts StanForD 2010 schema objects from the V2p1, V3p0, V3p2, V3p6 and V4p0 namespaces into
 * V2p1 types, as extension methods on a partial static class. Overloads that take a base interface
 * act as dispatchers: they test the version-specific interfaces in a fixed order, usually newest
 * first, and forward to the matching per-version converter, returning null when nothing matches.
 * Each per-version converter checks IsDefault first, giving either null or a type-specific
 * default, and otherwise builds a new V2p1 object field by field. Along the way it unwraps the V3
 * and later wrapper values through ?.Value and sends nested values through other To overloads,
 * some defined in StanForD2010.Transform, whose static members the using static directive imports.
 * Array overloads hand the array and a per-element lambda to the generic helper, and the shown
 * methods keep no state between calls.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
  public static partial class Transform
  {
    /// <summary>
    /// Maps a V4p0 scale definition onto V2p1, returning null for a default input. The key is
    /// turned into a string by ToStr, ScaleID, ScaleModel and ScaleApplicationVersion pass through
    /// IsRequired, and the category and certificate go through their own To overloads.
    /// </summary>
    public static V2p1.ScaleDefinitionType To(this V4p0.IScaleDefinitionType x) => IsDefault(x)
      ? null
      : new V2p1.ScaleDefinitionType {
        ScaleKey = StanForD2010.Transform.ToStr(x.ScaleKey),
        ScaleID = StanForD2010.Transform.IsRequired(x.ScaleID),
        ScaleModel = StanForD2010.Transform.IsRequired(x.ScaleModel),
        ScaleCategory = To(x.ScaleCategory),
        ScaleApplicationVersion = StanForD2010.Transform.IsRequired(x.ScaleApplicationVersion),
        ScaleCertificate = StanForD2010.Transform.To(x.ScaleCertificate),
      };

    /// <summary>
    /// The lambda calls To on each element, which resolves to the V4p0 scale converter only if the
    /// static element type allows it, so the element conversion depends on overload resolution
    /// against StanForD2010.IScaleDefinitionType.
    /// </summary>
    public static V2p1.ScaleDefinitionType[] To(this StanForD2010.IScaleDefinitionType[] xs)
      => StanForD2010.Transform.To<StanForD2010.IScaleDefinitionType,V2p1.ScaleDefinitionType>(xs, x => x.To());

    /// <summary>
    /// A V4p0 latitude function becomes the V2p1 Scots pine type. Unlike the V2p1 overload below, a
    /// default input yields Skogforsk2004ScotsPineType.Empty() rather than null.
    /// </summary>
    public static V2p1.Skogforsk2004ScotsPineType To(this V4p0.INonLinearLatitudeType x) => IsDefault(x)
      ? V2p1.Skogforsk2004ScotsPineType.Empty()
      : new V2p1.Skogforsk2004ScotsPineType {
        Latitude = x.Latitude,
        LatitudeSpecified = x.LatitudeSpecified,
      };

    /// <summary>
    /// Same field copy as the V4p0 overload, but a default input gives null.
    /// </summary>
    public static V2p1.Skogforsk2004ScotsPineType To(this ISkogforsk2004ScotsPineType x) => IsDefault(x)
      ? null
      : new V2p1.Skogforsk2004ScotsPineType {
        Latitude = x.Latitude,
        LatitudeSpecified = x.LatitudeSpecified,
      };

    /// <summary>
    /// Numeric constants and the restriction flag are copied unchanged. Only GradeIncluded is
    /// converted, through the shared StanForD2010.Transform.To.
    /// </summary>
    public static V2p1.SoundKnotFunctionType To(this ISoundKnotFunctionType x) => IsDefault(x)
      ? null
      : new V2p1.SoundKnotFunctionType {
        ConstantA = x.ConstantA,
        FactorB = x.FactorB,
        FactorC = x.FactorC,
        ToleranceD = x.ToleranceD,
        SoundKnotFunctionGrade = x.SoundKnotFunctionGrade,
        GradeIncluded = StanForD2010.Transform.To(x.GradeIncluded),
        modificationRestricted = x.modificationRestricted,
      };

    /// <summary>
    /// The order of the type tests matters: an object implementing several of these interfaces is
    /// converted by the first match, V4p0 then V3p6 then V3p0 then V2p1. The V4p0 case tests the
    /// BarkFunction-bearing interface, and any other implementation returns null.
    /// </summary>
    public static V2p1.SpeciesGroupDefinitionMachineType To(this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
      => x is V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType v4p0 ? v4p0.To()
      : x is V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType v3p6 ? v3p6.To()
      : x is V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType v3p0 ? v3p0.To()
      : x is ISpeciesGroupDefinitionWithDetailsAndKeyType v2p1 ? v2p1.To()
      : null;

    /// <summary>
    /// V2p1 source: SpeciesGroupInfo and SpeciesGroupVersion are plain values here and are copied
    /// as-is, while nested members go through their To overloads.
    /// </summary>
    public static V2p1.SpeciesGroupDefinitionMachineType To(this ISpeciesGroupDefinitionWithDetailsAndKeyType x) => IsDefault(x)
      ? null
      : new V2p1.SpeciesGroupDefinitionMachineType {
        SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
        SpeciesGroupUserID = To(x.SpeciesGroupUserID),
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = x.SpeciesGroupInfo,
        SpeciesGroupVersion = x.SpeciesGroupVersion,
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
        SpeciesGroupKey = x.SpeciesGroupKey,
      };

    /// <summary>
    /// V3p0 wraps SpeciesGroupInfo and SpeciesGroupVersion, so ?.Value unwraps them, and a missing
    /// wrapper gives null instead of throwing.
    /// </summary>
    public static V2p1.SpeciesGroupDefinitionMachineType To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x) => IsDefault(x)
      ? null
      : new V2p1.SpeciesGroupDefinitionMachineType {
        SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
        SpeciesGroupUserID = To(x.SpeciesGroupUserID),
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
        SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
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
        SpeciesGroupKey = x.SpeciesGroupKey,
      };

    /// <summary>
    /// Same mapping as the V3p0 overload, applied to the V3p6 interface.
    /// </summary>
    public static V2p1.SpeciesGroupDefinitionMachineType To(this V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x) => IsDefault(x)
      ? null
      : new V2p1.SpeciesGroupDefinitionMachineType {
        SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
        SpeciesGroupUserID = To(x.SpeciesGroupUserID),
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
        SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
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
        SpeciesGroupKey = x.SpeciesGroupKey,
      };

    /// <summary>
    /// Each element goes through the dispatcher above, so elements of unrecognised versions turn
    /// into whatever the helper makes of a null result.
    /// </summary>
    public static V2p1.SpeciesGroupDefinitionMachineType[] To(this StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
      => StanForD2010.Transform.To<StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType,V2p1.SpeciesGroupDefinitionMachineType>(xs, x => x.To());

    /// <summary>
    /// Only V4p0 implementations of this interface are converted, and anything else gives null.
    /// </summary>
    public static V2p1.SpeciesGroupDefinitionMachineType To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
      => x is V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType xv4p0 ? xv4p0.To() : null;

    /// <summary>
    /// The V4p0 source differs from the older ones in three places. The user ID goes through the
    /// generic To&lt;UserIDType&gt;. BarkFunction is a collection, so only the element
    /// StanForD2010.Transform.First returns is carried over, cast to V4p0.IBarkFunctionType, and
    /// the explicit cast throws InvalidCastException for a non-null element of another type. The
    /// key is converted with ToStr.
    /// </summary>
    public static V2p1.SpeciesGroupDefinitionMachineType To(this V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x) => IsDefault(x)
      ? null
      : new V2p1.SpeciesGroupDefinitionMachineType {
        SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
        SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
        SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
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
        SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
      };

    /// <summary>
    /// Element-wise variant for the BarkFunction-bearing interface, using the V4p0-only overload
    /// above.
    /// </summary>
    public static V2p1.SpeciesGroupDefinitionMachineType[] To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs)
      => StanForD2010.Transform.To<ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, V2p1.SpeciesGroupDefinitionMachineType>(xs, x => x.To());

    /// <summary>
    /// Only V4p0 and V2p1 stem diameters are recognised. Other versions fall through to null.
    /// </summary>
    public static V2p1.StemDiametersType To(this StanForD2010.IStemDiametersType x)
      => x is V4p0.IStemDiametersType v4p0 ? v4p0.To()
      : x is V2p1.IStemDiametersType v2p1 ? v2p1.To()
      : null;

    /// <summary>
    /// The V2p1 source holds its diameters in DiameterValue, which is converted by its own To
    /// overload.
    /// </summary>
    public static V2p1.StemDiametersType To(this V2p1.IStemDiametersType x) => IsDefault(x)
      ? null
      : new V2p1.StemDiametersType {
        DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
        DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
        DiameterValue = x.DiameterValue.To(),
      };

    /// <summary>
    /// V4p0 names the diameter data DiameterVector, and it is mapped onto the V2p1 DiameterValue
    /// field.
    /// </summary>
    public static V2p1.StemDiametersType To(this V4p0.IStemDiametersType x) => IsDefault(x)
      ? null
      : new V2p1.StemDiametersType {
        DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
        DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
        DiameterValue = x.DiameterVector.To(),
      };

    /// <summary>
    /// A default input yields StemGradeType.GetDefault() rather than null, so callers always
    /// receive an object.
    /// </summary>
    public static V2p1.StemGradeType To(this IStemGradeType x) => IsDefault(x)
      ? StemGradeType.GetDefault()
      : new V2p1.StemGradeType {
        GradeValue = x.GradeValue.To(),
      };

    /// <summary>
    /// StemGradeType.GetDefault() is passed as a third argument to the generic helper, alongside
    /// the per-element converter.
    /// </summary>
    public static V2p1.StemGradeType[] To(this IStemGradeType[] xs)
      => StanForD2010.Transform.To<IStemGradeType, V2p1.StemGradeType>(xs, x => x.To(), StemGradeType.GetDefault());

    /// <summary>
    /// Both StemTypeCode and StemTypeName pass through IsRequired before assignment.
    /// </summary>
    public static V2p1.StemTypeDefinitionType To(this IStemTypeDefinitionType x) => IsDefault(x)
      ? null
      : new V2p1.StemTypeDefinitionType {
        StemTypeCode = StanForD2010.Transform.IsRequired(x.StemTypeCode),
        StemTypeName = StanForD2010.Transform.IsRequired(x.StemTypeName),
      };

    public static V2p1.StemTypeDefinitionType[] To(this IStemTypeDefinitionType[] xs)
      => StanForD2010.Transform.To<IStemTypeDefinitionType,V2p1.StemTypeDefinitionType>(xs, x => x.To());

    /// <summary>
    /// Dispatches V4p0 first, then V2p1. Other versions return null.
    /// </summary>
    public static V2p1.SubObjectDefinitionType To(this StanForD2010.ISubObjectDefinitionType x) => x is V4p0.ISubObjectDefinitionType v4p0 ? v4p0.To()
      : x is ISubObjectDefinitionType v2p1 ? v2p1.To()
      : null;
      
    /// <summary>
    /// V2p1 sub-object: the user ID, logging form, real-estate ID and extension use their
    /// non-generic To overloads, and the area and its Specified flag are copied together.
    /// </summary>
    public static V2p1.SubObjectDefinitionType To(this ISubObjectDefinitionType x) => IsDefault(x)
      ? null
      : new V2p1.SubObjectDefinitionType {
        SubObjectUserID = To(x.SubObjectUserID),
        SubObjectName = x.SubObjectName,
        SubObjectArea = x.SubObjectArea,
        SubObjectAreaSpecified = x.SubObjectAreaSpecified,
        LoggingForm = To(x.LoggingForm),
        RealEstateIDSubObject = To(x.RealEstateIDSubObject),
        Extension = To(x.Extension),
      };

    /// <summary>
    /// For V4p0, the user ID and real-estate ID use the generic To&lt;T&gt; overloads with the V2p1
    /// target type named explicitly, while the other fields match the V2p1 mapping.
    /// </summary>
    public static V2p1.SubObjectDefinitionType To(this V4p0.ISubObjectDefinitionType x) => IsDefault(x)
      ? null
      : new V2p1.SubObjectDefinitionType {
        SubObjectUserID = To<UserIDType>(x.SubObjectUserID),
        SubObjectName = x.SubObjectName,
        SubObjectArea = x.SubObjectArea,
        SubObjectAreaSpecified = x.SubObjectAreaSpecified,
        LoggingForm = To(x.LoggingForm),
        RealEstateIDSubObject = To<RealEstateIDObjectType>(x.RealEstateIDSubObject),
        Extension = To(x.Extension),
      };

    /// <summary>
    /// Element-wise conversion through the sub-object dispatcher.
    /// </summary>
    public static V2p1.SubObjectDefinitionType[] To(this StanForD2010.ISubObjectDefinitionType[] xs)
      => StanForD2010.Transform.To<StanForD2010.ISubObjectDefinitionType,V2p1.SubObjectDefinitionType>(xs, x => x.To());

    /// <summary>
    /// Same dispatch order as the plain sub-object, for the machine variant that also carries a
    /// key.
    /// </summary>
    public static V2p1.SubObjectDefinitionMachineType To(this StanForD2010.ISubObjectDefinitionMachineType x) => x is V4p0.ISubObjectDefinitionMachineType v4p0 ? v4p0.To()
      : x is ISubObjectDefinitionMachineType v2p1 ? v2p1.To()
      : null;

    /// <summary>
    /// Identical to the V2p1 sub-object mapping plus SubObjectKey, copied directly.
    /// </summary>
    public static V2p1.SubObjectDefinitionMachineType To(this ISubObjectDefinitionMachineType x) => IsDefault(x)
      ? null
      : new V2p1.SubObjectDefinitionMachineType {
        SubObjectUserID = To(x.SubObjectUserID),
        SubObjectName = x.SubObjectName,
        SubObjectArea = x.SubObjectArea,
        SubObjectAreaSpecified = x.SubObjectAreaSpecified,
        LoggingForm = To(x.LoggingForm),
        RealEstateIDSubObject = To(x.RealEstateIDSubObject),
        Extension = To(x.Extension),
        SubObjectKey = x.SubObjectKey,
      };

    /// <summary>
    /// As the V4p0 sub-object mapping, with SubObjectKey converted to a string by ToStr.
    /// </summary>
    public static V2p1.SubObjectDefinitionMachineType To(this V4p0.ISubObjectDefinitionMachineType x) => IsDefault(x)
      ? null
      : new V2p1.SubObjectDefinitionMachineType {
        SubObjectUserID = To<UserIDType>(x.SubObjectUserID),
        SubObjectName = x.SubObjectName,
        SubObjectArea = x.SubObjectArea,
        SubObjectAreaSpecified = x.SubObjectAreaSpecified,
        LoggingForm = To(x.LoggingForm),
        RealEstateIDSubObject = To<RealEstateIDObjectType>(x.RealEstateIDSubObject),
        Extension = To(x.Extension),
        SubObjectKey = StanForD2010.Transform.ToStr(x.SubObjectKey),
      };

    /// <summary>
    /// Element-wise conversion through the machine sub-object dispatcher.
    /// </summary>
    public static V2p1.SubObjectDefinitionMachineType[] To(this StanForD2010.ISubObjectDefinitionMachineType[] xs)
      => StanForD2010.Transform.To<StanForD2010.ISubObjectDefinitionMachineType,V2p1.SubObjectDefinitionMachineType>(xs, x => x.To());

    /// <summary>
    /// A consolidated function becomes a Swedish Zacco function only when IsSwedishZacco accepts
    /// it. Otherwise, or for a default input, the result is null. The coefficient a0 becomes
    /// ConstantA and b0 becomes FactorB.
    /// </summary>
    public static V2p1.SwedishZaccoType To(this IConsolidatedFunctionType x) => IsDefault(x) || !StanForD2010.Transform.IsSwedishZacco(x)
      ? null
      : new V2p1.SwedishZaccoType {
        ConstantA = x.a0,
        FactorB = x.b0,
      };

    /// <summary>
    /// A default V2p1 Zacco input gives SwedishZaccoType.GetDefault(), not null.
    /// </summary>
    public static V2p1.SwedishZaccoType To(this ISwedishZaccoType x) => IsDefault(x)
      ? SwedishZaccoType.GetDefault()
      : new V2p1.SwedishZaccoType {
        ConstantA = x.ConstantA,
        FactorB = x.FactorB,
      };

    /// <summary>
    /// Tests V4p0, then V3p2, then V3p0, then V2p1, and the first matching interface decides the
    /// converter. No V3p6 case exists here, so such objects reach the later tests or give null.
    /// </summary>
    public static V2p1.UnclassifiedProductDefinitionMachineType To(this StanForD2010.IUnclassifiedProductDefinitionMachineType x)
      => x is V4p0.IUnclassifiedProductDefinitionMachineType v4p0 ? v4p0.To()
      : x is V3p2.IUnclassifiedProductDefinitionMachineType v3p2 ? v3p2.To()
      : x is V3p0.IUnclassifiedProductDefinitionMachineType v3p0 ? v3p0.To()
      : x is IUnclassifiedProductDefinitionMachineType v2p1 ? v2p1.To()
      : null;

    /// <summary>
    /// V2p1 product definition: ProductInfo and ProductVersion are plain values and are copied
    /// directly.
    /// </summary>
    public static V2p1.UnclassifiedProductDefinitionMachineType To(this IUnclassifiedProductDefinitionMachineType x) => IsDefault(x)
      ? null
      : new V2p1.UnclassifiedProductDefinitionMachineType {
        ProductName = x.ProductName,
        ModificationDate = To(x.ModificationDate),
        ProductInfo = x.ProductInfo,
        ProductVersion = x.ProductVersion,
        Extension = To(x.Extension),
        ProductGroupName = x.ProductGroupName,
      };

    /// <summary>
    /// V3p0 wraps ProductInfo and ProductVersion, which ?.Value unwraps to null when absent.
    /// </summary>
    public static V2p1.UnclassifiedProductDefinitionMachineType To(this V3p0.IUnclassifiedProductDefinitionMachineType x) => IsDefault(x)
      ? null
      : new V2p1.UnclassifiedProductDefinitionMachineType {
        ProductName = x.ProductName,
        ModificationDate = To(x.ModificationDate),
        ProductInfo = x.ProductInfo?.Value,
        ProductVersion = x.ProductVersion?.Value,
        Extension = To(x.Extension),
        ProductGroupName = x.ProductGroupName,
      };

    /// <summary>
    /// Same mapping as V3p0, applied to the V3p2 interface.
    /// </summary>
    public static V2p1.UnclassifiedProductDefinitionMachineType To(this V3p2.IUnclassifiedProductDefinitionMachineType x) => IsDefault(x)
      ? null
      : new V2p1.UnclassifiedProductDefinitionMachineType {
        ProductName = x.ProductName,
        ModificationDate = To(x.ModificationDate),
        ProductInfo = x.ProductInfo?.Value,
        ProductVersion = x.ProductVersion?.Value,
        Extension = To(x.Extension),
        ProductGroupName = x.ProductGroupName,
      };

    /// <summary>
    /// Same mapping as V3p0, applied to the V4p0 interface.
    /// </summary>
    public static V2p1.UnclassifiedProductDefinitionMachineType To(this V4p0.IUnclassifiedProductDefinitionMachineType x) => IsDefault(x)
      ? null
      : new V2p1.UnclassifiedProductDefinitionMachineType {
        ProductName = x.ProductName,
        ModificationDate = To(x.ModificationDate),
        ProductInfo = x.ProductInfo?.Value,
        ProductVersion = x.ProductVersion?.Value,
        Extension = To(x.Extension),
        ProductGroupName = x.ProductGroupName,
      };

    /// <summary>
    /// The required flag decides what a default input yields. For example, To(x, required: true)
    /// with a default x returns a new, empty UserIDType, and the call without the flag returns
    /// null. Otherwise agency is converted and agencySpecified and Value are copied.
    /// </summary>
    public static V2p1.UserIDType To(this StanForD2010.IUserIDType x, bool required = false) => IsDefault(x)
      ? required ? new V2p1.UserIDType() : null
      : new V2p1.UserIDType {
        agency = To(x.agency),
        agencySpecified = x.agencySpecified,
        Value = x.Value,
      };

    /// <summary>
    /// Reads the object user ID from V4p0 or V3p0 object definitions only. V4p0 uses the generic
    /// To&lt;UserIDType&gt;, V3p0 the non-generic overload, and every other implementation returns
    /// null.
    /// </summary>
    public static V2p1.UserIDType GetObjectUserID(ICommonObjectDefinitionType x)
      => x is V4p0.ICommonObjectDefinitionType v4p0 ? To<UserIDType>(v4p0.ObjectUserID)
      : x is V3p0.ICommonObjectDefinitionType v3p0 ? To(v3p0.ObjectUserID)
      : null;

    /// <summary>
    /// Returns the user ID of the first non-null sub-object, or null. For example, with SubObject =
    /// [null, a, b], a's ID is returned and b is never read.
    /// </summary>
    public static V2p1.UserIDType GetSubObjectUserID(StanForD2010.IObjectDefinitionType x)
    {
      // The null-conditional guards a null x as well as a null SubObject, so neither case throws,
      // and an empty array also gives null.
      if (x?.SubObject is null || x.SubObject.Length == 0)
        return null;
      foreach (var sub in x.SubObject)
      {
        // Null entries are skipped, so the search moves to the next element.
        if (sub is null)
          continue;
        // The method returns on the first non-null entry even when it implements neither
        // interface, in which case the result is null without looking at later entries.
        return sub is V4p0.ISubObjectDefinitionType v4p0 ? To<UserIDType>(v4p0.SubObjectUserID)
          : sub is ISubObjectDefinitionType v2p1sub ? To(v2p1sub.SubObjectUserID)
          : null;
      }
      // Reached only when every entry is null.
      return null;
    }

    /// <summary>
    /// A default input yields VolumeDiameterCategoryBaseType.GetDefault(). Otherwise the
    /// top-position value is copied and Value is converted by its own overload.
    /// </summary>
    public static V2p1.VolumeDiameterCategoryBaseType To(this IVolumeDiameterCategoryBaseType x) => IsDefault(x)
      ? VolumeDiameterCategoryBaseType.GetDefault()
      : new V2p1.VolumeDiameterCategoryBaseType {
        volumeDiameterTopPosition = x.volumeDiameterTopPosition,
        Value = To(x.Value),
      };
  }
}
