/*
 * Converts StanForD 2010 objects, read through interfaces from the V2p1, V3p0, V3p2, V3p6 and V4p0
 * namespaces, into the concrete V3p5 classes, as extension methods on a partial Transform class.
 * Each single-object converter first asks the shared IsDefault helper whether the source carries
 * data. If it does, the converter builds a fresh target and copies each field or converts it
 * through another To overload; if not, it returns null, or for a few types a default or empty
 * instance. Overloads on an unversioned interface test the runtime object against versioned
 * interfaces, from V4p0 downward, and forward to the first match, returning null if none match.
 * Array overloads pass each element to a shared helper, and the enum mappings translate member by
 * member.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    
    
    /// <content>
    ///     <para>
    ///         The <see cref="Transform"/> class provides a suite of extension methods to cast data structures
    ///         validly between StanForD 2010 XML data schema versions.
    ///     </para>
    /// </content>
    public static partial class Transform {
        
        /// <summary>
        /// Builds a V3p5 scale definition from a V4p0 one, or returns null when IsDefault reports
        /// no content. The key goes through ToStr, so the V4p0 key becomes the string this target
        /// stores. ID, model and application version are passed through IsRequired, and that
        /// helper's handling of a missing value decides what those elements receive. The category
        /// and certificate are converted by their own overloads rather than copied.
        /// </summary>
        public static ScaleDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IScaleDefinitionType x) {
            ScaleDefinitionType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new ScaleDefinitionType();
                k.ScaleKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.ScaleKey);
                k.ScaleID = EvdaNix.Schema.StanForD.StanForD2010.Transform.IsRequired(x.ScaleID);
                k.ScaleModel = EvdaNix.Schema.StanForD.StanForD2010.Transform.IsRequired(x.ScaleModel);
                k.ScaleCategory = x.ScaleCategory.To();
                k.ScaleApplicationVersion = EvdaNix.Schema.StanForD.StanForD2010.Transform.IsRequired(x.ScaleApplicationVersion);
                k.ScaleCertificate = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.ScaleCertificate);
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// Converts each element through the unversioned scale overload; null handling for the
        /// array and its items is left to the shared two-argument helper.
        /// </summary>
        public static ScaleDefinitionType[] To(this IScaleDefinitionType[] xs) {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (IScaleDefinitionType x) => x.To());
        }
        
        /// <summary>
        /// Maps a V4p0 non-linear latitude record onto the Skogforsk 2004 Scots pine type, carrying
        /// only the latitude and its Specified flag. Unlike the overload just below, a default
        /// source yields Skogforsk2004ScotsPineType.Empty() instead of null, so callers always
        /// receive an instance from this path.
        /// </summary>
        public static Skogforsk2004ScotsPineType To(this V4p0.INonLinearLatitudeType x) {
            Skogforsk2004ScotsPineType t;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                t = new Skogforsk2004ScotsPineType();
                t.Latitude = x.Latitude;
                t.LatitudeSpecified = x.LatitudeSpecified;
            }
            else {
                t = Skogforsk2004ScotsPineType.Empty();
            }
            return t;
        }
        
        /// <summary>
        /// Same two-field copy as the latitude overload, but a default source yields null here, so
        /// the property it fills is left absent rather than empty.
        /// </summary>
        public static Skogforsk2004ScotsPineType To(this ISkogforsk2004ScotsPineType x) {
            Skogforsk2004ScotsPineType t;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                t = new Skogforsk2004ScotsPineType();
                t.Latitude = x.Latitude;
                t.LatitudeSpecified = x.LatitudeSpecified;
            }
            else {
                t = null;
            }
            return t;
        }
        
        /// <summary>
        /// Copies the four coefficients, the grade and the modificationRestricted flag unchanged;
        /// only GradeIncluded needs the shared converter. A default source yields null.
        /// </summary>
        public static SoundKnotFunctionType To(this ISoundKnotFunctionType x) {
            SoundKnotFunctionType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SoundKnotFunctionType();
                k.ConstantA = x.ConstantA;
                k.FactorB = x.FactorB;
                k.FactorC = x.FactorC;
                k.ToleranceD = x.ToleranceD;
                k.SoundKnotFunctionGrade = x.SoundKnotFunctionGrade;
                k.GradeIncluded = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.GradeIncluded);
                k.modificationRestricted = x.modificationRestricted;
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// Dispatches on the runtime interface, testing V4p0 (whose bark-function variant is
        /// accepted here too), then V3p6, V3p0 and V2p1. The order matters when an object
        /// implements several of these interfaces: the first test that succeeds picks the
        /// converter, so a V4p0 object is never handled by an older overload. Anything else yields
        /// null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndKeyType x) {
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType)(x)).To();
            }
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType)(x)).To();
            }
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType)(x)).To();
            }
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType)(x)).To();
            }
            return null;
        }
        
        /// <summary>
        /// V2p1 conversion. The user ID uses To(false), so a missing ID stays null instead of
        /// becoming an empty UserIDType. Info and version go through the generic
        /// Transform.To&lt;T&gt; helper rather than typed overloads. StemCode is never assigned
        /// here, so the new target keeps whatever value its constructor gives it. The key is copied
        /// as is.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x) {
            SpeciesGroupDefinitionWithDetailsAndKeyType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                k.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                k.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                k.SpeciesGroupName = x.SpeciesGroupName;
                k.SpeciesGroupInfo = Transform.To<InfoType>(x.SpeciesGroupInfo);
                k.SpeciesGroupVersion = Transform.To<VersionType>(x.SpeciesGroupVersion);
                k.StemTypeDefinition = x.StemTypeDefinition.To();
                k.LoggingOrganisation = x.LoggingOrganisation.To();
                k.Extension = x.Extension.To();
                k.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                k.DBHHeight = x.DBHHeight.To();
                k.Grades = x.Grades.To();
                k.BarkFunction = x.BarkFunction.To();
                k.SoundKnotFunction = x.SoundKnotFunction.To();
                k.ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
                k.EstonianVolumeParameters = x.EstonianVolumeParameters.To();
                k.SpeciesGroupKey = x.SpeciesGroupKey;
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// V3p0 conversion. It matches the V2p1 path, except that info and version use their typed
        /// To overloads and the stem code is converted and assigned.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x) {
            SpeciesGroupDefinitionWithDetailsAndKeyType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                k.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                k.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                k.SpeciesGroupName = x.SpeciesGroupName;
                k.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                k.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                k.StemTypeDefinition = x.StemTypeDefinition.To();
                k.LoggingOrganisation = x.LoggingOrganisation.To();
                k.Extension = x.Extension.To();
                k.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                k.DBHHeight = x.DBHHeight.To();
                k.Grades = x.Grades.To();
                k.BarkFunction = x.BarkFunction.To();
                k.SoundKnotFunction = x.SoundKnotFunction.To();
                k.ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
                k.EstonianVolumeParameters = x.EstonianVolumeParameters.To();
                k.StemCode = x.StemCode.To();
                k.SpeciesGroupKey = x.SpeciesGroupKey;
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// V3p6 conversion, field for field the same as the V3p0 overload. It is kept separate
        /// because the source is a distinct interface type in another namespace.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x) {
            SpeciesGroupDefinitionWithDetailsAndKeyType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                k.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                k.SpeciesGroupUserID = x.SpeciesGroupUserID.To(false);
                k.SpeciesGroupName = x.SpeciesGroupName;
                k.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                k.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                k.StemTypeDefinition = x.StemTypeDefinition.To();
                k.LoggingOrganisation = x.LoggingOrganisation.To();
                k.Extension = x.Extension.To();
                k.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                k.DBHHeight = x.DBHHeight.To();
                k.Grades = x.Grades.To();
                k.BarkFunction = x.BarkFunction.To();
                k.SoundKnotFunction = x.SoundKnotFunction.To();
                k.ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
                k.EstonianVolumeParameters = x.EstonianVolumeParameters.To();
                k.StemCode = x.StemCode.To();
                k.SpeciesGroupKey = x.SpeciesGroupKey;
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// Each element is routed through the dispatching overload above, so one array may mix
        /// objects from different versions.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs) {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (ISpeciesGroupDefinitionWithDetailsAndKeyType x) => x.To());
        }
        
        /// <summary>
        /// The cast lets a V3p0-typed array reuse the unversioned array overload, so each element
        /// is still dispatched on its runtime type rather than assumed to be V3p0.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs) {
            return To((ISpeciesGroupDefinitionWithDetailsAndKeyType[])xs);
        }
        
        /// <summary>
        /// Only the V4p0 interface is recognised for the bark-function variant; any other
        /// implementation yields null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x) {
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType)(x)).To();
            }
            return null;
        }
        
        /// <summary>
        /// V4p0 conversion. The user ID uses the generic To&lt;UserIDType&gt; helper here, unlike
        /// the To(false) call in the older paths.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x) {
            SpeciesGroupDefinitionWithDetailsAndKeyType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                k.SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
                k.SpeciesGroupUserID = Transform.To<UserIDType>(x.SpeciesGroupUserID);
                k.SpeciesGroupName = x.SpeciesGroupName;
                k.SpeciesGroupInfo = x.SpeciesGroupInfo.To();
                k.SpeciesGroupVersion = x.SpeciesGroupVersion.To();
                k.StemTypeDefinition = x.StemTypeDefinition.To();
                k.LoggingOrganisation = x.LoggingOrganisation.To();
                k.Extension = x.Extension.To();
                k.SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder;
                k.DBHHeight = x.DBHHeight.To();
                k.Grades = x.Grades.To();
                // V4p0 holds a collection of keyed bark functions, but the V3p5 target holds one.
                // Transform.First picks the first entry, and the cast to IBarkFunctionType selects
                // the unkeyed bark-function overload, so the key and any later entries are
                // dropped.
                k.BarkFunction = ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType)(EvdaNix.Schema.StanForD.StanForD2010.Transform.First<EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionWithKeyType>(x.BarkFunction))).To();
                k.SoundKnotFunction = x.SoundKnotFunction.To();
                k.ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
                k.EstonianVolumeParameters = x.EstonianVolumeParameters.To();
                // V4p0 wraps its codes in a StemCodes container; the IStemCodesType overload below
                // flattens it into the V3p5 array.
                k.StemCode = x.StemCodes.To();
                // The V4p0 key is passed through ToStr to produce the value stored in the V3p5
                // key.
                k.SpeciesGroupKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.SpeciesGroupKey);
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// Each element is routed through the bark-function dispatcher, so elements that are not
        /// V4p0 objects come out as null.
        /// </summary>
        public static SpeciesGroupDefinitionWithDetailsAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs) {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x) => x.To());
        }
        
        /// <summary>
        /// Copies the code value and its modificationRestricted flag; a default source yields null.
        /// </summary>
        public static StemCodeType To(this IStemCodeType x) {
            StemCodeType c;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                c = new StemCodeType();
                c.modificationRestricted = x.modificationRestricted;
                c.Value = x.Value;
            }
            else {
                c = null;
            }
            return c;
        }
        
        public static StemCodeType[] To(this IStemCodeType[] xs) {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (IStemCodeType x) => x.To());
        }
        
        /// <summary>
        /// Flattens a container of stem codes into an array. A null container, or a container whose
        /// StemCode list is null, yields null. Otherwise each entry becomes a new StemCodeType
        /// carrying the entry's Value, or null for a null entry. Every entry also receives the
        /// container's single modificationRestricted flag. For example, a container marked
        /// restricted with two codes produces two StemCodeType objects, both marked restricted.
        /// </summary>
        public static StemCodeType[] To(this IStemCodesType x) {
            return (
            (x == null) ? 
                null : 
                ((x.StemCode == null) ? 
                    null : 
                    EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemCode, (IStemCodeSpeciesGroupDefinitionType y) => new StemCodeType() { Value = ((y != null) ? y.Value : null), modificationRestricted = x.modificationRestricted })));
        }
        
        /// <summary>
        /// A default source yields StemGradeType.GetDefault() rather than null; otherwise only the
        /// grade value is converted.
        /// </summary>
        public static StemGradeType To(this IStemGradeType x) {
            StemGradeType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new StemGradeType();
                k.GradeValue = x.GradeValue.To();
            }
            else {
                k = StemGradeType.GetDefault();
            }
            return k;
        }
        
        public static StemGradeType[] To(this IStemGradeType[] xs) {
            // The third argument hands the helper a default grade, in line with the single-item
            // overload, which also falls back to GetDefault() rather than null.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (IStemGradeType x) => x.To(), StemGradeType.GetDefault());
        }
        
        /// <summary>
        /// Both code and name are required fields and go through IsRequired; a default source
        /// yields null.
        /// </summary>
        public static StemTypeDefinitionType To(this IStemTypeDefinitionType x) {
            StemTypeDefinitionType q;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                q = new StemTypeDefinitionType();
                q.StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.IsRequired(x.StemTypeCode);
                q.StemTypeName = EvdaNix.Schema.StanForD.StanForD2010.Transform.IsRequired(x.StemTypeName);
            }
            else {
                q = null;
            }
            return q;
        }
        
        public static StemTypeDefinitionType[] To(this IStemTypeDefinitionType[] xs) {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (IStemTypeDefinitionType x) => x.To());
        }
        
        /// <summary>
        /// Tests V4p0 before V2p1, so an object implementing both is converted by the V4p0
        /// overload; anything else yields null.
        /// </summary>
        public static SubObjectDefinitionType To(this ISubObjectDefinitionType x) {
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionType)(x)).To();
            }
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionType)(x)).To();
            }
            return null;
        }
        
        /// <summary>
        /// V2p1 path: the user ID uses To(false), so an absent ID stays null, and the real-estate
        /// ID is converted by its typed overload. Area and its Specified flag are copied together
        /// so an unset area stays unset.
        /// </summary>
        public static SubObjectDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionType x) {
            SubObjectDefinitionType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SubObjectDefinitionType();
                k.SubObjectUserID = x.SubObjectUserID.To(false);
                k.SubObjectName = x.SubObjectName;
                k.SubObjectArea = x.SubObjectArea;
                k.SubObjectAreaSpecified = x.SubObjectAreaSpecified;
                k.LoggingForm = x.LoggingForm.To();
                k.RealEstateIDSubObject = x.RealEstateIDSubObject.To();
                k.Extension = x.Extension.To();
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// V4p0 path: same fields as V2p1, but the user ID and real-estate ID go through the
        /// generic Transform.To&lt;T&gt; helper instead of typed overloads.
        /// </summary>
        public static SubObjectDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionType x) {
            SubObjectDefinitionType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SubObjectDefinitionType();
                k.SubObjectUserID = Transform.To<UserIDType>(x.SubObjectUserID);
                k.SubObjectName = x.SubObjectName;
                k.SubObjectArea = x.SubObjectArea;
                k.SubObjectAreaSpecified = x.SubObjectAreaSpecified;
                k.LoggingForm = x.LoggingForm.To();
                k.RealEstateIDSubObject = Transform.To<RealEstateIDObjectType>(x.RealEstateIDSubObject);
                k.Extension = x.Extension.To();
            }
            else {
                k = null;
            }
            return k;
        }
        
        public static SubObjectDefinitionType[] To(this ISubObjectDefinitionType[] xs) {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (ISubObjectDefinitionType x) => x.To());
        }
        
        /// <summary>
        /// Same V4p0-then-V2p1 dispatch as the sub-object definition, for the machine variant;
        /// unmatched objects yield null.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this ISubObjectDefinitionMachineType x) {
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionMachineType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionMachineType)(x)).To();
            }
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionMachineType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionMachineType)(x)).To();
            }
            return null;
        }
        
        /// <summary>
        /// Machine variant of the V2p1 sub-object conversion, adding a key that is copied directly.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionMachineType x) {
            SubObjectDefinitionMachineType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SubObjectDefinitionMachineType();
                k.SubObjectUserID = x.SubObjectUserID.To(false);
                k.SubObjectName = x.SubObjectName;
                k.SubObjectArea = x.SubObjectArea;
                k.SubObjectAreaSpecified = x.SubObjectAreaSpecified;
                k.LoggingForm = x.LoggingForm.To();
                k.RealEstateIDSubObject = x.RealEstateIDSubObject.To();
                k.Extension = x.Extension.To();
                k.SubObjectKey = x.SubObjectKey;
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// Machine variant from V4p0; the key needs ToStr to become the string this target stores.
        /// </summary>
        public static SubObjectDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionMachineType x) {
            SubObjectDefinitionMachineType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SubObjectDefinitionMachineType();
                k.SubObjectUserID = Transform.To<UserIDType>(x.SubObjectUserID);
                k.SubObjectName = x.SubObjectName;
                k.SubObjectArea = x.SubObjectArea;
                k.SubObjectAreaSpecified = x.SubObjectAreaSpecified;
                k.LoggingForm = x.LoggingForm.To();
                k.RealEstateIDSubObject = Transform.To<RealEstateIDObjectType>(x.RealEstateIDSubObject);
                k.Extension = x.Extension.To();
                k.SubObjectKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.SubObjectKey);
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// Each element is dispatched through the unversioned machine overload; other elements come
        /// out as null.
        /// </summary>
        public static SubObjectDefinitionMachineType[] To(this ISubObjectDefinitionMachineType[] xs) {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (ISubObjectDefinitionMachineType x) => x.To());
        }
        
        /// <summary>
        /// Builds a Swedish Zacco record from a consolidated function only when IsSwedishZacco
        /// accepts it, mapping a0 to ConstantA and b0 to FactorB. Any other consolidated function,
        /// or a default source, yields null, and no other coefficient of the consolidated form is
        /// carried over.
        /// </summary>
        public static SwedishZaccoType To(this IConsolidatedFunctionType x) {
            SwedishZaccoType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSwedishZacco(x)) {
                    k = new SwedishZaccoType();
                    k.ConstantA = x.a0;
                    k.FactorB = x.b0;
                }
                else {
                    k = null;
                }
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// Copies the constant and factor; unlike the consolidated overload, a default source
        /// yields SwedishZaccoType.GetDefault() instead of null.
        /// </summary>
        public static SwedishZaccoType To(this ISwedishZaccoType x) {
            SwedishZaccoType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new SwedishZaccoType();
                k.ConstantA = x.ConstantA;
                k.FactorB = x.FactorB;
            }
            else {
                k = SwedishZaccoType.GetDefault();
            }
            return k;
        }
        
        /// <summary>
        /// Dispatches in the order V4p0, V3p2, V3p0, V2p1, so the newest matching interface decides
        /// which fields are carried; unmatched objects yield null.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this IUnclassifiedProductDefinitionMachineType x) {
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType)(x)).To();
            }
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType)(x)).To();
            }
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType)(x)).To();
            }
            if ((x is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType))
            {
                return ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType)(x)).To();
            }
            return null;
        }
        
        /// <summary>
        /// V2p1 path: info and version use the generic Transform.To&lt;T&gt; helper.
        /// SpeciesGroupKey is never assigned, so it keeps its constructor value.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType x) {
            UnclassifiedProductDefinitionMachineType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new UnclassifiedProductDefinitionMachineType();
                k.ProductName = x.ProductName;
                k.ModificationDate = x.ModificationDate.To();
                k.ProductInfo = Transform.To<InfoType>(x.ProductInfo);
                k.ProductVersion = Transform.To<VersionType>(x.ProductVersion);
                k.Extension = x.Extension.To();
                k.ProductGroupName = x.ProductGroupName;
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// V3p0 path: same as V2p1, but info and version use their typed overloads. SpeciesGroupKey
        /// is still not set.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType x) {
            UnclassifiedProductDefinitionMachineType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new UnclassifiedProductDefinitionMachineType();
                k.ProductName = x.ProductName;
                k.ModificationDate = x.ModificationDate.To();
                k.ProductInfo = x.ProductInfo.To();
                k.ProductVersion = x.ProductVersion.To();
                k.Extension = x.Extension.To();
                k.ProductGroupName = x.ProductGroupName;
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// V3p2 path adds SpeciesGroupKey, copied as is.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType x) {
            UnclassifiedProductDefinitionMachineType k;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                k = new UnclassifiedProductDefinitionMachineType();
                k.ProductName = x.ProductName;
                k.ModificationDate = x.ModificationDate.To();
                k.ProductInfo = x.ProductInfo.To();
                k.ProductVersion = x.ProductVersion.To();
                k.Extension = x.Extension.To();
                k.ProductGroupName = x.ProductGroupName;
                k.SpeciesGroupKey = x.SpeciesGroupKey;
            }
            else {
                k = null;
            }
            return k;
        }
        
        /// <summary>
        /// V4p0 path. The key is converted only when SpeciesGroupKeySpecified is true, and is null
        /// otherwise, so an unset V4p0 key never reaches the target as a placeholder value.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType x) {
            UnclassifiedProductDefinitionMachineType q;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                q = new UnclassifiedProductDefinitionMachineType();
                q.ProductName = x.ProductName;
                q.ModificationDate = x.ModificationDate.To();
                q.ProductInfo = x.ProductInfo.To();
                q.ProductVersion = x.ProductVersion.To();
                q.Extension = x.Extension.To();
                q.ProductGroupName = x.ProductGroupName;
                q.SpeciesGroupKey = (x.SpeciesGroupKeySpecified ? EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.SpeciesGroupKey) : null);
            }
            else {
                q = null;
            }
            return q;
        }
        
        /// <summary>
        /// Converts a user ID, copying the agency together with its Specified flag. For a default
        /// source the required flag decides the result: true yields an empty UserIDType, so a
        /// mandatory element still exists; false yields null. The species-group and sub-object
        /// converters pass false.
        /// </summary>
        public static UserIDType To(this IUserIDType x, bool required = false) {
            UserIDType c;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                c = new UserIDType();
                c.agency = x.agency.To();
                c.agencySpecified = x.agencySpecified;
                c.Value = x.Value;
            }
            else {
                c = (required ? new UserIDType() : null);
            }
            return c;
        }
        
        /// <summary>
        /// Copies the version value and its modificationRestricted flag; a default source yields
        /// null.
        /// </summary>
        public static VersionType To(this IVersionType x) {
            VersionType c;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                c = new VersionType();
                c.modificationRestricted = x.modificationRestricted;
                c.Value = x.Value;
            }
            else {
                c = null;
            }
            return c;
        }
        
        /// <summary>
        /// A default source yields VolumeDiameterCategoryBaseType.GetDefault() rather than null;
        /// otherwise the top-position flag is copied and the value converted.
        /// </summary>
        public static VolumeDiameterCategoryBaseType To(this IVolumeDiameterCategoryBaseType x) {
            VolumeDiameterCategoryBaseType j;
            if ((EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) == false)) {
                j = new VolumeDiameterCategoryBaseType();
                j.volumeDiameterTopPosition = x.volumeDiameterTopPosition;
                j.Value = x.Value.To();
            }
            else {
                j = VolumeDiameterCategoryBaseType.GetDefault();
            }
            return j;
        }
        
        /// <summary>
        /// Maps the V3p5 agency enum to the interface enum one member to one member across seven
        /// members. Any other value throws NotSupportedException, with a message built by
        /// EnumHelper.GetTypeAndNameOf, instead of guessing a match.
        /// </summary>
        public static IAgencyType To(this AgencyType x) {
            switch (x) {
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
        /// Reverse of the mapping above, with the same seven members; an unlisted value also throws
        /// NotSupportedException.
        /// </summary>
        public static AgencyType To(this IAgencyType x) {
            switch (x) {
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
        /// Maps bark-function categories member by member. Unlike the agency mappings, an unlisted
        /// value does not throw but falls back to BarkFunctionCategoryType.None.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x) {
            switch (x) {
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
                case IBarkFunctionCategoryType.LogisticTypeBarkModel:
                    return BarkFunctionCategoryType.LogisticTypeBarkModel;
                default:
                    return BarkFunctionCategoryType.None;
            }
        }
    }
}
