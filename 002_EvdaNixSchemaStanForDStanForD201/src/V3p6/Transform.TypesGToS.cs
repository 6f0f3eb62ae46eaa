/*
 * Converts source interfaces from several schema versions (V2p1, V3p0, V3p4, V4p0 and this
 * namespace) into the concrete V3p6 types, through overloads of the extension method To. Most
 * single-object overloads follow one pattern. If IsDefault does not report the source as default,
 * a new target is built by copying scalar members and converting nested members through their own
 * To overloads. Otherwise the overload returns default or the target's GetDefault(). Dispatching
 * overloads match the runtime type of a version-neutral interface and route it to a
 * version-specific overload. Array overloads hand a per-element lambda to a shared array helper,
 * so conversions recurse down the object graph and a change to one overload reaches every parent
 * that calls it.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a diameter-and-distance matrix definition onto GermanDistanceType, converting its
        /// three members through their own overloads. A default source yields
        /// GermanDistanceType.GetDefault() rather than the type's default value, so callers get
        /// whatever that factory builds.
        /// </summary>
        public static GermanDistanceType To(this IMatrixDistanceDBHType x)
        {
            return !x.IsDefault()
                ? new GermanDistanceType()
                {
                    BarkDeduction = x.BarkDeduction.To(),
                    DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                    DistanceClassLowerLimit = x.DistanceClassLowerLimit.To()
                }
                : GermanDistanceType.GetDefault();
        }

        /// <summary>
        /// Carries over only the bark deduction. A default source still produces a value from
        /// GermanType.GetDefault(), not default.
        /// </summary>
        public static GermanType To(this IGermanType x)
        {
            return !x.IsDefault()
                ? new GermanType()
                {
                    BarkDeduction = x.BarkDeduction.To()
                }
                : GermanType.GetDefault();
        }

        /// <summary>
        /// Builds the same GermanType from a V4p0 matrix diameter definition by reading only its
        /// bark deduction, matching the IGermanType overload above. No other member of the V4p0
        /// source reaches the result.
        /// </summary>
        public static GermanType To(this V4p0.IMatrixDiameterType x)
        {
            return !x.IsDefault()
                ? new GermanType()
                {
                    BarkDeduction = x.BarkDeduction.To()
                }
                : GermanType.GetDefault();
        }

        /// <summary>
        /// Grade is converted by a To overload matching its type, while the start grades and the
        /// modificationRestricted flag are copied unchanged. Unlike the German overloads, a default
        /// source returns default instead of a factory value.
        /// </summary>
        public static GradesType To(this IGradesType x)
        {
            return !x.IsDefault()
                ? new GradesType()
                {
                    StartGrade = x.StartGrade,
                    MTHStartGrade = x.MTHStartGrade,
                    Grade = x.Grade.To(),
                    modificationRestricted = x.modificationRestricted
                }
                : default;
        }

        /// <summary>
        /// Copies the grade number and name unchanged. The array overload below applies it to each
        /// element.
        /// </summary>
        public static GradeType To(this IGradeType x)
        {
            return !x.IsDefault()
                ? new GradeType()
                {
                    GradeNumber = x.GradeNumber,
                    GradeName = x.GradeName
                }
                : default;
        }

        /// <summary>
        /// Passes the shared array helper a lambda that runs the single-item overload above on each
        /// element. No fallback value is given here, unlike the LengthClassType array overload.
        /// </summary>
        public static GradeType[] To(this IGradeType[] xs)
            => xs.To((x) => x.To());

        /// <summary>
        /// Copies a grade value together with its start position. A default source gives default.
        /// </summary>
        public static GradeValueType To(this IGradeValueType x)
        {
            return !x.IsDefault()
                ? new GradeValueType()
                {
                    gradeStartPosition = x.gradeStartPosition,
                    Value = x.Value,
                }
                : default;
        }

        public static InfoType To(this IInfoType x)
        {
            return !x.IsDefault()
                ? new InfoType()
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value,
                }
                : default;
        }

        /// <summary>
        /// The category goes through its own overload and the numeric Value is copied directly. The
        /// longitude overload further down uses the same split.
        /// </summary>
        public static LatitudeType To(this ILatitudeType x)
        {
            return !x.IsDefault()
                ? new LatitudeType()
                {
                    latitudeCategory = x.latitudeCategory.To(),
                    Value = x.Value,
                }
                : default;
        }

        /// <summary>
        /// The nested long-timber definition is converted by the ILongTimberDefinitionType
        /// overload, which returns default for a default source. A default length class itself
        /// yields LengthClassType.GetDefault().
        /// </summary>
        public static LengthClassType To(this ILengthClassType x)
        {
            return !x.IsDefault()
                ? new LengthClassType()
                {
                    LengthClassLowerLimit = x.LengthClassLowerLimit,
                    LengthClassMargin = x.LengthClassMargin,
                    LongTimberDefinition = x.LongTimberDefinition.To(),
                }
                : LengthClassType.GetDefault();
        }

        /// <summary>
        /// This is the only array overload in this part that passes a second argument,
        /// LengthClassType.GetDefault(), to the shared helper. The helper decides when that value
        /// is used.
        /// </summary>
        public static LengthClassType[] To(this ILengthClassType[] xs)
            => xs.To((x) => x.To(), LengthClassType.GetDefault());

        /// <summary>
        /// The adjustment and the length class are converted by their own overloads, while the
        /// maximum and the modificationRestricted flag are copied. A default source gives
        /// LengthDistributionDefinitionType's sibling factory, LengthDefinitionType.GetDefault().
        /// </summary>
        public static LengthDefinitionType To(this ILengthDefinitionType x)
        {
            return !x.IsDefault()
                ? new LengthDefinitionType()
                {
                    LengthClassAdjustment = x.LengthClassAdjustment.To(),
                    LengthClass = x.LengthClass.To(),
                    LengthClassMAX = x.LengthClassMAX,
                    modificationRestricted = x.modificationRestricted
                }
                : LengthDefinitionType.GetDefault();
        }

        /// <summary>
        /// Only the distribution category is converted. The allowance, maximum deviation,
        /// within-product flag and restriction flag are copied as they are. A default source gives
        /// LengthDistributionDefinitionType.GetDefault().
        /// </summary>
        public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x)
        {
            return !x.IsDefault()
                ? new LengthDistributionDefinitionType()
                {
                    DistributionAllowed = x.DistributionAllowed,
                    DistributionCategory = x.DistributionCategory.To(),
                    MAXDeviation = x.MAXDeviation,
                    DistributionWithinProduct = x.DistributionWithinProduct,
                    modificationRestricted = x.modificationRestricted
                }
                : LengthDistributionDefinitionType.GetDefault();
        }

        /// <summary>
        /// The category and the result are each converted by their own overload. A default source
        /// falls back to LimitationDefinitionType.GetDefault().
        /// </summary>
        public static LimitationDefinitionType To(this ILimitationDefinitionType x)
        {
            return !x.IsDefault()
                ? new LimitationDefinitionType()
                {
                    LimitationCategory = x.LimitationCategory.To(),
                    LimitationResult = x.LimitationResult.To(),
                    modificationRestricted = x.modificationRestricted
                }
                : LimitationDefinitionType.GetDefault();
        }

        /// <summary>
        /// Copies the six coefficients a1 to a3 and b1 to b3 one to one from a V4p0
        /// distance-diameter model into the bark model type, the same mapping as the overload
        /// below. A default source gives LogisticTypeBarkModelType.GetDefault().
        /// </summary>
        public static LogisticTypeBarkModelType To(this V4p0.ILogisticDistanceDiameterType x)
        {
            return !x.IsDefault()
                ? new LogisticTypeBarkModelType()
                {
                    a1 = x.a1,
                    a2 = x.a2,
                    a3 = x.a3,
                    b1 = x.b1,
                    b2 = x.b2,
                    b3 = x.b3
                }
                : LogisticTypeBarkModelType.GetDefault();
        }

        /// <summary>
        /// Copies the same six coefficients from this namespace's bark model interface. Keep it in
        /// step with the V4p0 overload above whenever the coefficient members change.
        /// </summary>
        public static LogisticTypeBarkModelType To(this ILogisticTypeBarkModelType x)
        {
            return !x.IsDefault()
                ? new LogisticTypeBarkModelType()
                {
                    a1 = x.a1,
                    a2 = x.a2,
                    a3 = x.a3,
                    b1 = x.b1,
                    b2 = x.b2,
                    b3 = x.b3,
                }
                : LogisticTypeBarkModelType.GetDefault();
        }

        /// <summary>
        /// The category is converted and the count value copied. A default source returns default.
        /// </summary>
        public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x)
        {
            return !x.IsDefault()
                ? new LoadNumberOfItemsType()
                {
                    loadNumberOfCategory = x.loadNumberOfCategory.To(),
                    Value = x.Value,
                }
                : default;
        }

        /// <summary>
        /// Copies the three color slots as they stand. No color is converted or checked here.
        /// </summary>
        public static LogColorMarkingType To(this ILogColorMarkingType x)
        {
            return !x.IsDefault()
                ? new LogColorMarkingType()
                {
                    Color1 = x.Color1,
                    Color2 = x.Color2,
                    Color3 = x.Color3,
                }
                : default;
        }

        /// <summary>
        /// The agency is converted, and the paired agencySpecified flag is copied next to it so the
        /// two stay consistent in the output.
        /// </summary>
        public static LoggingFormType To(this ILoggingFormType x)
        {
            return !x.IsDefault()
                ? new LoggingFormType()
                {
                    LoggingFormCode = x.LoggingFormCode,
                    LoggingFormDescription = x.LoggingFormDescription,
                    agency = x.agency.To(),
                    agencySpecified = x.agencySpecified
                }
                : default;
        }

        /// <summary>
        /// Only the contact information is converted. District and team are copied unchanged.
        /// </summary>
        public static LoggingOrganisationType To(this ILoggingOrganisationType x)
        {
            return !x.IsDefault()
                ? new LoggingOrganisationType()
                {
                    ContactInformation = x.ContactInformation.To(),
                    District = x.District,
                    Team = x.Team,
                }
                : default;
        }

        /// <summary>
        /// Both the volume category and the measurement category are converted, and the value is
        /// copied. The array overload below applies this to each element.
        /// </summary>
        public static LogVolumeType To(this ILogVolumeType x)
        {
            return !x.IsDefault()
                ? new LogVolumeType()
                {
                    logVolumeCategory = x.logVolumeCategory.To(),
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                    Value = x.Value,
                }
                : default;
        }

        public static LogVolumeType[] To(this ILogVolumeType[] xs)
            => xs.To((x) => x.To());

        public static LongitudeType To(this ILongitudeType x)
        {
            return !x.IsDefault()
                ? new LongitudeType()
                {
                    longitudeCategory = x.longitudeCategory.To(),
                    Value = x.Value,
                }
                : default;
        }

        /// <summary>
        /// Copies the minimum and maximum butt values unchanged. A default source returns default,
        /// which the length class overload above then stores.
        /// </summary>
        public static LongTimberDefinitionType To(this ILongTimberDefinitionType x)
        {
            return !x.IsDefault()
                ? new LongTimberDefinitionType()
                {
                    LongLogButtMIN = x.LongLogButtMIN,
                    LongLogButtMAX = x.LongLogButtMAX
                }
                : default;
        }

        /// <summary>
        /// Unlike its neighbours, a default source returns a new, empty MachineBaseModelType
        /// instead of default. Because both branches construct an object, this overload always
        /// hands back an instance.
        /// </summary>
        public static MachineBaseModelType To(this IMachineBaseModelType x)
        {
            return !x.IsDefault()
                ? new MachineBaseModelType()
                {
                    baseModelYear = x.baseModelYear,
                    Value = x.Value,
                }
                : new MachineBaseModelType();
        }

        /// <summary>
        /// Maps an attachment model onto the head model type. attachmentModelYear is written into
        /// headModelYear, so the attachment's year becomes the head's model year in the output.
        /// </summary>
        public static MachineHeadModelType To(this IMachineAttachmentModelType x)
        {
            return !x.IsDefault()
                ? new MachineHeadModelType()
                {
                    headModelYear = x.attachmentModelYear,
                    Value = x.Value,
                }
                : default;
        }

        public static MachineHeadModelType To(this IMachineHeadModelType x)
        {
            return !x.IsDefault()
                ? new MachineHeadModelType()
                {
                    headModelYear = x.headModelYear,
                    Value = x.Value,
                }
                : default;
        }

        /// <summary>
        /// Builds a MeasurerType from contact information. The required flag matters only for a
        /// default source: true yields a new MeasurerType with unset members, and false yields
        /// default. For example, ToMeasurerType(true) on a default source returns an instance,
        /// while ToMeasurerType() on the same source does not. The auditor category is left unset
        /// here, unlike the IMeasurerType overload below.
        /// </summary>
        public static MeasurerType ToMeasurerType(this IContactInformationType x, bool required = false)
            => !x.IsDefault()
                ? new MeasurerType()
                {
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Address = x.Address.To(),
                    Phone = x.Phone,
                    Fax = x.Fax,
                    Email = x.Email,
                    BusinessName = x.BusinessName,
                    BusinessID = x.BusinessID,
                }
                : required
                    ? new MeasurerType()
                    : default;

        /// <summary>
        /// Copies the same contact members as ToMeasurerType, plus the converted auditor category
        /// and its Specified flag. A default source always gives default, because there is no
        /// required parameter.
        /// </summary>
        public static MeasurerType To(this IMeasurerType x)
        {
            return !x.IsDefault()
                ? new MeasurerType()
                {
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Address = x.Address.To(),
                    Phone = x.Phone,
                    Fax = x.Fax,
                    Email = x.Email,
                    BusinessName = x.BusinessName,
                    BusinessID = x.BusinessID,
                    auditorCategory = x.auditorCategory.To(),
                    auditorCategorySpecified = x.auditorCategorySpecified
                }
                : default;
        }

        /// <summary>
        /// Differs from the V3p4 overload below only in the country code. Here it is converted with
        /// the generic To&lt;CountryCodeType&gt;() and an explicit target, while the V3p4 overload
        /// calls the non-generic To().
        /// </summary>
        public static MessageHeaderType To(this V2p1.IMessageHeaderType x)
        {
            return !x.IsDefault()
                ? new MessageHeaderType()
                {
                    SenderApplication = x.SenderApplication,
                    CreationDate = x.CreationDate,
                    ModificationDate = x.ModificationDate.To(),
                    ApplicationVersionCreated = x.ApplicationVersionCreated,
                    ApplicationVersionModified = x.ApplicationVersionModified,
                    CountryCode = x.CountryCode.To<CountryCodeType>(),
                    CreationCoordinates = x.CreationCoordinates.To()
                }
                : default;
        }

        public static MessageHeaderType To(this V3p4.IMessageHeaderType x)
        {
            return !x.IsDefault()
                ? new MessageHeaderType()
                {
                    SenderApplication = x.SenderApplication,
                    CreationDate = x.CreationDate,
                    ModificationDate = x.ModificationDate.To(),
                    ApplicationVersionCreated = x.ApplicationVersionCreated,
                    ApplicationVersionModified = x.ApplicationVersionModified,
                    CountryCode = x.CountryCode.To(),
                    CreationCoordinates = x.CreationCoordinates.To()
                }
                : default;
        }

        /// <summary>
        /// Routes a version-neutral header by its runtime type. Cases are tried top to bottom, so
        /// an object implementing both interfaces is handled as V3p4. A type pattern never matches
        /// null, so null and any other implementation both return default.
        /// </summary>
        public static MessageHeaderType To(this IMessageHeaderType x)
        {
            switch (x)
            {
                case V3p4.IMessageHeaderType m3355:
                    return m3355.To();
                case V2p1.IMessageHeaderType m31:
                    return m31.To();
                default:
                    return default;
            }
        }

        /// <summary>
        /// Copies the author and the date value unchanged. The header, row and object overloads all
        /// use this for their modification dates.
        /// </summary>
        public static ModificationDateType To(this IModificationDateType x)
        {
            return !x.IsDefault()
                ? new ModificationDateType()
                {
                    modificationAuthor = x.modificationAuthor,
                    Value = x.Value
                }
                : default;
        }

        /// <summary>
        /// Dispatches in the order V4p0, V3p0, V2p1. Only the V2p1 branch receives
        /// modificationDate, because that overload reads the object's modification date from the
        /// caller and not from the source. Null and unmatched implementations return default.
        /// </summary>
        public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IObjectDefinitionMachineType m34:
                    return m34.To();
                case V3p0.IObjectDefinitionMachineType m33:
                    return m33.To();
                case V2p1.IObjectDefinitionMachineType m31:
                    return m31.To(modificationDate);
                default:
                    return default;
            }
        }

        /// <summary>
        /// Every member except the modification date comes from x. ObjectModificationDate is
        /// converted from the modificationDate argument, so the caller decides which date the
        /// object carries.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, IModificationDateType modificationDate)
        {
            return !x.IsDefault()
                ? new ObjectDefinitionMachineType()
                {
                    ObjectUserID = x.ObjectUserID.To(),
                    ObjectName = x.ObjectName,
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(),
                    Extension = x.Extension.To(),
                    ObjectKey = x.ObjectKey,
                    TextFromMachine = x.TextFromMachine,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    EndDateSpecified = x.EndDateSpecified,
                    ObjectModificationDate = modificationDate.To(),
                    SubObject = x.SubObject.To()
                }
                : default;
        }

        /// <summary>
        /// Matches the V2p1 mapping, except that ObjectModificationDate comes from the source's own
        /// member. The modificationDate argument is not needed here.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x)
        {
            return !x.IsDefault()
                ? new ObjectDefinitionMachineType()
                {
                    ObjectUserID = x.ObjectUserID.To(),
                    ObjectName = x.ObjectName,
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(),
                    Extension = x.Extension.To(),
                    ObjectKey = x.ObjectKey,
                    TextFromMachine = x.TextFromMachine,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    EndDateSpecified = x.EndDateSpecified,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    SubObject = x.SubObject.To()
                }
                : default;
        }

        /// <summary>
        /// ObjectUserID and RealEstateIDObject use the generic To&lt;T&gt;() with explicit target
        /// types, and ObjectKey goes through ToStr(). The older versions copy ObjectKey directly.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x)
        {
            return !x.IsDefault()
                ? new ObjectDefinitionMachineType()
                {
                    ObjectUserID = x.ObjectUserID.To<UserIDType>(),
                    ObjectName = x.ObjectName,
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                    AuditingOrganisation = x.AuditingOrganisation.To(),
                    Extension = x.Extension.To(),
                    ObjectKey = x.ObjectKey.ToStr(),
                    TextFromMachine = x.TextFromMachine,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    EndDateSpecified = x.EndDateSpecified,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    SubObject = x.SubObject.To()
                }
                : default;
        }

        /// <summary>
        /// The lambda captures the optional modificationDate and passes it with every element. With
        /// the default null, only V2p1 elements receive it as their modification date, since the
        /// V3p0 and V4p0 branches ignore it.
        /// </summary>
        public static ObjectDefinitionMachineType[] To(this IObjectDefinitionMachineType[] xs, IModificationDateType modificationDate = null)
            => xs.To((x) => x.To(modificationDate));

        /// <summary>
        /// Tries V4p0 before V2p1, so an object implementing both is converted by the V4p0
        /// overload. Null and other implementations return default.
        /// </summary>
        public static OperatorDefinitionType To(this IOperatorDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IOperatorDefinitionType v34:
                    return v34.To();
                case V2p1.IOperatorDefinitionType m31:
                    return m31.To();
                default:
                    return default;
            }
        }

        /// <summary>
        /// OperatorKey goes through IsRequired() here, whereas the V4p0 overload uses ToStr(). The
        /// user ID and contact information convert through their own overloads.
        /// </summary>
        public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x)
        {
            return !x.IsDefault()
                ? new OperatorDefinitionType()
                {
                    OperatorKey = x.OperatorKey.IsRequired(),
                    OperatorUserID = x.OperatorUserID.To(),
                    ContactInformation = x.ContactInformation.To(),
                }
                : default;
        }

        /// <summary>
        /// Converts the user ID with the generic To&lt;UserIDType&gt;() and the key with ToStr().
        /// The contact information is converted the same way as in the V2p1 overload.
        /// </summary>
        public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x)
        {
            return !x.IsDefault()
                ? new OperatorDefinitionType()
                {
                    OperatorKey = x.OperatorKey.ToStr(),
                    OperatorUserID = x.OperatorUserID.To<UserIDType>(),
                    ContactInformation = x.ContactInformation.To(),
                }
                : default;
        }

        public static OperatorDefinitionType[] To(this IOperatorDefinitionType[] xs)
            => xs.To((x) => x.To());

        /// <summary>
        /// The permitted grade numbers are converted, and the top and butt tolerances and the
        /// restriction flag are copied unchanged.
        /// </summary>
        public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x)
        {
            return !x.IsDefault()
                ? new PermittedGradesDefinitionType()
                {
                    PermittedGradeNumber = x.PermittedGradeNumber.To(),
                    GradeToleranceTop = x.GradeToleranceTop,
                    GradeToleranceButt = x.GradeToleranceButt,
                    modificationRestricted = x.modificationRestricted,
                }
                : default;
        }

        /// <summary>
        /// The three volume settings are converted by their own overloads, and VolumeUnderBark is
        /// copied. A default source falls back to PriceDefinitionType.GetDefault().
        /// </summary>
        public static PriceDefinitionType To(this IPriceDefinitionType x)
        {
            return !x.IsDefault()
                ? new PriceDefinitionType()
                {
                    VolumeDiameterAdjustment = x.VolumeDiameterAdjustment.To(),
                    VolumeDiameterCategory = x.VolumeDiameterCategory.To(),
                    VolumeLengthCategory = x.VolumeLengthCategory.To(),
                    VolumeUnderBark = x.VolumeUnderBark,
                    modificationRestricted = x.modificationRestricted,
                }
                : PriceDefinitionType.GetDefault();
        }

        /// <summary>
        /// Price, Distribution and Limitation are copied directly. The bucking criteria are
        /// converted and copied together with their Specified flag, the color marking uses the
        /// ILogColorMarkingType overload above, and both class lower limits are copied.
        /// </summary>
        public static ProductMatrixItemType To(this IProductMatrixItemType x)
        {
            return !x.IsDefault()
                ? new ProductMatrixItemType()
                {
                    Price = x.Price,
                    Distribution = x.Distribution,
                    Limitation = x.Limitation,
                    BuckingCriteria = x.BuckingCriteria.To(),
                    BuckingCriteriaSpecified = x.BuckingCriteriaSpecified,
                    LogColorMarking = x.LogColorMarking.To(),
                    diameterClassLowerLimit = x.diameterClassLowerLimit,
                    lengthClassLowerLimit = x.lengthClassLowerLimit,
                }
                : default;
        }

        public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs)
            => xs.To((x) => x.To());

        /// <summary>
        /// Tries V3p0 before V2p1. Null and unmatched implementations give default.
        /// </summary>
        public static ProductMatrixType To(this IProductMatrixType x)
        {
            switch (x)
            {
                case V3p0.IProductMatrixType m33:
                    return m33.To();
                case V2p1.IProductMatrixType m31:
                    return m31.To();
                default:
                    return default;
            }
        }

        /// <summary>
        /// V2p1 has a single modificationRestricted flag for the whole matrix, so it is copied into
        /// all five per-aspect flags. For example, a V2p1 matrix with modificationRestricted true
        /// yields true for price, distribution, limitation, bucking criteria and color marking
        /// alike.
        /// </summary>
        public static ProductMatrixType To(this V2p1.IProductMatrixType x)
        {
            return !x.IsDefault()
                ? new ProductMatrixType()
                {
                    ProductMatrixItem = x.ProductMatrixItem.To(),
                    modificationRestrictedPrice = x.modificationRestricted,
                    modificationRestrictedDistribution = x.modificationRestricted,
                    modificationRestrictedLimitation = x.modificationRestricted,
                    modificationRestrictedBuckingCriteria = x.modificationRestricted,
                    modificationRestrictedLogColorMarking = x.modificationRestricted,
                }
                : default;
        }

        /// <summary>
        /// V3p0 carries the five restriction flags separately, so each is copied one to one into
        /// its counterpart.
        /// </summary>
        public static ProductMatrixType To(this V3p0.IProductMatrixType x)
        {
            return !x.IsDefault()
                ? new ProductMatrixType()
                {
                    ProductMatrixItem = x.ProductMatrixItem.To(),
                    modificationRestrictedPrice = x.modificationRestrictedPrice,
                    modificationRestrictedDistribution = x.modificationRestrictedDistribution,
                    modificationRestrictedLimitation = x.modificationRestrictedLimitation,
                    modificationRestrictedBuckingCriteria = x.modificationRestrictedBuckingCriteria,
                    modificationRestrictedLogColorMarking = x.modificationRestrictedLogColorMarking,
                }
                : default;
        }

        /// <summary>
        /// The agency is converted with its Specified flag copied alongside, and the identifier
        /// Value is copied unchanged.
        /// </summary>
        public static RealEstateIDObjectType To(this IRealEstateIDObjectType x)
        {
            return !x.IsDefault()
                ? new RealEstateIDObjectType()
                {
                    agency = x.agency.To(),
                    agencySpecified = x.agencySpecified,
                    Value = x.Value
                }
                : default;
        }

        /// <summary>
        /// Copies the measuring height and the diameter value unchanged.
        /// </summary>
        public static ReferenceDiameterType To(this IReferenceDiameterType x)
        {
            return !x.IsDefault()
                ? new ReferenceDiameterType()
                {
                    referenceDiameterHeight = x.referenceDiameterHeight,
                    Value = x.Value,
                }
                : default;
        }

        /// <summary>
        /// Unlike the other dispatchers, this one checks for null first and returns null, so only
        /// non-null rows reach the switch. The switch tries V4p0 before V2p1.
        /// </summary>
        public static RowType To(this IRowType x)
        {
            if (x == null)
                return null;
            switch (x)
            {
                case V4p0.IRowType iRowType2:
                    return iRowType2.To();
                case V2p1.IRowType iRowType1:
                    return iRowType1.To();
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The V4p0 row key goes through ToStr(), while the V2p1 overload below copies OperatorKey
        /// directly. rowID and rowOrder are copied unchanged in both.
        /// </summary>
        public static RowType To(this V4p0.IRowType x)
        {
            return !x.IsDefault()
                ? new RowType()
                {
                    OperatorKey = x.OperatorKey.ToStr(),
                    ModificationDate = x.ModificationDate.To(),
                    Coordinates = x.Coordinates.To(),
                    ColumnData = x.ColumnData.To(),
                    rowID = x.rowID,
                    rowOrder = x.rowOrder
                }
                : default;
        }

        public static RowType To(this V2p1.IRowType x)
        {
            return !x.IsDefault()
                ? new RowType()
                {
                    OperatorKey = x.OperatorKey,
                    ModificationDate = x.ModificationDate.To(),
                    Coordinates = x.Coordinates.To(),
                    ColumnData = x.ColumnData.To(),
                    rowID = x.rowID,
                    rowOrder = x.rowOrder
                }
                : default;
        }

        /// <summary>
        /// Each element is passed to the IRowType dispatcher above, so a null element is returned
        /// as null by that dispatcher.
        /// </summary>
        public static RowType[] To(this IRowType[] xs)
            => xs.To((x) => x.To());

        /// <summary>
        /// Tries V4p0 before V2p1, so an object implementing both is handled as V4p0. Null and any
        /// other implementation return default.
        /// </summary>
        public static ScaleDefinitionType To(this IScaleDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IScaleDefinitionType m34:
                    return m34.To();
                case V2p1.IScaleDefinitionType m31:
                    return m31.To();
                default:
                    return default;
            }
        }
    }
}
