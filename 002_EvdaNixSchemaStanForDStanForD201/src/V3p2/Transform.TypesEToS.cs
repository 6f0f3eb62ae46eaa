/*
 * Converts StanForD 2010 schema objects into the concrete V3p2 classes. The input objects are seen
 * through version interfaces from V2p1, V3p0, V3p4, V4p0 or the base namespace, and each
 * conversion is a static extension overload named To. Most overloads first ask IsDefault about the
 * source. If it reports true, they return null, the target's GetDefault() value or a bare
 * instance, depending on the type. Otherwise they build a new target object: scalar members are
 * copied directly and nested members are converted by further To overloads. Dispatcher overloads
 * switch on the runtime version interface and forward to the version-specific overload. Array
 * overloads hand a per-element converter to a shared To helper.
 */
using IGermanDistanceType = EvdaNix.Schema.StanForD.StanForD2010.IGermanDistanceType;
using IMatrixDistanceDBHType = EvdaNix.Schema.StanForD.StanForD2010.IMatrixDistanceDBHType;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts the extension element. A default input gives null rather than an empty
        /// ExtensionType. Otherwise the Any content is assigned to the new object without any
        /// conversion.
        /// </summary>
        public static ExtensionType To(this IExtensionType x)
        {
            return IsDefault(x) ? null : new ExtensionType { Any = x.Any };
        }

        public static GermanDistanceType To(this IGermanDistanceType x)
        {
            // A default input gives GermanDistanceType.GetDefault(), never null. Each
            // lower-limit field is filled from its own source field.
            return IsDefault(x) ? GermanDistanceType.GetDefault() : new GermanDistanceType
            {
                BarkDeduction = x.BarkDeduction.To(),
                DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                DistanceClassLowerLimit = x.DistanceClassLowerLimit.To()
            };
        }

        /// <summary>
        /// Builds the same GermanDistanceType from the matrix distance/DBH interface. The bark
        /// deduction and both lower-limit fields are carried over under the same names. As with the
        /// German distance overload above, a default input yields GermanDistanceType.GetDefault()
        /// instead of null.
        /// </summary>
        public static GermanDistanceType To(this IMatrixDistanceDBHType x)
        {
            return IsDefault(x) ? GermanDistanceType.GetDefault() :new GermanDistanceType
            {
                BarkDeduction = x.BarkDeduction.To(),
                DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                DistanceClassLowerLimit = x.DistanceClassLowerLimit.To()
            };
        }

        /// <summary>
        /// Only BarkDeduction is carried into the new GermanType. A default source gives
        /// GermanType.GetDefault(), so callers get a non-null value even when there is nothing to
        /// convert.
        /// </summary>
        public static GermanType To(this IGermanType x)
        {
            return IsDefault(x) ? GermanType.GetDefault() : new GermanType
            {
                BarkDeduction = x.BarkDeduction.To()
            };
        }

        /// <summary>
        /// Lets a V4p0 matrix-diameter object stand in for a GermanType. Only its bark deduction is
        /// converted, and a default input maps to GermanType.GetDefault(), the same as the
        /// IGermanType overload.
        /// </summary>
        public static GermanType To(this V4p0.IMatrixDiameterType x)
        {
            return IsDefault(x) ? GermanType.GetDefault() : new GermanType
            {
                BarkDeduction = x.BarkDeduction.To()
            };
        }

        /// <summary>
        /// StartGrade, MTHStartGrade and modificationRestricted are copied as they are. The nested
        /// Grade member is converted through its own To overload, so each grade entry is rebuilt as
        /// well.
        /// </summary>
        public static GradesType To(this IGradesType x)
        {
            return IsDefault(x) ? null : new GradesType
            {
                StartGrade = x.StartGrade,
                MTHStartGrade = x.MTHStartGrade,
                Grade = x.Grade.To(),
                modificationRestricted = x.modificationRestricted
            };
        }

        public static GradeType To(this IGradeType x)
        {
            return IsDefault(x) ? null : new GradeType
            {
                GradeNumber = x.GradeNumber,
                GradeName = x.GradeName
            };
        }

        /// <summary>
        /// Converts a grade array by passing the single-grade To overload as a method group to the
        /// shared array helper. The helper decides how the array itself is walked and returned.
        /// </summary>
        public static GradeType[] To(this IGradeType[] xs)
        {
            return xs.To(To);
        }

        /// <summary>
        /// A default grade value gives null. Otherwise gradeStartPosition and Value are copied
        /// unchanged.
        /// </summary>
        public static GradeValueType To(this IGradeValueType x)
        {
            return IsDefault(x) ? null : new GradeValueType
            {
                gradeStartPosition = x.gradeStartPosition,
                Value = x.Value
            };
        }

        public static InfoType To(this IInfoType x)
        {
            return IsDefault(x) ? null : new InfoType
            {
                modificationRestricted = x.modificationRestricted,
                Value = x.Value
            };
        }

        /// <summary>
        /// The latitude category is converted through its own To overload, while the numeric Value
        /// is copied unchanged. The longitude overload further down follows the same shape.
        /// </summary>
        public static LatitudeType To(this ILatitudeType x)
        {
            return IsDefault(x) ? null : new LatitudeType
            {
                latitudeCategory = x.latitudeCategory.To(),
                Value = x.Value
            };
        }

        /// <summary>
        /// Unlike most item overloads here, a default length class does not become null. It becomes
        /// LengthClassType.GetDefault(). The nested long-timber definition is converted separately
        /// and can itself come back null.
        /// </summary>
        public static LengthClassType To(this ILengthClassType x)
        {
            return IsDefault(x) ? LengthClassType.GetDefault() : new LengthClassType
            {
                LengthClassLowerLimit = x.LengthClassLowerLimit,
                LengthClassMargin = x.LengthClassMargin,
                LongTimberDefinition = x.LongTimberDefinition.To()
            };
        }

        /// <summary>
        /// Unlike the grade, log-volume and matrix-item array overloads, this one passes
        /// LengthClassType.GetDefault() to the array helper as a second argument, together with the
        /// per-item converter.
        /// </summary>
        public static LengthClassType[] To(this ILengthClassType[] xs)
        {
            return xs.To(To, LengthClassType.GetDefault());
        }

        /// <summary>
        /// The nested LengthClass array goes through the length-class array overload above.
        /// LengthClassAdjustment is converted by its own overload, and LengthClassMAX and
        /// modificationRestricted are copied directly. A default input gives
        /// LengthDefinitionType.GetDefault().
        /// </summary>
        public static LengthDefinitionType To(this ILengthDefinitionType x)
        {
            return IsDefault(x) ? LengthDefinitionType.GetDefault() : new LengthDefinitionType
            {
                LengthClassAdjustment = x.LengthClassAdjustment.To(),
                LengthClass = x.LengthClass.To(),
                LengthClassMAX = x.LengthClassMAX,
                modificationRestricted = x.modificationRestricted
            };
        }

        /// <summary>
        /// Only DistributionCategory needs conversion. The allowed flag, maximum deviation,
        /// within-product setting and restriction flag are copied directly. A default input gives
        /// the type's GetDefault() value.
        /// </summary>
        public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x)
        {
            return IsDefault(x) ? LengthDistributionDefinitionType.GetDefault() : new LengthDistributionDefinitionType
            {
                DistributionAllowed = x.DistributionAllowed,
                DistributionCategory = x.DistributionCategory.To(),
                MAXDeviation = x.MAXDeviation,
                DistributionWithinProduct = x.DistributionWithinProduct,
                modificationRestricted = x.modificationRestricted
            };
        }

        /// <summary>
        /// The category and result are each converted by their own To overloads. A default source
        /// yields LimitationDefinitionType.GetDefault() rather than null.
        /// </summary>
        public static LimitationDefinitionType To(this ILimitationDefinitionType x)
        {
            return IsDefault(x) ? LimitationDefinitionType.GetDefault() : new LimitationDefinitionType
            {
                LimitationCategory = x.LimitationCategory.To(),
                LimitationResult = x.LimitationResult.To(),
                modificationRestricted = x.modificationRestricted
            };
        }

        public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x)
        {
            return IsDefault(x) ? null : new LoadNumberOfItemsType
            {
                loadNumberOfCategory = x.loadNumberOfCategory.To(),
                Value = x.Value
            };
        }

        public static LogColorMarkingType To(this ILogColorMarkingType x)
        {
            return IsDefault(x) ? null : new LogColorMarkingType
            {
                Color1 = x.Color1,
                Color2 = x.Color2,
                Color3 = x.Color3
            };
        }

        /// <summary>
        /// The agency is converted, and agencySpecified is copied beside it. This keeps the
        /// presence flag in step with the converted agency value.
        /// </summary>
        public static LoggingFormType To(this ILoggingFormType x)
        {
            return IsDefault(x) ? null : new LoggingFormType
            {
                LoggingFormCode = x.LoggingFormCode,
                LoggingFormDescription = x.LoggingFormDescription,
                agency = x.agency.To(),
                agencySpecified = x.agencySpecified
            };
        }

        /// <summary>
        /// ContactInformation is converted with the argument false. District and Team are copied as
        /// they are.
        /// </summary>
        public static LoggingOrganisationType To(this ILoggingOrganisationType x)
        {
            return IsDefault(x) ? null : new LoggingOrganisationType
            {
                ContactInformation = x.ContactInformation.To(false),
                District = x.District,
                Team = x.Team
            };
        }

        /// <summary>
        /// Both the volume category and the measurement category pass through their own To
        /// overloads before the numeric Value is attached.
        /// </summary>
        public static LogVolumeType To(this ILogVolumeType x)
        {
            return IsDefault(x) ? null : new LogVolumeType
            {
                logVolumeCategory = x.logVolumeCategory.To(),
                logMeasurementCategory = x.logMeasurementCategory.To(),
                Value = x.Value
            };
        }

        /// <summary>
        /// Converts log volumes element by element, using the single-volume overload as the
        /// converter handed to the array helper.
        /// </summary>
        public static LogVolumeType[] To(this ILogVolumeType[] xs)
        {
            return xs.To(To);
        }

        public static LongitudeType To(this ILongitudeType x)
        {
            return IsDefault(x) ? null : new LongitudeType
            {
                longitudeCategory = x.longitudeCategory.To(),
                Value = x.Value
            };
        }

        /// <summary>
        /// A default long-timber definition gives null, which is then stored as
        /// LengthClassType.LongTimberDefinition by the length-class overload.
        /// </summary>
        public static LongTimberDefinitionType To(this ILongTimberDefinitionType x)
        {
            return IsDefault(x) ? null : new LongTimberDefinitionType
            {
                LongLogButtMIN = x.LongLogButtMIN,
                LongLogButtMAX = x.LongLogButtMAX
            };
        }

        /// <summary>
        /// A default base model does not give null. It gives a freshly constructed
        /// MachineBaseModelType with no members set. Any other input copies baseModelYear and
        /// Value.
        /// </summary>
        public static MachineBaseModelType To(this IMachineBaseModelType x)
        {
            return IsDefault(x) ? new MachineBaseModelType() : new MachineBaseModelType
            {
                baseModelYear = x.baseModelYear,
                Value = x.Value
            };
        }

        /// <summary>
        /// Maps an attachment model into a head model: attachmentModelYear is written to
        /// headModelYear, and Value is copied unchanged.
        /// </summary>
        public static MachineHeadModelType To(this IMachineAttachmentModelType x)
        {
            return IsDefault(x) ? null : new MachineHeadModelType
            {
                headModelYear = x.attachmentModelYear,
                Value = x.Value
            };
        }

        public static MachineHeadModelType To(this IMachineHeadModelType x)
        {
            return IsDefault(x) ? null : new MachineHeadModelType
            {
                headModelYear = x.headModelYear,
                Value = x.Value
            };
        }

        /// <summary>
        /// The V2p1 header carries CountryCode in a form that is assigned straight across.
        /// ModificationDate and CreationCoordinates are converted by their own overloads.
        /// </summary>
        public static MessageHeaderType To(this V2p1.IMessageHeaderType x)
        {
            return IsDefault(x) ? null : new MessageHeaderType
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
        /// Differs from the V2p1 overload only in CountryCode. Here it is an object whose Value is
        /// read through a null-conditional access, so a missing country code gives a null
        /// CountryCode instead of throwing.
        /// </summary>
        public static MessageHeaderType To(this V3p4.IMessageHeaderType x)
        {
            return IsDefault(x) ? null : new MessageHeaderType
            {
                SenderApplication = x.SenderApplication,
                CreationDate = x.CreationDate,
                ModificationDate = x.ModificationDate.To(),
                ApplicationVersionCreated = x.ApplicationVersionCreated,
                ApplicationVersionModified = x.ApplicationVersionModified,
                CountryCode = x.CountryCode?.Value,
                CreationCoordinates = x.CreationCoordinates.To()
            };
        }

        /// <summary>
        /// Dispatches on the runtime header interface. V3p4 is tested before V2p1, so an object
        /// implementing both gets the V3p4 conversion with its unwrapped country code. A null
        /// input, or any other implementation, matches no case and returns null.
        /// </summary>
        public static MessageHeaderType To(this IMessageHeaderType x)
        {
            switch (x)
            {
                case V3p4.IMessageHeaderType v34:
                    return v34.To();
                case V2p1.IMessageHeaderType v21:
                    return v21.To();
                default:
                    return null;
            }
        }

        public static ModificationDateType To(this IModificationDateType x)
        {
            return IsDefault(x) ? null : new ModificationDateType
            {
                modificationAuthor = x.modificationAuthor,
                Value = x.Value
            };
        }

        /// <summary>
        /// Picks the overload by version, tested in the order V4p0, V3p0, V2p1. The
        /// modificationDate argument is used only in the V2p1 branch; the other two read the date
        /// from the object itself. Anything else, including null, returns null.
        /// </summary>
        public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IObjectDefinitionMachineType v40:
                    return v40.To();
                case V3p0.IObjectDefinitionMachineType v30:
                    return v30.To();
                case V2p1.IObjectDefinitionMachineType v21:
                    return v21.To(modificationDate);
                default:
                    return null;
            }
        }

        /// <summary>
        /// ObjectModificationDate is taken from the caller's modificationDate argument, not from x.
        /// If that argument is null, the result depends on what the modification-date overload
        /// returns for it. The user ID, forest owner and auditing organisation are converted with
        /// the argument false.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, IModificationDateType modificationDate)
        {
            return IsDefault(x) ? null : new ObjectDefinitionMachineType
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
        /// Identical in shape to the V2p1 overload, except that ObjectModificationDate is converted
        /// from the object's own member.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x)
        {
            return IsDefault(x) ? null : new ObjectDefinitionMachineType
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
        /// The V4p0 object needs different conversions in three places: ObjectUserID and
        /// RealEstateIDObject go through the generic To with an explicit target type, and ObjectKey
        /// is turned into a string by ToStr. The remaining members are mapped as in the V3p0
        /// overload.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x)
        {
            return IsDefault(x) ? null : new ObjectDefinitionMachineType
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
        }

        /// <summary>
        /// The optional modificationDate (null when omitted) is captured by the lambda and passed
        /// with every element to the dispatching overload. Only V2p1 elements make use of it.
        /// </summary>
        public static ObjectDefinitionMachineType[] To(this IObjectDefinitionMachineType[] xs,
            IModificationDateType modificationDate = null)
        {
            return xs.To(x => x.To(modificationDate));
        }

        /// <summary>
        /// Dispatches V4p0 before V2p1. A null input, or an operator definition of any other type,
        /// returns null.
        /// </summary>
        public static OperatorDefinitionType To(this IOperatorDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IOperatorDefinitionType v40:
                    return v40.To();
                case V2p1.IOperatorDefinitionType v21:
                    return v21.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// OperatorKey passes through IsRequired before being stored. The user ID and contact
        /// information are converted with the argument false.
        /// </summary>
        public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x)
        {
            return IsDefault(x) ? null : new OperatorDefinitionType
            {
                OperatorKey = x.OperatorKey.IsRequired(),
                OperatorUserID = x.OperatorUserID.To(false),
                ContactInformation = x.ContactInformation.To(false)
            };
        }

        /// <summary>
        /// The V4p0 variant turns OperatorKey into a string with ToStr, and converts the user ID by
        /// the generic To&lt;UserIDType&gt;() instead of the boolean overload.
        /// </summary>
        public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x)
        {
            return IsDefault(x) ? null : new OperatorDefinitionType
            {
                OperatorKey = x.OperatorKey.ToStr(),
                OperatorUserID = x.OperatorUserID.To<UserIDType>(),
                ContactInformation = x.ContactInformation.To(false)
            };
        }

        /// <summary>
        /// Each element is sent through the dispatching overload, so a mixed array of V2p1 and V4p0
        /// operators is converted per element by its own version.
        /// </summary>
        public static OperatorDefinitionType[] To(this IOperatorDefinitionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// The permitted grade numbers are converted through their overload. The top and butt
        /// tolerances and the restriction flag are copied directly.
        /// </summary>
        public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x)
        {
            return IsDefault(x) ? null : new PermittedGradesDefinitionType
            {
                PermittedGradeNumber = x.PermittedGradeNumber.To(),
                GradeToleranceTop = x.GradeToleranceTop,
                GradeToleranceButt = x.GradeToleranceButt,
                modificationRestricted = x.modificationRestricted
            };
        }

        /// <summary>
        /// A default price definition yields PriceDefinitionType.GetDefault(). Otherwise the
        /// diameter adjustment and both category fields are converted, and VolumeUnderBark and
        /// modificationRestricted are copied.
        /// </summary>
        public static PriceDefinitionType To(this IPriceDefinitionType x)
        {
            return IsDefault(x) ? PriceDefinitionType.GetDefault() : new PriceDefinitionType
            {
                VolumeDiameterAdjustment = x.VolumeDiameterAdjustment.To(),
                VolumeDiameterCategory = x.VolumeDiameterCategory.To(),
                VolumeLengthCategory = x.VolumeLengthCategory.To(),
                VolumeUnderBark = x.VolumeUnderBark,
                modificationRestricted = x.modificationRestricted
            };
        }

        /// <summary>
        /// Price, Distribution and Limitation are assigned directly. BuckingCriteria and the log
        /// colour marking are converted, and BuckingCriteriaSpecified travels with its value. The
        /// two class lower limits identify the matrix cell.
        /// </summary>
        public static ProductMatrixItemType To(this IProductMatrixItemType x)
        {
            return IsDefault(x) ? null : new ProductMatrixItemType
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

        public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs)
        {
            return xs.To(To);
        }

        /// <summary>
        /// Tests V3p0 before V2p1. A null input, or any other product matrix implementation,
        /// returns null.
        /// </summary>
        public static ProductMatrixType To(this IProductMatrixType x)
        {
            switch (x)
            {
                case V3p0.IProductMatrixType v30:
                    return v30.To();
                case V2p1.IProductMatrixType v21:
                    return v21.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The V2p1 matrix has a single modificationRestricted flag, which is copied into all five
        /// per-column restriction flags. For example, a true source flag makes price, distribution,
        /// limitation, bucking criteria and colour marking all restricted.
        /// </summary>
        public static ProductMatrixType To(this V2p1.IProductMatrixType x)
        {
            return IsDefault(x) ? null : new ProductMatrixType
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
        /// The V3p0 matrix already carries one restriction flag per column, so each is copied to
        /// its matching target flag.
        /// </summary>
        public static ProductMatrixType To(this V3p0.IProductMatrixType x)
        {
            return IsDefault(x) ? null : new ProductMatrixType
            {
                ProductMatrixItem = x.ProductMatrixItem.To(),
                modificationRestrictedPrice = x.modificationRestrictedPrice,
                modificationRestrictedDistribution = x.modificationRestrictedDistribution,
                modificationRestrictedLimitation = x.modificationRestrictedLimitation,
                modificationRestrictedBuckingCriteria = x.modificationRestrictedBuckingCriteria,
                modificationRestrictedLogColorMarking = x.modificationRestrictedLogColorMarking
            };
        }

        /// <summary>
        /// agencySpecified is copied alongside the converted agency, so the target records whether
        /// the agency is present just as the source did.
        /// </summary>
        public static RealEstateIDObjectType To(this IRealEstateIDObjectType x)
        {
            return IsDefault(x) ? null : new RealEstateIDObjectType
            {
                agency = x.agency.To(),
                agencySpecified = x.agencySpecified,
                Value = x.Value
            };
        }

        public static ReferenceDiameterType To(this IReferenceDiameterType x)
        {
            return IsDefault(x) ? null : new ReferenceDiameterType
            {
                referenceDiameterHeight = x.referenceDiameterHeight,
                Value = x.Value
            };
        }

        /// <summary>
        /// A null row returns null before the type switch. V4p0 is tested before V2p1, and
        /// unmatched implementations also return null.
        /// </summary>
        public static RowType To(this IRowType x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V4p0.IRowType v40:
                    return v40.To();
                case V2p1.IRowType v21:
                    return v21.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The V4p0 row converts OperatorKey with ToStr. ModificationDate, coordinates and column
        /// data are converted, and rowID and rowOrder are copied.
        /// </summary>
        public static RowType To(this V4p0.IRowType x)
        {
            return IsDefault(x) ? null : new RowType
            {
                OperatorKey = x.OperatorKey.ToStr(),
                ModificationDate = x.ModificationDate.To(),
                Coordinates = x.Coordinates.To(),
                ColumnData = x.ColumnData.To(),
                rowID = x.rowID,
                rowOrder = x.rowOrder
            };
        }

        /// <summary>
        /// The V2p1 row is mapped like the V4p0 row, except that OperatorKey is assigned directly
        /// without ToStr.
        /// </summary>
        public static RowType To(this V2p1.IRowType x)
        {
            return IsDefault(x) ? null : new RowType
            {
                OperatorKey = x.OperatorKey,
                ModificationDate = x.ModificationDate.To(),
                Coordinates = x.Coordinates.To(),
                ColumnData = x.ColumnData.To(),
                rowID = x.rowID,
                rowOrder = x.rowOrder
            };
        }

        public static RowType[] To(this IRowType[] xs)
        {
            return xs.To(To);
        }

        /// <summary>
        /// Dispatches V4p0 before V2p1. A null input, or any other scale definition type, returns
        /// null.
        /// </summary>
        public static ScaleDefinitionType To(this IScaleDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IScaleDefinitionType v40:
                    return v40.To();
                case V2p1.IScaleDefinitionType v21:
                    return v21.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// ScaleKey, ScaleID, ScaleModel and ScaleApplicationVersion each pass through IsRequired
        /// before assignment. ScaleCategory and ScaleCertificate are converted by their own
        /// overloads.
        /// </summary>
        public static ScaleDefinitionType To(this V2p1.IScaleDefinitionType x)
        {
            return IsDefault(x) ? null : new ScaleDefinitionType
            {
                ScaleKey = x.ScaleKey.IsRequired(),
                ScaleID = x.ScaleID.IsRequired(),
                ScaleModel = x.ScaleModel.IsRequired(),
                ScaleCategory = x.ScaleCategory.To(),
                ScaleApplicationVersion = x.ScaleApplicationVersion.IsRequired(),
                ScaleCertificate = x.ScaleCertificate.To()
            };
        }
    }
}
