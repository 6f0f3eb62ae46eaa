/*
 * Converts schema objects supplied through version interfaces (V2p1, V3p0, V3p4, V4p0 and this
 * version's own) into the concrete V3p3 StanForD 2010 types, as overloads of the extension method
 * To. Most single-object overloads first ask the shared StanForD2010.Transform.IsDefault whether
 * the source counts as default. If it does, they return default, null, a fresh instance or the
 * type's GetDefault() value. Otherwise they build a new object, copying scalar fields and
 * converting nested members through other To overloads. Array overloads hand each element to the
 * shared StanForD2010.Transform.To helper with a per-element converter. Dispatch overloads choose
 * the version-specific mapping by testing the runtime interface in a fixed order.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// Delegates to the shared StanForD2010.Transform.To array helper, passing the single-item
        /// To overload as the converter applied to each element.
        /// </summary>
        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs) =>
            StanForD2010.Transform.To(xs, To);

        /// <summary>
        /// A source that IsDefault judges default yields default rather than an empty
        /// ExtensionType; otherwise Any is the only member carried over.
        /// </summary>
        public static ExtensionType To(this IExtensionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ExtensionType
                {
                    Any = x.Any
                };

        /// <summary>
        /// A default source yields GermanDistanceType.GetDefault() instead of default, so this
        /// overload never falls back to default itself. BarkDeduction goes through an overload of
        /// this class, while both class lower limits go through the shared
        /// StanForD2010.Transform.To.
        /// </summary>
        public static GermanDistanceType To(this IGermanDistanceType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? GermanDistanceType.GetDefault()
                : new GermanDistanceType
                {
                    BarkDeduction = To(x.BarkDeduction),
                    DBHClassLowerLimit = StanForD2010.Transform.To(x.DBHClassLowerLimit),
                    DistanceClassLowerLimit = StanForD2010.Transform.To(x.DistanceClassLowerLimit)
                };

        /// <summary>
        /// Maps a matrix distance/DBH source onto the same GermanDistanceType, field for field and
        /// under the same names as the IGermanDistanceType overload. Both interfaces therefore
        /// produce identically shaped results, and a change to one mapping likely needs the same
        /// change in the other.
        /// </summary>
        public static GermanDistanceType To(this IMatrixDistanceDBHType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? GermanDistanceType.GetDefault()
                : new GermanDistanceType
                {
                    BarkDeduction = To(x.BarkDeduction),
                    DBHClassLowerLimit = StanForD2010.Transform.To(x.DBHClassLowerLimit),
                    DistanceClassLowerLimit = StanForD2010.Transform.To(x.DistanceClassLowerLimit)
                };

        /// <summary>
        /// Only BarkDeduction is carried across; a default source gives GermanType.GetDefault().
        /// </summary>
        public static GermanType To(this IGermanType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? GermanType.GetDefault()
                : new GermanType
                {
                    BarkDeduction = To(x.BarkDeduction)
                };

        /// <summary>
        /// Lets a V4p0 matrix diameter source stand in for a GermanType, taking only its
        /// BarkDeduction, the same shape as the IGermanType overload.
        /// </summary>
        public static GermanType To(this V4p0.IMatrixDiameterType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? GermanType.GetDefault()
                : new GermanType
                {
                    BarkDeduction = To(x.BarkDeduction)
                };

        /// <summary>
        /// StartGrade and MTHStartGrade are copied unchanged, and the Grade array is converted
        /// element by element through the array overload below.
        /// </summary>
        public static GradesType To(this IGradesType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new GradesType
                {
                    StartGrade = x.StartGrade,
                    MTHStartGrade = x.MTHStartGrade,
                    Grade = To(x.Grade),
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// Copies only the grade number and name, so a default grade becomes default and not an
        /// empty GradeType.
        /// </summary>
        public static GradeType To(this IGradeType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new GradeType
                {
                    GradeNumber = x.GradeNumber,
                    GradeName = x.GradeName
                };

        public static GradeType[] To(this IGradeType[] xs) =>
            StanForD2010.Transform.To(xs, To);

        public static GradeValueType To(this IGradeValueType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new GradeValueType
                {
                    gradeStartPosition = x.gradeStartPosition,
                    Value = x.Value
                };

        public static InfoType To(this IInfoType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new InfoType
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value
                };

        /// <summary>
        /// The latitude category is converted through its own To overload, while the numeric Value
        /// is copied as is.
        /// </summary>
        public static LatitudeType To(this ILatitudeType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new LatitudeType
                {
                    latitudeCategory = To(x.latitudeCategory),
                    Value = x.Value
                };

        /// <summary>
        /// LongTimberDefinition is converted through its overload, which returns default for a
        /// default source, so a length class can end up with no long-timber definition.
        /// </summary>
        public static LengthClassType To(this ILengthClassType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? LengthClassType.GetDefault()
                : new LengthClassType
                {
                    LengthClassLowerLimit = x.LengthClassLowerLimit,
                    LengthClassMargin = x.LengthClassMargin,
                    LongTimberDefinition = To(x.LongTimberDefinition)
                };

        /// <summary>
        /// Unlike the other array overloads here, this one also passes a third argument, a
        /// LengthClassType.GetDefault() instance, to the shared helper.
        /// </summary>
        public static LengthClassType[] To(this ILengthClassType[] xs) =>
            StanForD2010.Transform.To(xs, To, LengthClassType.GetDefault());

        /// <summary>
        /// LengthClass uses the array overload above, so it picks up that overload's extra
        /// GetDefault argument. LengthClassMAX and modificationRestricted are copied directly.
        /// </summary>
        public static LengthDefinitionType To(this ILengthDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? LengthDefinitionType.GetDefault()
                : new LengthDefinitionType
                {
                    LengthClassAdjustment = To(x.LengthClassAdjustment),
                    LengthClass = To(x.LengthClass),
                    LengthClassMAX = x.LengthClassMAX,
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// A default source gives LengthDistributionDefinitionType.GetDefault(); otherwise only
        /// DistributionCategory needs conversion, and the remaining flags and MAXDeviation are
        /// copied.
        /// </summary>
        public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? LengthDistributionDefinitionType.GetDefault()
                : new LengthDistributionDefinitionType
                {
                    DistributionAllowed = x.DistributionAllowed,
                    DistributionCategory = To(x.DistributionCategory),
                    MAXDeviation = x.MAXDeviation,
                    DistributionWithinProduct = x.DistributionWithinProduct,
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// Both the category and the result are converted through their own overloads, and a
        /// default source gives the type's GetDefault() value.
        /// </summary>
        public static LimitationDefinitionType To(this ILimitationDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? LimitationDefinitionType.GetDefault()
                : new LimitationDefinitionType
                {
                    LimitationCategory = To(x.LimitationCategory),
                    LimitationResult = To(x.LimitationResult),
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// Pairs the converted load-number category with the raw Value.
        /// </summary>
        public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new LoadNumberOfItemsType
                {
                    loadNumberOfCategory = To(x.loadNumberOfCategory),
                    Value = x.Value
                };

        public static LogColorMarkingType To(this ILogColorMarkingType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new LogColorMarkingType
                {
                    Color1 = x.Color1,
                    Color2 = x.Color2,
                    Color3 = x.Color3
                };

        /// <summary>
        /// agencySpecified is copied as is, not derived from the converted agency, so the flag
        /// keeps whatever the source said even if agency itself converts to default.
        /// </summary>
        public static LoggingFormType To(this ILoggingFormType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new LoggingFormType
                {
                    LoggingFormCode = x.LoggingFormCode,
                    LoggingFormDescription = x.LoggingFormDescription,
                    agency = To(x.agency),
                    agencySpecified = x.agencySpecified
                };

        /// <summary>
        /// ContactInformation is converted through the two-argument To overload with false as its
        /// second argument; District and Team are copied.
        /// </summary>
        public static LoggingOrganisationType To(this ILoggingOrganisationType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new LoggingOrganisationType
                {
                    ContactInformation = To(x.ContactInformation, false),
                    District = x.District,
                    Team = x.Team
                };

        /// <summary>
        /// Both the volume category and the measurement category are converted separately; Value is
        /// copied without change.
        /// </summary>
        public static LogVolumeType To(this ILogVolumeType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new LogVolumeType
                {
                    logVolumeCategory = To(x.logVolumeCategory),
                    logMeasurementCategory = To(x.logMeasurementCategory),
                    Value = x.Value
                };

        public static LogVolumeType[] To(this ILogVolumeType[] xs) =>
            StanForD2010.Transform.To(xs, To);

        public static LongitudeType To(this ILongitudeType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new LongitudeType
                {
                    longitudeCategory = To(x.longitudeCategory),
                    Value = x.Value
                };

        /// <summary>
        /// Only the butt minimum and maximum are copied; a default source gives default.
        /// </summary>
        public static LongTimberDefinitionType To(this ILongTimberDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new LongTimberDefinitionType
                {
                    LongLogButtMIN = x.LongLogButtMIN,
                    LongLogButtMAX = x.LongLogButtMAX
                };

        /// <summary>
        /// Unlike its neighbours, this returns a new empty MachineBaseModelType for a default
        /// source, so the result is a non-null instance in both branches.
        /// </summary>
        public static MachineBaseModelType To(this IMachineBaseModelType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? new MachineBaseModelType()
                : new MachineBaseModelType
                {
                    baseModelYear = x.baseModelYear,
                    Value = x.Value
                };

        /// <summary>
        /// Lets an attachment model fill the head-model slot: attachmentModelYear is written into
        /// headModelYear and Value is copied.
        /// </summary>
        public static MachineHeadModelType To(this IMachineAttachmentModelType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new MachineHeadModelType
                {
                    headModelYear = x.attachmentModelYear,
                    Value = x.Value
                };

        public static MachineHeadModelType To(this IMachineHeadModelType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new MachineHeadModelType
                {
                    headModelYear = x.headModelYear,
                    Value = x.Value
                };

        /// <summary>
        /// The V2p1 header's CountryCode is assigned directly, while ModificationDate and
        /// CreationCoordinates go through their own converters.
        /// </summary>
        public static MessageHeaderType To(this V2p1.IMessageHeaderType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new MessageHeaderType
                {
                    SenderApplication = x.SenderApplication,
                    CreationDate = x.CreationDate,
                    ModificationDate = To(x.ModificationDate),
                    ApplicationVersionCreated = x.ApplicationVersionCreated,
                    ApplicationVersionModified = x.ApplicationVersionModified,
                    CountryCode = x.CountryCode,
                    CreationCoordinates = To(x.CreationCoordinates)
                };

        /// <summary>
        /// Same mapping as the V2p1 header, except that CountryCode is read through ?.Value. A V3p4
        /// header without a country code therefore yields a null CountryCode instead of failing. A
        /// default source returns null explicitly.
        /// </summary>
        public static MessageHeaderType To(this V3p4.IMessageHeaderType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? null
                : new MessageHeaderType
                {
                    SenderApplication = x.SenderApplication,
                    CreationDate = x.CreationDate,
                    ModificationDate = To(x.ModificationDate),
                    ApplicationVersionCreated = x.ApplicationVersionCreated,
                    ApplicationVersionModified = x.ApplicationVersionModified,
                    CountryCode = x.CountryCode?.Value,
                    CreationCoordinates = To(x.CreationCoordinates)
                };

        /// <summary>
        /// Chooses the header mapping by runtime interface. V3p4 is tested before V2p1, so an
        /// object implementing both is mapped by the V3p4 overload, and swapping the cases would
        /// change the CountryCode handling. Anything else returns null.
        /// </summary>
        public static MessageHeaderType To(this IMessageHeaderType x)
        {
            switch (x)
            {
                case V3p4.IMessageHeaderType v3p4: return To(v3p4);
                case V2p1.IMessageHeaderType v2p1: return To(v2p1);
                default: return null;
            }
        }

        /// <summary>
        /// Keeps the author alongside the date Value so the modification record stays attributed.
        /// </summary>
        public static ModificationDateType To(this IModificationDateType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ModificationDateType
                {
                    modificationAuthor = x.modificationAuthor,
                    Value = x.Value
                };

        /// <summary>
        /// Tries V4p0, then V3p0, then V2p1, and the first match wins. modificationDate is
        /// forwarded only to the V2p1 mapping; the V3p0 and V4p0 overloads ignore it and read the
        /// date from the object itself.
        /// </summary>
        public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x, IModificationDateType modificationDate) =>
            x switch
            {
                V4p0.IObjectDefinitionMachineType v4p0 => To(v4p0),
                V3p0.IObjectDefinitionMachineType v3p0 => To(v3p0),
                V2p1.IObjectDefinitionMachineType v2p1 => To(v2p1, modificationDate),
                _ => default
            };

        /// <summary>
        /// ObjectModificationDate comes from the modificationDate parameter, not from x. For
        /// example, the array overload called without that argument passes null for every V2p1
        /// element, and the date is then whatever To makes of null. Everything else is copied or
        /// converted field for field.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, IModificationDateType modificationDate) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ObjectDefinitionMachineType
                {
                    ObjectUserID = To(x.ObjectUserID, false),
                    ObjectName = x.ObjectName,
                    ForestCertification = To(x.ForestCertification),
                    LoggingForm = To(x.LoggingForm),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    ForestOwner = To(x.ForestOwner, false),
                    ContractNumber = To(x.ContractNumber),
                    RealEstateIDObject = To(x.RealEstateIDObject),
                    AuditingOrganisation = To(x.AuditingOrganisation, false),
                    Extension = To(x.Extension),
                    ObjectKey = x.ObjectKey,
                    TextFromMachine = x.TextFromMachine,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    EndDateSpecified = x.EndDateSpecified,
                    ObjectModificationDate = To(modificationDate),
                    SubObject = To(x.SubObject)
                };

        /// <summary>
        /// Same field mapping as the V2p1 overload, but ObjectModificationDate is read from the
        /// source object itself.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ObjectDefinitionMachineType
                {
                    ObjectUserID = To(x.ObjectUserID, false),
                    ObjectName = x.ObjectName,
                    ForestCertification = To(x.ForestCertification),
                    LoggingForm = To(x.LoggingForm),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    ForestOwner = To(x.ForestOwner, false),
                    ContractNumber = To(x.ContractNumber),
                    RealEstateIDObject = To(x.RealEstateIDObject),
                    AuditingOrganisation = To(x.AuditingOrganisation, false),
                    Extension = To(x.Extension),
                    ObjectKey = x.ObjectKey,
                    TextFromMachine = x.TextFromMachine,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    EndDateSpecified = x.EndDateSpecified,
                    ObjectModificationDate = To(x.ObjectModificationDate),
                    SubObject = To(x.SubObject)
                };

        /// <summary>
        /// Differs from the V3p0 mapping in three places. ObjectUserID and RealEstateIDObject use
        /// the generic To with an explicit target type, and ObjectKey is passed through the shared
        /// ToStr instead of being copied.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ObjectDefinitionMachineType
                {
                    ObjectUserID = To<UserIDType>(x.ObjectUserID),
                    ObjectName = x.ObjectName,
                    ForestCertification = To(x.ForestCertification),
                    LoggingForm = To(x.LoggingForm),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = To(x.LoggingOrganisation),
                    ForestOwner = To(x.ForestOwner, false),
                    ContractNumber = To(x.ContractNumber),
                    RealEstateIDObject = To<RealEstateIDObjectType>(x.RealEstateIDObject),
                    AuditingOrganisation = To(x.AuditingOrganisation, false),
                    Extension = To(x.Extension),
                    ObjectKey = StanForD2010.Transform.ToStr(x.ObjectKey),
                    TextFromMachine = x.TextFromMachine,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    EndDateSpecified = x.EndDateSpecified,
                    ObjectModificationDate = To(x.ObjectModificationDate),
                    SubObject = To(x.SubObject)
                };

        /// <summary>
        /// The lambda captures modificationDate once, so every element in the array is converted
        /// with the same date.
        /// </summary>
        public static ObjectDefinitionMachineType[] To(this IObjectDefinitionMachineType[] xs, IModificationDateType modificationDate = null) =>
            StanForD2010.Transform.To(xs, x => To(x, modificationDate));

        /// <summary>
        /// V4p0 is tested before V2p1; a source matching neither interface yields default.
        /// </summary>
        public static OperatorDefinitionType To(this IOperatorDefinitionType x) =>
            x switch
            {
                V4p0.IOperatorDefinitionType v4p0 => To(v4p0),
                V2p1.IOperatorDefinitionType v2p1 => To(v2p1),
                _ => default
            };

        /// <summary>
        /// OperatorKey is routed through the shared IsRequired helper, while the V4p0 overload
        /// converts its key with ToStr instead.
        /// </summary>
        public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new OperatorDefinitionType
                {
                    OperatorKey = StanForD2010.Transform.IsRequired(x.OperatorKey),
                    OperatorUserID = To(x.OperatorUserID, false),
                    ContactInformation = To(x.ContactInformation, false)
                };

        /// <summary>
        /// OperatorUserID uses the generic To with UserIDType as target, matching the V4p0
        /// object-definition mapping.
        /// </summary>
        public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new OperatorDefinitionType
                {
                    OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                    OperatorUserID = To<UserIDType>(x.OperatorUserID),
                    ContactInformation = To(x.ContactInformation, false)
                };

        public static OperatorDefinitionType[] To(this IOperatorDefinitionType[] xs) =>
            StanForD2010.Transform.To(xs, To);

        /// <summary>
        /// PermittedGradeNumber is converted through the shared StanForD2010.Transform.To, while
        /// the top and butt tolerances are copied.
        /// </summary>
        public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new PermittedGradesDefinitionType
                {
                    PermittedGradeNumber = StanForD2010.Transform.To(x.PermittedGradeNumber),
                    GradeToleranceTop = x.GradeToleranceTop,
                    GradeToleranceButt = x.GradeToleranceButt,
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// The diameter adjustment and both volume categories are converted, and VolumeUnderBark is
        /// copied. A default source yields PriceDefinitionType.GetDefault().
        /// </summary>
        public static PriceDefinitionType To(this IPriceDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? PriceDefinitionType.GetDefault()
                : new PriceDefinitionType
                {
                    VolumeDiameterAdjustment = To(x.VolumeDiameterAdjustment),
                    VolumeDiameterCategory = To(x.VolumeDiameterCategory),
                    VolumeLengthCategory = To(x.VolumeLengthCategory),
                    VolumeUnderBark = x.VolumeUnderBark,
                    modificationRestricted = x.modificationRestricted
                };

        /// <summary>
        /// Price, Distribution and Limitation are copied without conversion, whereas
        /// BuckingCriteria and LogColorMarking go through converters. BuckingCriteriaSpecified is
        /// copied alongside BuckingCriteria so the two stay paired.
        /// </summary>
        public static ProductMatrixItemType To(this IProductMatrixItemType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ProductMatrixItemType
                {
                    Price = x.Price,
                    Distribution = x.Distribution,
                    Limitation = x.Limitation,
                    BuckingCriteria = To(x.BuckingCriteria),
                    BuckingCriteriaSpecified = x.BuckingCriteriaSpecified,
                    LogColorMarking = To(x.LogColorMarking),
                    diameterClassLowerLimit = x.diameterClassLowerLimit,
                    lengthClassLowerLimit = x.lengthClassLowerLimit
                };

        public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs) =>
            StanForD2010.Transform.To(xs, To);

        /// <summary>
        /// V3p0 is tested before V2p1 because the two carry restriction flags in different shapes;
        /// a source matching neither yields default.
        /// </summary>
        public static ProductMatrixType To(this IProductMatrixType x) =>
            x switch
            {
                V3p0.IProductMatrixType v3p0 => To(v3p0),
                V2p1.IProductMatrixType v2p1 => To(v2p1),
                _ => default
            };

        /// <summary>
        /// V2p1 has a single modificationRestricted flag, which is fanned out to all five
        /// restriction flags of the target. For example, a source flag of true makes Price,
        /// Distribution, Limitation, BuckingCriteria and LogColorMarking all restricted.
        /// </summary>
        public static ProductMatrixType To(this V2p1.IProductMatrixType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ProductMatrixType
                {
                    ProductMatrixItem = To(x.ProductMatrixItem),
                    modificationRestrictedPrice = x.modificationRestricted,
                    modificationRestrictedDistribution = x.modificationRestricted,
                    modificationRestrictedLimitation = x.modificationRestricted,
                    modificationRestrictedBuckingCriteria = x.modificationRestricted,
                    modificationRestrictedLogColorMarking = x.modificationRestricted
                };

        /// <summary>
        /// V3p0 already keeps separate restriction flags, so each is copied one-to-one.
        /// </summary>
        public static ProductMatrixType To(this V3p0.IProductMatrixType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ProductMatrixType
                {
                    ProductMatrixItem = To(x.ProductMatrixItem),
                    modificationRestrictedPrice = x.modificationRestrictedPrice,
                    modificationRestrictedDistribution = x.modificationRestrictedDistribution,
                    modificationRestrictedLimitation = x.modificationRestrictedLimitation,
                    modificationRestrictedBuckingCriteria = x.modificationRestrictedBuckingCriteria,
                    modificationRestrictedLogColorMarking = x.modificationRestrictedLogColorMarking
                };

        /// <summary>
        /// The agency is converted and agencySpecified is copied next to it, along with the
        /// identifier Value.
        /// </summary>
        public static RealEstateIDObjectType To(this IRealEstateIDObjectType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new RealEstateIDObjectType
                {
                    agency = To(x.agency),
                    agencySpecified = x.agencySpecified,
                    Value = x.Value
                };

        /// <summary>
        /// Keeps the height at which the reference diameter applies together with the diameter
        /// Value.
        /// </summary>
        public static ReferenceDiameterType To(this IReferenceDiameterType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ReferenceDiameterType
                {
                    referenceDiameterHeight = x.referenceDiameterHeight,
                    Value = x.Value
                };

        /// <summary>
        /// A null source returns default before any pattern is tried. Otherwise V4p0 is checked
        /// before V2p1, and an unmatched source also gives default.
        /// </summary>
        public static RowType To(this IRowType x)
        {
            if (x is null)
                return default;

            return x switch
            {
                V4p0.IRowType v4p0 => To(v4p0),
                V2p1.IRowType v2p1 => To(v2p1),
                _ => default
            };
        }

        /// <summary>
        /// The V4p0 row's OperatorKey passes through the shared ToStr; the date, coordinates and
        /// column data use their own converters, and rowID and rowOrder are copied.
        /// </summary>
        public static RowType To(this V4p0.IRowType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new RowType
                {
                    OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                    ModificationDate = To(x.ModificationDate),
                    Coordinates = To(x.Coordinates),
                    ColumnData = To(x.ColumnData),
                    rowID = x.rowID,
                    rowOrder = x.rowOrder
                };

        /// <summary>
        /// Same as the V4p0 row mapping, except that OperatorKey is assigned directly from the V2p1
        /// row.
        /// </summary>
        public static RowType To(this V2p1.IRowType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new RowType
                {
                    OperatorKey = x.OperatorKey,
                    ModificationDate = To(x.ModificationDate),
                    Coordinates = To(x.Coordinates),
                    ColumnData = To(x.ColumnData),
                    rowID = x.rowID,
                    rowOrder = x.rowOrder
                };

        /// <summary>
        /// Each element goes to the dispatching IRowType overload, so a mixed array of V4p0 and
        /// V2p1 rows is converted row by row.
        /// </summary>
        public static RowType[] To(this IRowType[] xs) =>
            StanForD2010.Transform.To(xs, To);

        /// <summary>
        /// V4p0 is tested before V2p1; a source matching neither yields default.
        /// </summary>
        public static ScaleDefinitionType To(this IScaleDefinitionType x) =>
            x switch
            {
                V4p0.IScaleDefinitionType v4p0 => To(v4p0),
                V2p1.IScaleDefinitionType v2p1 => To(v2p1),
                _ => default
            };

        /// <summary>
        /// Key, ID, model and application version all pass through the shared IsRequired helper.
        /// The category is converted through its own overload, and the certificate goes through the
        /// shared StanForD2010.Transform.To.
        /// </summary>
        public static ScaleDefinitionType To(this V2p1.IScaleDefinitionType x) =>
            StanForD2010.Transform.IsDefault(x)
                ? default
                : new ScaleDefinitionType
                {
                    ScaleKey = StanForD2010.Transform.IsRequired(x.ScaleKey),
                    ScaleID = StanForD2010.Transform.IsRequired(x.ScaleID),
                    ScaleModel = StanForD2010.Transform.IsRequired(x.ScaleModel),
                    ScaleCategory = To(x.ScaleCategory),
                    ScaleApplicationVersion = StanForD2010.Transform.IsRequired(x.ScaleApplicationVersion),
                    ScaleCertificate = StanForD2010.Transform.To(x.ScaleCertificate)
                };
    }
}
