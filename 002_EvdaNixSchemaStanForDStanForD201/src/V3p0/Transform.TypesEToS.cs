/*
 * Converts schema objects from several StanForD 2010 versions (V2p1, V3p4, V4p0 and this
 * namespace's own interfaces) into the concrete V3p0 types, as a set of extension methods all
 * named To. Each single-object converter first runs the shared IsDefault check. A default input
 * yields either null or the target type's GetDefault() instance; any other input becomes a new
 * object whose scalars are copied and whose nested members are converted by further To calls, so a
 * whole tree is rebuilt depth-first. Array converters hand a per-element lambda to the shared
 * StanForD2010.Transform.To helper. Version-neutral overloads pick the version-specific overload
 * by runtime type, so the order of their type tests decides which mapping runs.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// The shared array helper applies the element converter to each item, so each coefficient
        /// goes through its own single-object To overload.
        /// </summary>
        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// A default extension converts to null rather than an empty ExtensionType. The Any content
        /// is assigned as the same reference, with no per-element conversion.
        /// </summary>
        public static ExtensionType To(this EvdaNix.Schema.StanForD.StanForD2010.IExtensionType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ExtensionType
            {
                Any = x.Any
            };

        /// <summary>
        /// Unlike most converters here, a default input does not yield null but
        /// GermanDistanceType.GetDefault(), so callers always receive an instance. Each of the
        /// three members is converted through its own To overload.
        /// </summary>
        public static GermanDistanceType To(this IGermanDistanceType x)
            => StanForD2010.Transform.IsDefault(x) ? GermanDistanceType.GetDefault() : new GermanDistanceType
            {
                BarkDeduction = x.BarkDeduction.To(),
                DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                DistanceClassLowerLimit = x.DistanceClassLowerLimit.To()
            };

        /// <summary>
        /// Builds the same target type from the matrix distance/DBH interface, with exactly the
        /// same three member mappings as the German distance overload above. A change to one
        /// mapping usually needs the same change in the other.
        /// </summary>
        public static GermanDistanceType To(this IMatrixDistanceDBHType x)
            => StanForD2010.Transform.IsDefault(x) ? GermanDistanceType.GetDefault() : new GermanDistanceType
            {
                BarkDeduction = x.BarkDeduction.To(),
                DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                DistanceClassLowerLimit = x.DistanceClassLowerLimit.To()
            };

        /// <summary>
        /// A default input falls back to GermanType.GetDefault(), and only the bark deduction is
        /// carried over, converted through its own To overload.
        /// </summary>
        public static GermanType To(this IGermanType x)
            => StanForD2010.Transform.IsDefault(x) ? GermanType.GetDefault() : new GermanType
            {
                BarkDeduction = x.BarkDeduction.To()
            };

        /// <summary>
        /// Lets a V4p0 matrix diameter object become the V3p0 GermanType. Only BarkDeduction is
        /// mapped, so any other member of the V4p0 source is not carried into the result.
        /// </summary>
        public static GermanType To(this V4p0.IMatrixDiameterType x)
            => StanForD2010.Transform.IsDefault(x) ? GermanType.GetDefault() : new GermanType
            {
                BarkDeduction = x.BarkDeduction.To()
            };

        /// <summary>
        /// Grade is an array and is converted element by element through the IGradeType[] overload
        /// below. The start grades and restriction flag are copied as they are.
        /// </summary>
        public static GradesType To(this IGradesType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new GradesType
            {
                StartGrade = x.StartGrade,
                MTHStartGrade = x.MTHStartGrade,
                Grade = x.Grade.To(),
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// A default grade becomes null. Inside an array, that null is whatever the shared array
        /// helper does with a null element result.
        /// </summary>
        public static GradeType To(this IGradeType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new GradeType
            {
                GradeNumber = x.GradeNumber,
                GradeName = x.GradeName
            };

        /// <summary>
        /// Used by the GradesType converter above to convert its Grade member.
        /// </summary>
        public static GradeType[] To(this IGradeType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Copies the start position and value unchanged; a default input gives null.
        /// </summary>
        public static GradeValueType To(this IGradeValueType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new GradeValueType
            {
                gradeStartPosition = x.gradeStartPosition,
                Value = x.Value
            };

        public static InfoType To(this IInfoType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new InfoType
            {
                modificationRestricted = x.modificationRestricted,
                Value = x.Value
            };

        /// <summary>
        /// The category goes through its own To overload, so the source and target enum or category
        /// types can differ, while the coordinate value is copied directly.
        /// </summary>
        public static LatitudeType To(this ILatitudeType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new LatitudeType
            {
                latitudeCategory = x.latitudeCategory.To(),
                Value = x.Value
            };

        /// <summary>
        /// Nested LongTimberDefinition is converted through the ILongTimberDefinitionType overload,
        /// which returns null on default. So a class with no long-timber data keeps a null member
        /// instead of a default one.
        /// </summary>
        public static LengthClassType To(this ILengthClassType x)
            => StanForD2010.Transform.IsDefault(x) ? LengthClassType.GetDefault() : new LengthClassType
            {
                LengthClassLowerLimit = x.LengthClassLowerLimit,
                LengthClassMargin = x.LengthClassMargin,
                LongTimberDefinition = x.LongTimberDefinition.To()
            };

        /// <summary>
        /// Unlike the other array converters, this one passes LengthClassType.GetDefault() as a
        /// third argument to the shared helper, so this list gets a default value the other lists
        /// do not.
        /// </summary>
        public static LengthClassType[] To(this ILengthClassType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To(), LengthClassType.GetDefault());

        /// <summary>
        /// LengthClass is an array and goes through the array overload above. LengthClassMAX and
        /// the restriction flag are copied directly. A default input yields
        /// LengthDefinitionType.GetDefault() rather than null.
        /// </summary>
        public static LengthDefinitionType To(this ILengthDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? LengthDefinitionType.GetDefault() : new LengthDefinitionType
            {
                LengthClassAdjustment = x.LengthClassAdjustment.To(),
                LengthClass = x.LengthClass.To(),
                LengthClassMAX = x.LengthClassMAX,
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// Only the distribution category needs conversion; the allowed flag, maximum deviation and
        /// within-product setting are copied as they are.
        /// </summary>
        public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? LengthDistributionDefinitionType.GetDefault() : new LengthDistributionDefinitionType
            {
                DistributionAllowed = x.DistributionAllowed,
                DistributionCategory = x.DistributionCategory.To(),
                MAXDeviation = x.MAXDeviation,
                DistributionWithinProduct = x.DistributionWithinProduct,
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// Both the category and the result go through their own To overloads, and a default input
        /// yields LimitationDefinitionType.GetDefault().
        /// </summary>
        public static LimitationDefinitionType To(this ILimitationDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? LimitationDefinitionType.GetDefault() : new LimitationDefinitionType
            {
                LimitationCategory = x.LimitationCategory.To(),
                LimitationResult = x.LimitationResult.To(),
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// The category member is converted and the value copied; a default input gives null.
        /// </summary>
        public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new LoadNumberOfItemsType
            {
                loadNumberOfCategory = x.loadNumberOfCategory.To(),
                Value = x.Value
            };


        public static LogColorMarkingType To(this ILogColorMarkingType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new LogColorMarkingType
            {
                Color1 = x.Color1,
                Color2 = x.Color2,
                Color3 = x.Color3
            };

        /// <summary>
        /// The agency is converted, but agencySpecified is copied unchanged. The flag can therefore
        /// still be true even if the converted agency comes out null.
        /// </summary>
        public static LoggingFormType To(this ILoggingFormType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new LoggingFormType
            {
                LoggingFormCode = x.LoggingFormCode,
                LoggingFormDescription = x.LoggingFormDescription,
                agency = x.agency.To(),
                agencySpecified = x.agencySpecified
            };

        /// <summary>
        /// ContactInformation is converted recursively, while District and Team are copied
        /// directly.
        /// </summary>
        public static LoggingOrganisationType To(this EvdaNix.Schema.StanForD.StanForD2010.ILoggingOrganisationType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new LoggingOrganisationType
            {
                ContactInformation = x.ContactInformation.To(),
                District = x.District,
                Team = x.Team
            };

        /// <summary>
        /// The volume and measurement categories are converted separately from the numeric value.
        /// The array overload below applies this to each element.
        /// </summary>
        public static LogVolumeType To(this ILogVolumeType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new LogVolumeType
            {
                logVolumeCategory = x.logVolumeCategory.To(),
                logMeasurementCategory = x.logMeasurementCategory.To(),
                Value = x.Value
            };

        public static LogVolumeType[] To(this ILogVolumeType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        public static LongitudeType To(this ILongitudeType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new LongitudeType
            {
                longitudeCategory = x.longitudeCategory.To(),
                Value = x.Value
            };

        /// <summary>
        /// The minimum and maximum butt values are copied with no check between them, so an
        /// inverted pair passes through unchanged.
        /// </summary>
        public static LongTimberDefinitionType To(this ILongTimberDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new LongTimberDefinitionType
            {
                LongLogButtMIN = x.LongLogButtMIN,
                LongLogButtMAX = x.LongLogButtMAX
            };

        /// <summary>
        /// Unlike most converters here, a default base model gives a new empty
        /// MachineBaseModelType, not null and not a GetDefault() instance. So this member is never
        /// null after conversion.
        /// </summary>
        public static MachineBaseModelType To(this IMachineBaseModelType x)
            => StanForD2010.Transform.IsDefault(x) ? new MachineBaseModelType() : new MachineBaseModelType
            {
                baseModelYear = x.baseModelYear,
                Value = x.Value
            };

        /// <summary>
        /// Maps the attachment interface onto the head model type: attachmentModelYear becomes
        /// headModelYear. For example, an attachment with year 2015 and value "X" gives a head
        /// model with headModelYear 2015 and Value "X".
        /// </summary>
        public static MachineHeadModelType To(this IMachineAttachmentModelType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new MachineHeadModelType
            {
                headModelYear = x.attachmentModelYear,
                Value = x.Value
            };

        public static MachineHeadModelType To(this IMachineHeadModelType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new MachineHeadModelType
            {
                headModelYear = x.headModelYear,
                Value = x.Value
            };

        /// <summary>
        /// The V2p1 header copies CountryCode as it is, while the V3p4 overload below has to unwrap
        /// a wrapped value.
        /// </summary>
        public static MessageHeaderType To(this V2p1.IMessageHeaderType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new MessageHeaderType
            {
                SenderApplication = x.SenderApplication,
                CreationDate = x.CreationDate,
                ModificationDate = x.ModificationDate.To(),
                ApplicationVersionCreated = x.ApplicationVersionCreated,
                ApplicationVersionModified = x.ApplicationVersionModified,
                CountryCode = x.CountryCode,
                CreationCoordinates = x.CreationCoordinates.To(),
                // dropping OtherCoordinates because it was not in Stanford 2010 v3.0
            };

        /// <summary>
        /// CountryCode?.Value turns a missing country code into null instead of throwing. All other
        /// members map the same way as in the V2p1 overload.
        /// </summary>
        public static MessageHeaderType To(this V3p4.IMessageHeaderType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new MessageHeaderType
            {
                SenderApplication = x.SenderApplication,
                CreationDate = x.CreationDate,
                ModificationDate = x.ModificationDate.To(),
                ApplicationVersionCreated = x.ApplicationVersionCreated,
                ApplicationVersionModified = x.ApplicationVersionModified,
                CountryCode = x.CountryCode?.Value,
                CreationCoordinates = x.CreationCoordinates.To(),
                // dropping OtherCoordinates because it was not in Stanford 2010 v3.0
            };

        /// <summary>
        /// V3p4 is tested before V2p1. An object that implements both interfaces is therefore
        /// converted by the V3p4 mapping. A header matching neither interface converts to null.
        /// </summary>
        public static MessageHeaderType To(this IMessageHeaderType x)
            => x is V3p4.IMessageHeaderType v3p4 ? v3p4.To() :
               x is V2p1.IMessageHeaderType v2p1 ? v2p1.To() :
               null;

        /// <summary>
        /// Used by the headers, by the object definitions and by the V2p1 object path, where the
        /// date comes from the separate parameter.
        /// </summary>
        public static ModificationDateType To(this EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ModificationDateType
            {
                modificationAuthor = x.modificationAuthor,
                Value = x.Value
            };

        /// <summary>
        /// Tests V4p0 first, then this namespace's interface, then V2p1. Only the V2p1 branch uses
        /// modificationDate, because that mapping takes the object modification date from the
        /// parameter rather than from the object. The other branches ignore it, and an unknown type
        /// gives null.
        /// </summary>
        public static ObjectDefinitionMachineType To(this StanForD2010.IObjectDefinitionMachineType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
            => x is V4p0.IObjectDefinitionMachineType v4p0 ? v4p0.To() :
               x is IObjectDefinitionMachineType v3p0 ? v3p0.To() :
               x is V2p1.IObjectDefinitionMachineType v2p1 ? v2p1.To(modificationDate) :
               null;

        /// <summary>
        /// Mirrors the V3p0 mapping below except for ObjectModificationDate, which is built from
        /// the modificationDate argument. With a null argument, the result depends on how IsDefault
        /// treats null.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
            => StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionMachineType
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
            };

        /// <summary>
        /// Each nested member, including the SubObject collection, is converted through its own To
        /// overload, while scalars such as ObjectArea and the Specified flags are copied.
        /// </summary>
        public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionMachineType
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
            };

        /// <summary>
        /// UserID and RealEstateIDObject use explicit generic type arguments to name the V3p0
        /// target type, and ObjectKey is turned into a string with ToStr(). All other members map
        /// as in the V3p0 overload.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionMachineType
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
            };

        /// <summary>
        /// modificationDate defaults to null and is passed to each element's dispatcher. Only V2p1
        /// elements use it, and all of them receive the same date.
        /// </summary>
        public static ObjectDefinitionMachineType[] To(this StanForD2010.IObjectDefinitionMachineType[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate = null) 
            => StanForD2010.Transform.To(xs, x => x.To(modificationDate));

        /// <summary>
        /// Tests V4p0 before V2p1 and returns null for any other implementation. Unlike the object
        /// dispatcher, there is no branch for a V3p0 interface here.
        /// </summary>
        public static OperatorDefinitionType To(this IOperatorDefinitionType x)
            => x is V4p0.IOperatorDefinitionType v4p0 ? v4p0.To() :
               x is V2p1.IOperatorDefinitionType v2p1 ? v2p1.To() :
               null;

        /// <summary>
        /// OperatorKey goes through the shared IsRequired helper, while the user ID and contact
        /// information are converted directly.
        /// </summary>
        public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new OperatorDefinitionType
            {
                OperatorKey = StanForD2010.Transform.IsRequired(x.OperatorKey),
                OperatorUserID = x.OperatorUserID.To(),
                ContactInformation = x.ContactInformation.To()
            };

        /// <summary>
        /// The V4p0 key is turned into a string with ToStr(), and the user ID is converted with an
        /// explicit UserIDType target.
        /// </summary>
        public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new OperatorDefinitionType
            {
                OperatorKey = x.OperatorKey.ToStr(),
                OperatorUserID = x.OperatorUserID.To<UserIDType>(),
                ContactInformation = x.ContactInformation.To()
            };

        public static OperatorDefinitionType[] To(this IOperatorDefinitionType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// PermittedGradeNumber is converted through a To overload, while both grade tolerances and
        /// the restriction flag are copied directly.
        /// </summary>
        public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new PermittedGradesDefinitionType
            {
                PermittedGradeNumber = x.PermittedGradeNumber.To(),
                GradeToleranceTop = x.GradeToleranceTop,
                GradeToleranceButt = x.GradeToleranceButt,
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// A default input yields PriceDefinitionType.GetDefault(). The adjustment and the two
        /// categories are converted, and VolumeUnderBark is copied.
        /// </summary>
        public static PriceDefinitionType To(this IPriceDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? PriceDefinitionType.GetDefault() : new PriceDefinitionType
            {
                VolumeDiameterAdjustment = x.VolumeDiameterAdjustment.To(),
                VolumeDiameterCategory = x.VolumeDiameterCategory.To(),
                VolumeLengthCategory = x.VolumeLengthCategory.To(),
                VolumeUnderBark = x.VolumeUnderBark,
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// Price, Distribution and Limitation are assigned directly. Only BuckingCriteria and
        /// LogColorMarking go through To, and BuckingCriteriaSpecified is copied alongside its
        /// value.
        /// </summary>
        public static ProductMatrixItemType To(this IProductMatrixItemType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ProductMatrixItemType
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

        public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs)
        => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// V2p1 has a single modificationRestricted flag, so it is copied into all five per-aspect
        /// flags. For example, true on the source marks price, distribution, limitation, bucking
        /// criteria and colour marking all as restricted.
        /// </summary>
        public static ProductMatrixType To(this V2p1.IProductMatrixType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ProductMatrixType
            {
                ProductMatrixItem = x.ProductMatrixItem.To(),
                modificationRestrictedPrice = x.modificationRestricted,
                modificationRestrictedDistribution = x.modificationRestricted,
                modificationRestrictedLimitation = x.modificationRestricted,
                modificationRestrictedBuckingCriteria = x.modificationRestricted,
                modificationRestrictedLogColorMarking = x.modificationRestricted
            };


        /// <summary>
        /// Copies each of the five restriction flags one-to-one.
        /// </summary>
        public static ProductMatrixType To(this IProductMatrixType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ProductMatrixType
            {
                ProductMatrixItem = x.ProductMatrixItem.To(),
                modificationRestrictedPrice = x.modificationRestrictedPrice,
                modificationRestrictedDistribution = x.modificationRestrictedDistribution,
                modificationRestrictedLimitation = x.modificationRestrictedLimitation,
                modificationRestrictedBuckingCriteria = x.modificationRestrictedBuckingCriteria,
                modificationRestrictedLogColorMarking = x.modificationRestrictedLogColorMarking
            };

        /// <summary>
        /// This namespace's interface is tested before V2p1, and an unknown implementation converts
        /// to null.
        /// </summary>
        public static ProductMatrixType To(this StanForD2010.IProductMatrixType x)
            => x is IProductMatrixType v3p0 ? v3p0.To() :
               x is V2p1.IProductMatrixType v2p1 ? v2p1.To() :
               null;

        /// <summary>
        /// As with logging forms, agencySpecified is copied unchanged, separately from the
        /// converted agency.
        /// </summary>
        public static RealEstateIDObjectType To(this IRealEstateIDObjectType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new RealEstateIDObjectType
            {
                agency = x.agency.To(),
                agencySpecified = x.agencySpecified,
                Value = x.Value
            };

        public static ReferenceDiameterType To(this IReferenceDiameterType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ReferenceDiameterType
            {
                referenceDiameterHeight = x.referenceDiameterHeight,
                Value = x.Value
            };

        /// <summary>
        /// Checks for null explicitly before the type tests, so null gives null. An implementation
        /// that is neither V4p0 nor V2p1 throws NotImplementedException, where the other
        /// dispatchers here return null.
        /// </summary>
        public static RowType To(this IRowType x)
            => x == null ? null :
               x is V4p0.IRowType v4p0 ? v4p0.To() :
               x is V2p1.IRowType v2p1 ? v2p1.To() :
               throw new NotImplementedException();

        /// <summary>
        /// The V4p0 operator key is turned into a string with ToStr(). Coordinates and ColumnData
        /// are converted recursively, and rowID and rowOrder are copied.
        /// </summary>
        public static RowType To(this V4p0.IRowType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new RowType
            {
                OperatorKey = x.OperatorKey.ToStr(),
                ModificationDate = x.ModificationDate.To(),
                Coordinates = x.Coordinates.To(),
                ColumnData = x.ColumnData.To(),
                rowID = x.rowID,
                rowOrder = x.rowOrder
            };

        /// <summary>
        /// The V2p1 operator key is copied directly. Everything else matches the V4p0 row mapping.
        /// </summary>
        public static RowType To(this V2p1.IRowType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new RowType
            {
                OperatorKey = x.OperatorKey,
                ModificationDate = x.ModificationDate.To(),
                Coordinates = x.Coordinates.To(),
                ColumnData = x.ColumnData.To(),
                rowID = x.rowID,
                rowOrder = x.rowOrder
            };

        /// <summary>
        /// Each row goes through the throwing dispatcher above, so one unsupported row type aborts
        /// the whole array conversion.
        /// </summary>
        public static RowType[] To(this IRowType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Tests V4p0 before V2p1 and returns null when neither interface matches.
        /// </summary>
        public static ScaleDefinitionType To(this IScaleDefinitionType x)
            => x is V4p0.IScaleDefinitionType v4p0 ? v4p0.To() :
               x is V2p1.IScaleDefinitionType v2p1 ? v2p1.To() :
               null;

        /// <summary>
        /// The key, ID, model and application version each pass through the shared IsRequired
        /// helper. The category and certificate are converted through their own To overloads.
        /// </summary>
        public static ScaleDefinitionType To(this V2p1.IScaleDefinitionType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ScaleDefinitionType
            {
                ScaleKey = StanForD2010.Transform.IsRequired(x.ScaleKey),
                ScaleID = StanForD2010.Transform.IsRequired(x.ScaleID),
                ScaleModel = StanForD2010.Transform.IsRequired(x.ScaleModel),
                ScaleCategory = x.ScaleCategory.To(),
                ScaleApplicationVersion = StanForD2010.Transform.IsRequired(x.ScaleApplicationVersion),
                ScaleCertificate= x.ScaleCertificate.To()
            };

    }

}
