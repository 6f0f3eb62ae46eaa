/*
 * Converts schema objects, read through shared and version-specific interfaces (V2p1, V3p0, V3p4,
 * V4p0), into the concrete V3p1 types, using static extension methods that are all named To. Each
 * single-value converter first calls IsDefault on its source. When that is true it returns null,
 * the target's GetDefault() instance or an empty object, depending on the target type. Otherwise
 * it builds a new target, copying plain members and calling To on nested members, so conversion
 * recurses down the whole tree. Dispatchers that take a shared interface switch on the version
 * interface and pass the object to that version's overload. Array overloads map each element
 * through the single-value converters via the shared array helper.
 */
using System;
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        #region ExtensionType
        /// <summary>
        /// A default source yields null rather than an empty ExtensionType, so an absent extension
        /// stays absent in the target. Any is assigned as it stands, with no conversion of its
        /// content.
        /// </summary>
        public static ExtensionType To(this IExtensionType x)
        {
            return
                x.IsDefault() ? null :
                new ExtensionType
                {
                    Any = x.Any
                };
        }
        #endregion

        #region GermanDistanceType
        /// <summary>
        /// A default source yields GermanDistanceType.GetDefault() instead of null, so callers get
        /// the type's default instance. Bark deduction and both class lower limits are each
        /// converted through their own To overloads.
        /// </summary>
        public static GermanDistanceType To(this IGermanDistanceType x)
        {
            return
                x.IsDefault() ? GermanDistanceType.GetDefault() :
                new GermanDistanceType
                {
                    BarkDeduction = x.BarkDeduction.To(),
                    DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                    DistanceClassLowerLimit = x.DistanceClassLowerLimit.To()
                };
        }

        /// <summary>
        /// Maps the matrix distance-by-DBH source onto the same GermanDistanceType as the overload
        /// above. It reads the same three members and uses the same GetDefault() fallback, so both
        /// source shapes give the same kind of result.
        /// </summary>
        public static GermanDistanceType To(this IMatrixDistanceDBHType x)
        {
            return
                x.IsDefault() ? GermanDistanceType.GetDefault() :
                new GermanDistanceType
                {
                    BarkDeduction = x.BarkDeduction.To(),
                    DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                    DistanceClassLowerLimit = x.DistanceClassLowerLimit.To()
                };
        }
        #endregion

        #region GermanType
        /// <summary>
        /// Only BarkDeduction is carried over, through its own converter. A default source gives
        /// GermanType.GetDefault(), not null.
        /// </summary>
        public static GermanType To(this IGermanType x)
        {
            return
                x.IsDefault() ? GermanType.GetDefault() :
                new GermanType
                {
                    BarkDeduction = x.BarkDeduction.To()
                };
        }

        /// <summary>
        /// Fills a GermanType from a matrix diameter source in the same way as the IGermanType
        /// overload, reading only BarkDeduction. The GetDefault() fallback is also the same.
        /// </summary>
        public static GermanType To(this IMatrixDiameterType x)
        {
            return
                x.IsDefault() ? GermanType.GetDefault() :
                new GermanType
                {
                    BarkDeduction = x.BarkDeduction.To()
                };
        }
        #endregion

        #region GradesType
        /// <summary>
        /// The Grade array goes through the GradeType array overload, so each grade is converted
        /// one at a time. StartGrade, MTHStartGrade and modificationRestricted are copied
        /// unchanged.
        /// </summary>
        public static GradesType To(this IGradesType x)
        {
            return
                x.IsDefault() ? null :
                new GradesType
                {
                    StartGrade = x.StartGrade,
                    MTHStartGrade = x.MTHStartGrade,
                    Grade = x.Grade.To(),
                    modificationRestricted = x.modificationRestricted
                };
        }
        #endregion

        #region GradeType
        /// <summary>
        /// Copies the grade number and name as they are. A default source gives null, not a
        /// GetDefault() instance.
        /// </summary>
        public static GradeType To(this IGradeType x)
        {
            return
                x.IsDefault() ? null :
                new GradeType
                {
                    GradeNumber = x.GradeNumber,
                    GradeName = x.GradeName
                };
        }

        /// <summary>
        /// Passes only the selector to the shared array helper, with no default element. The
        /// LengthClassType array overload, by contrast, passes one.
        /// </summary>
        public static GradeType[] To(this IGradeType[] xs) =>
            xs.To(x => x.To());
        #endregion

        #region GradeValueType
        /// <summary>
        /// Copies the start-position attribute and the value unchanged. A default source gives
        /// null.
        /// </summary>
        public static GradeValueType To(this IGradeValueType x)
        {
            return
                x.IsDefault() ? null :
                new GradeValueType
                {
                    gradeStartPosition = x.gradeStartPosition,
                    Value = x.Value
                };
        }
        #endregion

        #region InfoType
        /// <summary>
        /// Copies the restriction flag and the text value unchanged. A default source gives null.
        /// </summary>
        public static InfoType To(this IInfoType x)
        {
            return
                x.IsDefault() ? null :
                new InfoType
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value
                };
        }
        #endregion

        #region LatitudeType
        /// <summary>
        /// The category attribute is converted by its own To, and the numeric Value is copied as it
        /// is. The longitude converter below follows the same pattern.
        /// </summary>
        public static LatitudeType To(this ILatitudeType x)
        {
            return
                x.IsDefault() ? null :
                new LatitudeType
                {
                    latitudeCategory = x.latitudeCategory.To(),
                    Value = x.Value
                };
        }
        #endregion

        #region LengthClassType
        /// <summary>
        /// The lower limit and margin are copied unchanged. LongTimberDefinition is converted by an
        /// overload that returns null for a default source, so that member can be null even when
        /// this object is not.
        /// </summary>
        public static LengthClassType To(this ILengthClassType x)
        {
            return
                x.IsDefault() ? LengthClassType.GetDefault() :
                new LengthClassType
                {
                    LengthClassLowerLimit = x.LengthClassLowerLimit,
                    LengthClassMargin = x.LengthClassMargin,
                    LongTimberDefinition = x.LongTimberDefinition.To()
                };
        }

        /// <summary>
        /// This is the only array overload here that passes a default element to the array helper.
        /// It gives LengthClassType.GetDefault() as the second argument, alongside the selector.
        /// </summary>
        public static LengthClassType[] To(this ILengthClassType[] xs) =>
            xs.To(x => x.To(), LengthClassType.GetDefault());
        #endregion

        #region LengthDefinitionType
        /// <summary>
        /// LengthClass goes through the array overload above, and LengthClassAdjustment goes
        /// through its own converter. LengthClassMAX and modificationRestricted are copied
        /// unchanged. A default source gives GetDefault().
        /// </summary>
        public static LengthDefinitionType To(this ILengthDefinitionType x)
        {
            return
                x.IsDefault() ? LengthDefinitionType.GetDefault() :
                new LengthDefinitionType
                {
                    LengthClassAdjustment = x.LengthClassAdjustment.To(),
                    LengthClass = x.LengthClass.To(),
                    LengthClassMAX = x.LengthClassMAX,
                    modificationRestricted = x.modificationRestricted
                };
        }
        #endregion

        #region LengthDistributionDefinitionType
        /// <summary>
        /// Only DistributionCategory is converted. The allowed flag, maximum deviation,
        /// within-product setting and restriction flag are copied unchanged. A default source gives
        /// LengthDistributionDefinitionType.GetDefault().
        /// </summary>
        public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x)
        {
            return
                x.IsDefault() ? LengthDistributionDefinitionType.GetDefault() :
                new LengthDistributionDefinitionType
                {
                    DistributionAllowed = x.DistributionAllowed,
                    DistributionCategory = x.DistributionCategory.To(),
                    MAXDeviation = x.MAXDeviation,
                    DistributionWithinProduct = x.DistributionWithinProduct,
                    modificationRestricted = x.modificationRestricted
                };
        }
        #endregion

        #region LimitationDefinitionType
        /// <summary>
        /// Both the category and the result members go through their own To overloads, and
        /// modificationRestricted is copied unchanged. A default source gives GetDefault(), not
        /// null.
        /// </summary>
        public static LimitationDefinitionType To(this ILimitationDefinitionType x)
        {
            return
                x.IsDefault() ? LimitationDefinitionType.GetDefault() :
                new LimitationDefinitionType
                {
                    LimitationCategory = x.LimitationCategory.To(),
                    LimitationResult = x.LimitationResult.To(),
                    modificationRestricted = x.modificationRestricted
                };
        }
        #endregion

        #region LoadNumberOfItemsType
        /// <summary>
        /// Converts the category attribute and copies the count in Value unchanged. A default
        /// source gives null.
        /// </summary>
        public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x)
        {
            return
                x.IsDefault() ? null :
                new LoadNumberOfItemsType
                {
                    loadNumberOfCategory = x.loadNumberOfCategory.To(),
                    Value = x.Value
                };
        }
        #endregion

        #region LogColorMarkingType
        /// <summary>
        /// The three color slots are copied in order, with no conversion. A default source gives
        /// null.
        /// </summary>
        public static LogColorMarkingType To(this ILogColorMarkingType x)
        {
            return
                x.IsDefault() ? null :
                new LogColorMarkingType
                {
                    Color1 = x.Color1,
                    Color2 = x.Color2,
                    Color3 = x.Color3
                };
        }
        #endregion

        #region LoggingFormType
        /// <summary>
        /// The agency enum is converted, and agencySpecified is copied next to it so the pair keeps
        /// the same state in the target. The code and description are copied unchanged.
        /// </summary>
        public static LoggingFormType To(this ILoggingFormType x)
        {
            return
                x.IsDefault() ? null :
                new LoggingFormType
                {
                    LoggingFormCode = x.LoggingFormCode,
                    LoggingFormDescription = x.LoggingFormDescription,
                    agency = x.agency.To(),
                    agencySpecified = x.agencySpecified
                };
        }
        #endregion

        #region LoggingOrganisationType
        /// <summary>
        /// ContactInformation is converted with the argument false; how that argument affects the
        /// result is decided by that overload. District and Team are copied unchanged. A default
        /// source gives null.
        /// </summary>
        public static LoggingOrganisationType To(this ILoggingOrganisationType x)
        {
            return
                x.IsDefault() ? null :
                new LoggingOrganisationType
                {
                    ContactInformation = x.ContactInformation.To(false),
                    District = x.District,
                    Team = x.Team
                };
        }
        #endregion

        #region LogVolumeType
        /// <summary>
        /// Both category attributes are converted by their own To overloads, and the volume in
        /// Value is copied unchanged. A default source gives null.
        /// </summary>
        public static LogVolumeType To(this ILogVolumeType x)
        {
            return
                x.IsDefault() ? null :
                new LogVolumeType
                {
                    logVolumeCategory = x.logVolumeCategory.To(),
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                    Value = x.Value
                };
        }

        /// <summary>
        /// Maps each log volume through the single-value converter above, using the array helper
        /// with no default element.
        /// </summary>
        public static LogVolumeType[] To(this ILogVolumeType[] xs) =>
            xs.To(x => x.To());
        #endregion

        #region LongitudeType
        /// <summary>
        /// Same shape as the latitude converter: the category is converted and Value is copied
        /// unchanged. A default source gives null.
        /// </summary>
        public static LongitudeType To(this ILongitudeType x)
        {
            return
                x.IsDefault() ? null :
                new LongitudeType
                {
                    longitudeCategory = x.longitudeCategory.To(),
                    Value = x.Value
                };
        }
        #endregion

        #region LongTimberDefinitionType
        /// <summary>
        /// Copies the minimum and maximum butt-log limits unchanged. A default source gives null.
        /// </summary>
        public static LongTimberDefinitionType To(this ILongTimberDefinitionType x)
        {
            return
                x.IsDefault() ? null :
                new LongTimberDefinitionType
                {
                    LongLogButtMIN = x.LongLogButtMIN,
                    LongLogButtMAX = x.LongLogButtMAX
                };
        }
        #endregion

        #region MachineTypes
        /// <summary>
        /// Unlike the other converters, a default source gives a new empty MachineBaseModelType
        /// rather than null or GetDefault(). Its members keep their initial values.
        /// </summary>
        public static MachineBaseModelType To(this IMachineBaseModelType x)
        {
            return
                x.IsDefault() ? new MachineBaseModelType() :
                new MachineBaseModelType
                {
                    baseModelYear = x.baseModelYear,
                    Value = x.Value
                };
        }

        /// <summary>
        /// Converts an attachment model into the head model type. attachmentModelYear is written to
        /// headModelYear, so attachment data ends up in the head member of the target.
        /// </summary>
        public static MachineHeadModelType To(this IMachineAttachmentModelType x)
        {
            return
                x.IsDefault() ? null :
                new MachineHeadModelType
                {
                    headModelYear = x.attachmentModelYear,
                    Value = x.Value
                };
        }

        /// <summary>
        /// Copies the head model year and value one-to-one. A default source gives null.
        /// </summary>
        public static MachineHeadModelType To(this IMachineHeadModelType x)
        {
            return
                x.IsDefault() ? null :
                new MachineHeadModelType
                {
                    headModelYear = x.headModelYear,
                    Value = x.Value
                };
        }
        #endregion

        #region MessageHeaderType
        /// <summary>
        /// The V2p1 header supplies CountryCode directly, so it is copied unchanged.
        /// ModificationDate and CreationCoordinates go through their own converters.
        /// </summary>
        public static MessageHeaderType To(this V2p1.IMessageHeaderType x)
        {
            return
                x.IsDefault() ? null :
                new MessageHeaderType
                {
                    SenderApplication = x.SenderApplication,
                    CreationDate = x.CreationDate,
                    ModificationDate = x.ModificationDate.To(),
                    ApplicationVersionCreated = x.ApplicationVersionCreated,
                    ApplicationVersionModified = x.ApplicationVersionModified,
                    CountryCode = x.CountryCode,
                    CreationCoordinates = x.CreationCoordinates.To()
                };
        }

        /// <summary>
        /// The V3p4 header keeps the country code in an object, so its Value is read with ?.; a
        /// missing code therefore gives a null CountryCode instead of an exception. All other
        /// members match the V2p1 overload.
        /// </summary>
        public static MessageHeaderType To(this V3p4.IMessageHeaderType x) =>
            x.IsDefault() ? null :
            new MessageHeaderType
            {
                SenderApplication = x.SenderApplication,
                CreationDate = x.CreationDate,
                ModificationDate = x.ModificationDate.To(),
                ApplicationVersionCreated = x.ApplicationVersionCreated,
                ApplicationVersionModified = x.ApplicationVersionModified,
                CountryCode = x.CountryCode?.Value,
                CreationCoordinates = x.CreationCoordinates.To()
            };

        /// <summary>
        /// V3p4 is tested before V2p1, so an object that implements both interfaces takes the V3p4
        /// path. Type patterns do not match null, so null input, like any other unmatched input,
        /// falls through to return null.
        /// </summary>
        public static MessageHeaderType To(this IMessageHeaderType x)
        {
            switch (x)
            {
                case V3p4.IMessageHeaderType mht: return mht.To();
                case V2p1.IMessageHeaderType mht: return mht.To();
            }
            return null;
        }
        #endregion

        #region ModificationDateType
        public static ModificationDateType To(this IModificationDateType x)
        {
            return
                x.IsDefault() ? null :
                new ModificationDateType
                {
                    modificationAuthor = x.modificationAuthor,
                    Value = x.Value
                };
        }
        #endregion

        #region ObjectDefinitionMachineType
        /// <summary>
        /// modificationDate is used only in the V2p1 branch; the V3p0 and V4p0 sources carry their
        /// own date. The cases are tested from V4p0 down to V2p1, so the first interface that
        /// matches wins. Null and unmatched input give null.
        /// </summary>
        public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IObjectDefinitionMachineType odmt: return odmt.To();
                case V3p0.IObjectDefinitionMachineType odmt: return odmt.To();
                case V2p1.IObjectDefinitionMachineType odmt: return odmt.To(modificationDate);
            }
            return null;
        }

        /// <summary>
        /// ObjectModificationDate is built from the modificationDate parameter, not read from x. A
        /// caller that passes null gets whatever modificationDate.To() returns for null. The other
        /// members match the V3p0 overload.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, IModificationDateType modificationDate)
        {
            return
                x.IsDefault() ? null :
                new ObjectDefinitionMachineType
                {
                    ObjectUserID = x.ObjectUserID.To(false),
                    ObjectName = x.ObjectName,
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(false),
                    Extension = x.Extension.To(),
                    ObjectKey = x.ObjectKey,
                    TextFromMachine = x.TextFromMachine,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    EndDateSpecified = x.EndDateSpecified,
                    ObjectModificationDate = modificationDate.To(),
                    SubObject = x.SubObject.To()
                };
        }

        /// <summary>
        /// Same mapping as the V2p1 overload, except that ObjectModificationDate is converted from
        /// the source's own member, so no extra date parameter is needed.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x)
        {
            return
                x.IsDefault() ? null :
                new ObjectDefinitionMachineType
                {
                    ObjectUserID = x.ObjectUserID.To(false),
                    ObjectName = x.ObjectName,
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(false),
                    Extension = x.Extension.To(),
                    ObjectKey = x.ObjectKey,
                    TextFromMachine = x.TextFromMachine,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    EndDateSpecified = x.EndDateSpecified,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    SubObject = x.SubObject.To()
                };
        }

        /// <summary>
        /// Differs from the older overloads in three members. ObjectUserID and RealEstateIDObject
        /// go through the generic To&lt;T&gt;() with explicit target types, and ObjectKey is turned
        /// into a string with ToStr instead of being copied unchanged.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x) =>
            x.IsDefault() ? null :
            new ObjectDefinitionMachineType
            {
                ObjectUserID = x.ObjectUserID.To<UserIDType>(),
                ObjectName = x.ObjectName,
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey.ToStr(),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                SubObject = x.SubObject.To()
            };

        /// <summary>
        /// Every element receives the same modificationDate, which defaults to null. That date
        /// reaches only the V2p1 elements, through the dispatcher.
        /// </summary>
        public static ObjectDefinitionMachineType[] To(this IObjectDefinitionMachineType[] xs, IModificationDateType modificationDate = null) =>
            xs.To(x => x.To(modificationDate));
        #endregion

        #region OperatorDefinitionType
        /// <summary>
        /// The V4p0 case is tested before V2p1, and anything unmatched, including null, yields
        /// null.
        /// </summary>
        public static OperatorDefinitionType To(this IOperatorDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IOperatorDefinitionType odt: return odt.To();
                case V2p1.IOperatorDefinitionType odt: return odt.To();
            }
            return null;
        }

        /// <summary>
        /// OperatorKey is passed through IsRequired before assignment, and the user ID and contact
        /// information are converted with the argument false.
        /// </summary>
        public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x)
        {
            return
                x.IsDefault() ? null :
                new OperatorDefinitionType
                {
                    OperatorKey = x.OperatorKey.IsRequired(),
                    OperatorUserID = x.OperatorUserID.To(false),
                    ContactInformation = x.ContactInformation.To(false)
                };
        }

        /// <summary>
        /// The V4p0 operator key is turned into a string with ToStr, and the user ID goes through
        /// To&lt;UserIDType&gt;(). Contact information is converted exactly as in the V2p1
        /// overload.
        /// </summary>
        public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x) =>
            x.IsDefault() ? null :
            new OperatorDefinitionType
            {
                OperatorKey = x.OperatorKey.ToStr(),
                OperatorUserID = x.OperatorUserID.To<UserIDType>(),
                ContactInformation = x.ContactInformation.To(false)
            };

        /// <summary>
        /// Each element goes through the version dispatcher, so a single array can hold V2p1 and
        /// V4p0 operators together.
        /// </summary>
        public static OperatorDefinitionType[] To(this IOperatorDefinitionType[] xs) =>
            xs.To(x => x.To());
        #endregion

        #region PermittedGradesDefinitionType
        /// <summary>
        /// The grade-number list goes through its own converter. Both tolerances and the
        /// restriction flag are copied unchanged. A default source gives null.
        /// </summary>
        public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x)
        {
            return
                x.IsDefault() ? null :
                new PermittedGradesDefinitionType
                {
                    PermittedGradeNumber = x.PermittedGradeNumber.To(),
                    GradeToleranceTop = x.GradeToleranceTop,
                    GradeToleranceButt = x.GradeToleranceButt,
                    modificationRestricted = x.modificationRestricted
                };
        }
        #endregion

        #region PriceDefinitionType
        /// <summary>
        /// The diameter adjustment and both volume categories are converted. VolumeUnderBark and
        /// modificationRestricted are copied unchanged. A default source gives
        /// PriceDefinitionType.GetDefault().
        /// </summary>
        public static PriceDefinitionType To(this IPriceDefinitionType x)
        {
            return
                x.IsDefault() ? PriceDefinitionType.GetDefault() :
                new PriceDefinitionType
                {
                    VolumeDiameterAdjustment = x.VolumeDiameterAdjustment.To(),
                    VolumeDiameterCategory = x.VolumeDiameterCategory.To(),
                    VolumeLengthCategory = x.VolumeLengthCategory.To(),
                    VolumeUnderBark = x.VolumeUnderBark,
                    modificationRestricted = x.modificationRestricted
                };
        }
        #endregion

        #region ProductMatrixItemType
        /// <summary>
        /// Price, Distribution and Limitation are copied without conversion. BuckingCriteria is
        /// converted while its Specified flag is copied next to it, which keeps the pair
        /// consistent. Both class lower limits are copied unchanged.
        /// </summary>
        public static ProductMatrixItemType To(this IProductMatrixItemType x)
        {
            return
                x.IsDefault() ? null :
                new ProductMatrixItemType
                {
                    Price = x.Price,
                    Distribution = x.Distribution,
                    Limitation = x.Limitation,
                    BuckingCriteria = x.BuckingCriteria.To(),
                    BuckingCriteriaSpecified = x.BuckingCriteriaSpecified,
                    LogColorMarking = x.LogColorMarking.To(),
                    diameterClassLowerLimit = x.diameterClassLowerLimit,
                    lengthClassLowerLimit = x.lengthClassLowerLimit
                };
        }

        /// <summary>
        /// Each matrix item is mapped through the single-value converter above by the array helper,
        /// with no default element.
        /// </summary>
        public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs) =>
            xs.To(x => x.To());
        #endregion

        #region ProductMatrixType
        /// <summary>
        /// V3p0 is tested before V2p1, so an object that implements both uses the per-part flags of
        /// V3p0. Null and unmatched input return null.
        /// </summary>
        public static ProductMatrixType To(this IProductMatrixType x)
        {
            switch (x)
            {
                case V3p0.IProductMatrixType pmt: return pmt.To();
                case V2p1.IProductMatrixType pmt: return pmt.To();
            }
            return null;
        }

        /// <summary>
        /// V2p1 has one modificationRestricted flag, which is copied into all five per-part flags.
        /// For example, a true source makes the price, distribution, limitation, bucking-criteria
        /// and color-marking flags all true.
        /// </summary>
        public static ProductMatrixType To(this V2p1.IProductMatrixType x)
        {
            return
                x.IsDefault() ? null :
                new ProductMatrixType
                {
                    ProductMatrixItem = x.ProductMatrixItem.To(),
                    modificationRestrictedPrice = x.modificationRestricted,
                    modificationRestrictedDistribution = x.modificationRestricted,
                    modificationRestrictedLimitation = x.modificationRestricted,
                    modificationRestrictedBuckingCriteria = x.modificationRestricted,
                    modificationRestrictedLogColorMarking = x.modificationRestricted
                };
        }

        /// <summary>
        /// The V3p0 source already carries five separate restriction flags, so each one is copied
        /// one-to-one to its matching target flag.
        /// </summary>
        public static ProductMatrixType To(this V3p0.IProductMatrixType x)
        {
            return
                x.IsDefault() ? null :
                new ProductMatrixType
                {
                    ProductMatrixItem = x.ProductMatrixItem.To(),
                    modificationRestrictedPrice = x.modificationRestrictedPrice,
                    modificationRestrictedDistribution = x.modificationRestrictedDistribution,
                    modificationRestrictedLimitation = x.modificationRestrictedLimitation,
                    modificationRestrictedBuckingCriteria = x.modificationRestrictedBuckingCriteria,
                    modificationRestrictedLogColorMarking = x.modificationRestrictedLogColorMarking
                };
        }
        #endregion

        #region RealEstateIDObjectType
        /// <summary>
        /// The agency enum is converted and agencySpecified is copied next to it. The identifier in
        /// Value is copied unchanged. A default source gives null.
        /// </summary>
        public static RealEstateIDObjectType To(this IRealEstateIDObjectType x)
        {
            return
                x.IsDefault() ? null :
                new RealEstateIDObjectType
                {
                    agency = x.agency.To(),
                    agencySpecified = x.agencySpecified,
                    Value = x.Value
                };
        }
        #endregion

        #region ReferenceDiameterType
        /// <summary>
        /// Copies the reference height attribute and the diameter value unchanged. A default source
        /// gives null.
        /// </summary>
        public static ReferenceDiameterType To(this IReferenceDiameterType x)
        {
            return
                x.IsDefault() ? null :
                new ReferenceDiameterType
                {
                    referenceDiameterHeight = x.referenceDiameterHeight,
                    Value = x.Value
                };
        }
        #endregion

        #region RowType
        /// <summary>
        /// Unlike the other dispatchers here, null is handled by an explicit case that returns
        /// null. Any non-null row that is neither V4p0 nor V2p1 reaches the throw below.
        /// </summary>
        public static RowType To(this IRowType x)
        {
            switch (x)
            {
                case null: return null;

                // This case reaches the V4p0 overload, which turns the operator key into a string
                // with ToStr.
                case V4p0.IRowType rt: return rt.To();
                // The V2p1 row keeps its operator key in a form that is copied unchanged, with no
                // ToStr.
                case V2p1.IRowType rt: return rt.To();
            }

            // An unmatched non-null row throws NotSupportedException instead of returning null, so
            // a row of another version stops the conversion and is not silently dropped.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Converts the modification date, coordinates and column data through their own overloads.
        /// rowID and rowOrder are copied unchanged so the row keeps its identity and position.
        /// </summary>
        public static RowType To(this V4p0.IRowType x) =>
            x.IsDefault() ? null :
            new RowType
            {
                OperatorKey = x.OperatorKey.ToStr(),
                ModificationDate = x.ModificationDate.To(),
                Coordinates = x.Coordinates.To(),
                ColumnData = x.ColumnData.To(),
                rowID = x.rowID,
                rowOrder = x.rowOrder
            };

        /// <summary>
        /// Same mapping as the V4p0 overload, except that OperatorKey is copied unchanged rather
        /// than turned into a string.
        /// </summary>
        public static RowType To(this V2p1.IRowType x)
        {
            return
                x.IsDefault() ? null :
                new RowType
                {
                    OperatorKey = x.OperatorKey,
                    ModificationDate = x.ModificationDate.To(),
                    Coordinates = x.Coordinates.To(),
                    ColumnData = x.ColumnData.To(),
                    rowID = x.rowID,
                    rowOrder = x.rowOrder
                };
        }

        /// <summary>
        /// Each element goes through the throwing dispatcher, so a non-null row of an unsupported
        /// version makes the dispatcher throw NotSupportedException while this array is being
        /// mapped.
        /// </summary>
        public static RowType[] To(this IRowType[] xs) =>
            xs.To(x => x.To());
        #endregion

        #region ScaleDefinitionType
        /// <summary>
        /// The V4p0 case is tested before V2p1, and anything unmatched, including null, yields
        /// null.
        /// </summary>
        public static ScaleDefinitionType To(this IScaleDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IScaleDefinitionType sdt: return sdt.To();
                case V2p1.IScaleDefinitionType sdt: return sdt.To();
            }
            return null;
        }

        /// <summary>
        /// The key, ID, model and application version each pass through IsRequired before
        /// assignment. The category and certificate are converted by their own overloads. A default
        /// source gives null.
        /// </summary>
        public static ScaleDefinitionType To(this V2p1.IScaleDefinitionType x)
        {
            return
                x.IsDefault() ? null :
                new ScaleDefinitionType
                {
                    ScaleKey = x.ScaleKey.IsRequired(),
                    ScaleID = x.ScaleID.IsRequired(),
                    ScaleModel = x.ScaleModel.IsRequired(),
                    ScaleCategory = x.ScaleCategory.To(),
                    ScaleApplicationVersion = x.ScaleApplicationVersion.IsRequired(),
                    ScaleCertificate = x.ScaleCertificate.To()
                };
        }
        #endregion
    }
}
