/*
 * Converts schema objects into the version 3.3 types through extension methods named To, mostly
 * from the 4.0 model aliased as V3 and, for some elements, from the 2.1, 3.0, 3.2 and 3.6 models.
 * Dispatcher overloads take a shared interface, test the object's runtime interface and forward it
 * to a version-specific overload. Each version-specific overload checks
 * StanForD2010.Transform.IsDefault first and then returns null or a type's default element.
 * Otherwise it fills a new target with an object initializer, converting nested members through
 * further To calls. Array overloads hand each element to the shared StanForD2010.Transform.To
 * helper through a lambda, and enum mappings close the class; this part declares no fields and
 * keeps no state between calls.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using V3 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

    /// <summary>
    ///  Partial StanForD File Definition between Versions 3.3 (con schema v13) and 4.0
    /// </summary>
    public static partial class Transform
    {
        #region Element Transforms

        #region ScaleDefinitionType

        /// <summary>
        /// Maps a 4.0 scale definition onto the 3.3 one, returning null for a default input so the
        /// optional element is simply left out.
        /// </summary>
        public static ScaleDefinitionType To(this V3.IScaleDefinitionType x)
        {
            // ScaleKey goes through ToStr while the identifying texts go through IsRequired; the
            // category is converted by its own To overload and the certificate by the general
            // StanForD2010.Transform.To.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new ScaleDefinitionType
                {
                    ScaleKey = StanForD2010.Transform.ToStr(x.ScaleKey),
                    ScaleID = StanForD2010.Transform.IsRequired(x.ScaleID), // now always substituted with an empty element
                    ScaleModel = StanForD2010.Transform.IsRequired(x.ScaleModel), // now always substituted with an empty element
                    ScaleCategory = x.ScaleCategory.To(),
                    ScaleApplicationVersion = StanForD2010.Transform.IsRequired(x.ScaleApplicationVersion), // now always substituted with an empty element
                    ScaleCertificate = StanForD2010.Transform.To(x.ScaleCertificate),
                };
        }

        /// <summary>
        /// Array form: the shared helper receives the input array and converts each element with
        /// x.To().
        /// </summary>
        public static ScaleDefinitionType[] To(this IScaleDefinitionType[] xs)
        {
            return StanForD2010.Transform.To<IScaleDefinitionType, ScaleDefinitionType>(xs, x => x.To());
        }

        #endregion ScaleDefinitionType

        #region NonLinearLatitudeType

        /// <summary>
        /// Builds the 3.3 Scots pine bark function from a 4.0 non-linear latitude function; only
        /// the latitude and its Specified flag carry over.
        /// </summary>
        public static Skogforsk2004ScotsPineType To(this V4p0.INonLinearLatitudeType x)
        {
            // Unlike most overloads here, a default input yields
            // Skogforsk2004ScotsPineType.Empty() rather than null, so callers always receive an
            // object.
            return
                StanForD2010.Transform.IsDefault(x) ? Skogforsk2004ScotsPineType.Empty() :
                new Skogforsk2004ScotsPineType
                {
                    Latitude = x.Latitude,
                    LatitudeSpecified = x.LatitudeSpecified,
                };
        }

        #endregion NonLinearLatitudeType

        #region Skogforsk2004ScotsPineType

        /// <summary>
        /// Same latitude copy as the non-linear overload above, but taking the Scots pine interface
        /// itself and returning null when the input is default.
        /// </summary>
        public static Skogforsk2004ScotsPineType To(this ISkogforsk2004ScotsPineType x)
        {
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new Skogforsk2004ScotsPineType
                {
                    Latitude = x.Latitude,
                    LatitudeSpecified = x.LatitudeSpecified,
                };
        }

        #endregion Skogforsk2004ScotsPineType

        #region SoundKnotFunctionType

        /// <summary>
        /// Copies the sound knot function's constant, factors, tolerance and grade one to one; only
        /// GradeIncluded needs conversion, through StanForD2010.Transform.To.
        /// </summary>
        public static SoundKnotFunctionType To(this ISoundKnotFunctionType x)
        {
            // modificationRestricted is copied as is, so a restricted function stays restricted
            // after the conversion.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new SoundKnotFunctionType
                {
                    ConstantA = x.ConstantA,
                    FactorB = x.FactorB,
                    FactorC = x.FactorC,
                    ToleranceD = x.ToleranceD,
                    SoundKnotFunctionGrade = x.SoundKnotFunctionGrade,
                    GradeIncluded = StanForD2010.Transform.To(x.GradeIncluded),
                    modificationRestricted = x.modificationRestricted,
                };
        }

        #endregion SoundKnotFunctionType

        #region SpeciesGroupDefinitionWithDetailsAndKeyType

        /// <summary>
        /// From dynamic type versions 2.1, 3.0, 3.6 and 4.0.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            // The tests run from 4.0 down to 2.1, so an object implementing several of these
            // interfaces takes the first matching branch; a null input or any other implementation
            // fails every is test and yields null.
            return
                x is V3.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType ? To((V3.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType)x) :
                x is V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType ? To((V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType)x) :
                x is V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType ? To((V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType)x) :
                x is V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType ? To((V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType)x) :
                null;
        }

        /// <summary>
        /// From static type version 2.1.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            // The 2.1 input has no stem code, so StemCode keeps whatever value a newly constructed
            // target has. The user ID is converted with required: false, which gives null when it
            // is default.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new SpeciesGroupDefinitionWithDetailsAndKeyType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(), // NOTE
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(), // NOTE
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
                    // -- no data for SpeciesGroupDefinitionWithDetailsAndKeyType.StemCode -- //
                    SpeciesGroupKey = x.SpeciesGroupKey,
                };
        }

        /// <summary>
        /// From static type version 3.0
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            // Version 3.0 adds StemCode, which is converted along with every other member; the key
            // is copied unchanged.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new SpeciesGroupDefinitionWithDetailsAndKeyType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false),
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
                };
        }

        /// <summary>
        /// From static type version 3.6
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            // The member mapping is the same as for 3.0, because both versions expose the same
            // members under the same names.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new SpeciesGroupDefinitionWithDetailsAndKeyType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false),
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
                };
        }

        /// <summary>
        /// Array form over the shared interface: every element goes through the dispatching
        /// overload, so a single array may mix 2.1, 3.0, 3.6 and 4.0 items.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
        {
            return StanForD2010.Transform.To<ISpeciesGroupDefinitionWithDetailsAndKeyType, SpeciesGroupDefinitionWithDetailsAndKeyType>(xs, x => x.To());
        }

        /// <summary>
        /// Array form typed to 3.0, so the compiler binds x.To() to the 3.0 overload directly and
        /// the dispatcher is skipped.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
        {
            return StanForD2010.Transform.To<V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType, SpeciesGroupDefinitionWithDetailsAndKeyType>(xs, x => x.To());
        }

        /// <summary>
        /// From dynamic type version 4.0.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            // Dispatcher for the bark-function interface: only the 4.0 static type is handled;
            // anything else, including null, gives null.
            return
                x is V3.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType ? To((V3.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType)x) :
                null;
        }

        /// <summary>
        /// From static type version 4.0.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this V3.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            // The 4.0 conversion differs from the older overloads in four places. The user ID uses
            // To<UserIDType>() instead of To(required: false). BarkFunction is reduced through
            // StanForD2010.Transform.First before being converted. The plural StemCodes member
            // fills the singular StemCode target. The key goes through ToStr instead of being
            // copied as is.
            return
                StanForD2010.Transform.IsDefault(x) ? null:
                new SpeciesGroupDefinitionWithDetailsAndKeyType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(), // NOTE
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                    SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To(),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                    DBHHeight = x.DBHHeight.To(),
                    Grades = x.Grades.To(),
                    BarkFunction = StanForD2010.Transform.First(x.BarkFunction).To(), // NOTE
                    SoundKnotFunction = x.SoundKnotFunction.To(),
                    ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                    EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                    StemCode = x.StemCodes.To(),
                    SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
                };
        }

        /// <summary>
        /// Array form for the bark-function interface; each element passes through the dispatcher
        /// just above.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs)
        {
            return StanForD2010.Transform.To<ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, SpeciesGroupDefinitionWithDetailsAndKeyType>(xs, x => x.To());
        }

        #endregion SpeciesGroupDefinitionWithDetailsAndKeyType

        #region StemCodeType

        /// <summary>
        /// Copies a stem code's value and its modificationRestricted flag, returning null for a
        /// default input.
        /// </summary>
        public static StemCodeType To(this IStemCodeType x)
        {
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new StemCodeType
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value,
                };
        }

        /// <summary>
        /// Array form; the shared helper converts each stem code with x.To().
        /// </summary>
        public static StemCodeType[] To(this IStemCodeType[] xs)
        {
            return StanForD2010.Transform.To<IStemCodeType, StemCodeType>(xs, x => x.To());
        }

        /// <summary>
        /// Flattens a stem-codes wrapper into a 3.3 array. Each item takes its value from the item
        /// but its modificationRestricted flag from the wrapper, so all results share one flag. For
        /// example, a wrapper flagged true holding values A and B gives two StemCodeType objects,
        /// both flagged true.
        /// </summary>
        public static StemCodeType[] To(this IStemCodesType x)
        {
            // The null-conditional x?.StemCode returns null for a null wrapper as well as for a
            // missing list, so no exception is thrown for either. y?.Value also lets a null item
            // become a StemCodeType without a value.
            return
                x?.StemCode is null ? null :
                StanForD2010.Transform.To<IStemCodeSpeciesGroupDefinitionType, StemCodeType>(x.StemCode, y => new StemCodeType { Value = y?.Value, modificationRestricted = x.modificationRestricted });
        }

        #endregion StemCodeType

        #region StemGradeType

        /// <summary>
        /// Converts a stem grade's value with its own To overload.
        /// </summary>
        public static StemGradeType To(this IStemGradeType x)
        {
            // A default stem grade becomes StemGradeType.GetDefault() rather than null, so the
            // element is always present in the output.
            return
                StanForD2010.Transform.IsDefault(x) ? StemGradeType.GetDefault() :
                new StemGradeType
                {
                    GradeValue = x.GradeValue.To(),
                };
        }

        /// <summary>
        /// Array form that, unlike the other array overloads here, passes
        /// StemGradeType.GetDefault() to the shared helper as an extra argument.
        /// </summary>
        public static StemGradeType[] To(this IStemGradeType[] xs)
        {
            return StanForD2010.Transform.To<IStemGradeType, StemGradeType>(xs, x => x.To(), StemGradeType.GetDefault());
        }

        #endregion StemGradeType

        #region StemTypeDefinitionType

        /// <summary>
        /// Both stem type fields go through IsRequired, the same call used for the fields of a
        /// scale definition; a default input gives null.
        /// </summary>
        public static StemTypeDefinitionType To(this IStemTypeDefinitionType x)
        {
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new StemTypeDefinitionType
                {
                    StemTypeCode = StanForD2010.Transform.IsRequired(x.StemTypeCode),
                    StemTypeName = StanForD2010.Transform.IsRequired(x.StemTypeName),
                };
        }

        /// <summary>
        /// Array form for stem type definitions, delegating each element to x.To().
        /// </summary>
        public static StemTypeDefinitionType[] To(this IStemTypeDefinitionType[] xs)
        {
            return StanForD2010.Transform.To<IStemTypeDefinitionType, StemTypeDefinitionType>(xs, x => x.To());
        }

        #endregion StemTypeDefinitionType

        #region SubObjectDefinitionType

        /// <summary>
        /// Dispatcher testing 4.0 before 2.1; an object matching neither interface, or a null
        /// input, yields null.
        /// </summary>
        public static SubObjectDefinitionType To(this ISubObjectDefinitionType x)
        {
            return
                x is V3.ISubObjectDefinitionType ? To((V3.ISubObjectDefinitionType)x) :
                x is V2p1.ISubObjectDefinitionType ? To((V2p1.ISubObjectDefinitionType)x) :
                null;
        }

        /// <summary>
        /// From static type version 2.1
        /// </summary>
        /// <remarks>
        /// NOTE: Contains StanForD document file root element.
        /// </remarks>
        public static SubObjectDefinitionType To(this V2p1.ISubObjectDefinitionType x)
        {
            // The user ID is converted with required: false, so a default ID comes out as null;
            // area and its Specified flag are copied together so the optional area keeps its
            // presence state.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new SubObjectDefinitionType
                {
                    SubObjectUserID = x.SubObjectUserID.To(required: false),
                    SubObjectName = x.SubObjectName,
                    SubObjectArea = x.SubObjectArea,
                    SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                    LoggingForm = x.LoggingForm.To(),
                    RealEstateIDSubObject = x.RealEstateIDSubObject.To(),
                    Extension = x.Extension.To(),
                    // -- Missing StanForD_file_root_element -- //
                };
        }

        /// <summary>
        /// From static type version 4.0.
        /// </summary>
        /// <remarks>
        /// NOTE: Does not contain StanForD document file root element.
        /// </remarks>
        public static SubObjectDefinitionType To(this V3.ISubObjectDefinitionType x)
        {
            // The user ID and real-estate ID use the generic To<T>() forms, while the 2.1 overload
            // calls To(required: false) and the non-generic To().
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new SubObjectDefinitionType
                {
                    SubObjectUserID = x.SubObjectUserID.To<UserIDType>(), // NOTE: Got lost.
                    SubObjectName = x.SubObjectName,
                    SubObjectArea = x.SubObjectArea,
                    SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                    LoggingForm = x.LoggingForm.To(),
                    RealEstateIDSubObject = x.RealEstateIDSubObject.To<RealEstateIDObjectType>(), // NOTE: Got lost.
                    Extension = x.Extension.To(),
                    // -- Missing StanForD_file_root_element -- //
                };
        }

        /// <summary>
        /// Array form; each element goes through the dispatcher, so 2.1 and 4.0 sub-objects can
        /// share one array.
        /// </summary>
        public static SubObjectDefinitionType[] To(this ISubObjectDefinitionType[] xs)
        {
            // The element type of the result is fixed, whichever source version each element has.
            return StanForD2010.Transform.To<ISubObjectDefinitionType, SubObjectDefinitionType>(xs, x => x.To());
        }

        #endregion SubObjectDefinitionType

        #region SubObjectDefinitionMachineType

        /// <summary>
        /// Machine-variant dispatcher, again checking 4.0 before 2.1 and returning null when
        /// neither interface matches.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this ISubObjectDefinitionMachineType x)
        {
            return
                x is V3.ISubObjectDefinitionMachineType ? To((V3.ISubObjectDefinitionMachineType)x) :
                x is V2p1.ISubObjectDefinitionMachineType ? To((V2p1.ISubObjectDefinitionMachineType)x) :
                null;
        }

        /// <summary>
        /// From static type version 2.1
        /// </summary>
        public static SubObjectDefinitionMachineType To(this V2p1.ISubObjectDefinitionMachineType x)
        {
            // Same member mapping as the plain 2.1 sub-object, plus SubObjectKey, which is copied
            // without conversion.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new SubObjectDefinitionMachineType
                {
                    SubObjectUserID = x.SubObjectUserID.To(required: false),
                    SubObjectName = x.SubObjectName,
                    SubObjectArea = x.SubObjectArea,
                    SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                    LoggingForm = x.LoggingForm.To(),
                    RealEstateIDSubObject = x.RealEstateIDSubObject.To(),
                    Extension = x.Extension.To(),
                    SubObjectKey = x.SubObjectKey,
                };
        }

        /// <summary>
        /// From static type version 4.0.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this V3.ISubObjectDefinitionMachineType x)
        {
            // The 4.0 key goes through ToStr, while the 2.1 overload copies it as is; the user and
            // real-estate IDs use the generic To<T>() forms.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new SubObjectDefinitionMachineType
                {
                    SubObjectUserID = x.SubObjectUserID.To<UserIDType>(), // NOTE
                    SubObjectName = x.SubObjectName,
                    SubObjectArea = x.SubObjectArea,
                    SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                    LoggingForm = x.LoggingForm.To(),
                    RealEstateIDSubObject = x.RealEstateIDSubObject.To<RealEstateIDObjectType>(), // NOTE
                    Extension = x.Extension.To(),
                    SubObjectKey = StanForD2010.Transform.ToStr(x.SubObjectKey),
                };
        }

        /// <summary>
        /// Array form for machine sub-objects; each element is routed through the dispatcher.
        /// </summary>
        public static SubObjectDefinitionMachineType[] To(this ISubObjectDefinitionMachineType[] xs)
        {
            return StanForD2010.Transform.To<ISubObjectDefinitionMachineType, SubObjectDefinitionMachineType>(xs, x => x.To());
        }

        #endregion SubObjectDefinitionMachineType

        #region SwedishZaccoType

        /// <summary>
        /// Builds a Swedish Zacco bark function from a consolidated function only when
        /// IsSwedishZacco accepts it; the consolidated coefficient a0 becomes ConstantA and b0
        /// becomes FactorB.
        /// </summary>
        public static SwedishZaccoType To(this IConsolidatedFunctionType x)
        {
            // The || short-circuits, so IsSwedishZacco is called only for non-default input, and
            // both a default input and a consolidated function of another kind give null.
            return
                StanForD2010.Transform.IsDefault(x) || !StanForD2010.Transform.IsSwedishZacco(x) ? null :
                new SwedishZaccoType
                {
                    ConstantA = x.a0,
                    FactorB = x.b0,
                };
        }

        /// <summary>
        /// With default port to element if current content has no meaning to export version
        /// </summary>
        public static SwedishZaccoType To(this ISwedishZaccoType x)
        {
            // A default input returns SwedishZaccoType.GetDefault() instead of null, so the target
            // always receives a Zacco element.
            return
                StanForD2010.Transform.IsDefault(x) ? SwedishZaccoType.GetDefault() :
                new SwedishZaccoType
                {
                    ConstantA = x.ConstantA,
                    FactorB = x.FactorB,
                };
        }

        #endregion SwedishZaccoType

        #region UnclassifiedProductDefinitionMachineType

        /// <summary>
        /// Dispatcher checking 4.0, then 3.2, 3.0 and 2.1 in that order; the first matching
        /// interface decides the conversion, and an unmatched or null input gives null.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this IUnclassifiedProductDefinitionMachineType x)
        {
            return
                x is V3.IUnclassifiedProductDefinitionMachineType ? To((V3.IUnclassifiedProductDefinitionMachineType)x) :
                x is V3p2.IUnclassifiedProductDefinitionMachineType ? To((V3p2.IUnclassifiedProductDefinitionMachineType)x) :
                x is V3p0.IUnclassifiedProductDefinitionMachineType ? To((V3p0.IUnclassifiedProductDefinitionMachineType)x) :
                x is V2p1.IUnclassifiedProductDefinitionMachineType ? To((V2p1.IUnclassifiedProductDefinitionMachineType)x) :
                null;
        }

        /// <summary>
        /// From static type version 2.1
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V2p1.IUnclassifiedProductDefinitionMachineType x)
        {
            // Info and version use the generic To<InfoType>() and To<VersionType>() forms, and the
            // 2.1 input supplies no SpeciesGroupKey, so the target keeps its initial value.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new UnclassifiedProductDefinitionMachineType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To<InfoType>(), // NOTE
                    ProductVersion = x.ProductVersion.To<VersionType>(), // NOTE
                    Extension = x.Extension.To(),
                    ProductGroupName = x.ProductGroupName,
                    // -- no data for UnclassifiedProductDefinitionMachineType.SpeciesGroupKey -- //
                };
        }

        /// <summary>
        /// From static type version 3.0
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V3p0.IUnclassifiedProductDefinitionMachineType x)
        {
            // Same as the 2.1 mapping except that info and version use the non-generic To();
            // SpeciesGroupKey still has no source.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new UnclassifiedProductDefinitionMachineType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    Extension = x.Extension.To(),
                    ProductGroupName = x.ProductGroupName,
                    // -- no data for UnclassifiedProductDefinitionMachineType.SpeciesGroupKey -- //
                };
        }

        /// <summary>
        /// From static type version 3.2
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V3p2.IUnclassifiedProductDefinitionMachineType x)
        {
            // Version 3.2 is the first source carrying SpeciesGroupKey, which is copied without
            // conversion.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new UnclassifiedProductDefinitionMachineType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    Extension = x.Extension.To(),
                    ProductGroupName = x.ProductGroupName,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                };
        }

        /// <summary>
        /// From static type version 4.0.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V3.IUnclassifiedProductDefinitionMachineType x)
        {
            // SpeciesGroupKey is filled only when SpeciesGroupKeySpecified is true and then passes
            // through ToStr; otherwise it is null, so an unset 4.0 key does not become a value in
            // the output.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new UnclassifiedProductDefinitionMachineType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    Extension = x.Extension.To(),
                    ProductGroupName = x.ProductGroupName,
                    SpeciesGroupKey = x.SpeciesGroupKeySpecified ? StanForD2010.Transform.ToStr(x.SpeciesGroupKey) : null, // NOTE: Got missing
                };
        }

        #endregion UnclassifiedProductDefinitionMachineType

        #region UserIDType

        /// <param name="required">
        /// If 'true', and the value is to be substituted with an appropriate default value if its standard value is missing.
        /// </param>
        public static UserIDType To(this IUserIDType x, bool required = false)
        {
            // The nested conditional reads IsDefault ? (required ? empty : null) : copy. With
            // required true, a default ID becomes a new, empty UserIDType. With required false,
            // the default, a default ID becomes null. A non-default ID is copied with its agency
            // converted by the enum mapping below and agencySpecified kept alongside it.
            return
                StanForD2010.Transform.IsDefault(x) ? required ? new UserIDType() : null :
                new UserIDType
                {
                    agency = x.agency.To(),
                    agencySpecified = x.agencySpecified,
                    Value = x.Value,
                };
        }

        #endregion UserIDType

        #region VersionType

        /// <summary>
        /// Copies a version's value and its modificationRestricted flag, returning null for a
        /// default input.
        /// </summary>
        public static VersionType To(this IVersionType x)
        {
            // No default element is substituted here, so a missing version stays absent in the
            // target.
            return
                StanForD2010.Transform.IsDefault(x) ? null :
                new VersionType
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value,
                };
        }

        #endregion VersionType

        #region VolumeDiameterCategoryBaseType

        /// <summary>
        /// With default port to element if current content has no meaning to export version
        /// </summary>
        public static VolumeDiameterCategoryBaseType To(this StanForD2010.IVolumeDiameterCategoryBaseType x)
        {
            // A default input maps to VolumeDiameterCategoryBaseType.GetDefault(); otherwise the
            // top-position attribute is copied and Value is converted through its own To overload.
            return
                StanForD2010.Transform.IsDefault(x) ? VolumeDiameterCategoryBaseType.GetDefault() :
                new VolumeDiameterCategoryBaseType
                {
                    volumeDiameterTopPosition = x.volumeDiameterTopPosition,
                    Value = x.Value.To(),
                };
        }

        #endregion VolumeDiameterCategoryBaseType

        #endregion Element Transforms

        #region Type Transforms

        #region AgencyType

        /// <remarks>
        /// Without default port; it is missing from the current version (3.3 and schema v13).
        /// </remarks>
        public static IAgencyType To(this AgencyType x)
        {
            // Maps each of the seven 3.3 agency values to the same-named IAgencyType value; any
            // other value throws NotSupportedException.
            switch (x)
            {
                case AgencyType.Buyer: return IAgencyType.Buyer;
                case AgencyType.ForestOwner: return IAgencyType.ForestOwner;
                case AgencyType.LoggingContractor: return IAgencyType.LoggingContractor;
                case AgencyType.LoggingOrganisation: return IAgencyType.LoggingOrganisation;
                case AgencyType.MachineOwner: return IAgencyType.MachineOwner;
                case AgencyType.Other: return IAgencyType.Other;
                case AgencyType.Seller: return IAgencyType.Seller;
                // The exception message comes from EnumHelper.GetTypeAndNameOf(x), so it names the
                // unsupported value.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the mapping above, covering the same seven names, so a value converted in one
        /// direction and back returns unchanged.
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
                // An undefined IAgencyType value, such as one cast from an out-of-range integer,
                // lands here and throws rather than being guessed.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion AgencyType

        #region BarkFunctionCategoryType

        /// <summary>
        /// Maps the six bark function categories by name from the source enum to the 3.3 enum.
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
                // Unlike the agency mappings, an unmatched category does not throw but falls back
                // to None, so conversion always produces a value.
                default: return BarkFunctionCategoryType.None;
            }
        }

        #endregion BarkFunctionCategoryType

        #endregion Type Transforms
    }
}
