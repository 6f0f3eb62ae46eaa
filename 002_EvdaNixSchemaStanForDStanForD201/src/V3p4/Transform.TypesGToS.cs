/*
 * Converts StanForD 2010 data, read through version-specific interfaces (V2p1, V3p0, V4p0 and this
 * namespace's own), into the concrete types of this namespace as extension methods all named To.
 * Each single-item converter first tests IsDefault and then returns null, a GetDefault() instance
 * or an empty object. Otherwise it builds a new object, copying scalar fields and calling To on
 * nested members, so one call converts a whole subtree. Dispatcher overloads that take a shared
 * interface try the versioned interfaces in a fixed order with as-casts chained by ??. Array
 * overloads hand each element to the shared StanForD2010.Transform.To helper through a lambda.
 */
using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {

        /// <summary>
        /// A default input yields GermanDistanceType.GetDefault() instead of null, so callers get
        /// an object either way; the three limits are each converted by their own To overload.
        /// </summary>
        public static GermanDistanceType To(this IMatrixDistanceDBHType x)
            => IsDefault(x) ? GermanDistanceType.GetDefault() : new GermanDistanceType { BarkDeduction = x.BarkDeduction.To(), DBHClassLowerLimit = x.DBHClassLowerLimit.To(), DistanceClassLowerLimit = x.DistanceClassLowerLimit.To() };

        /// <summary>
        /// Only BarkDeduction is carried over; on a default input the result comes from
        /// GermanType.GetDefault().
        /// </summary>
        public static GermanType To(this IGermanType x)
            => IsDefault(x) ? GermanType.GetDefault() : new GermanType { BarkDeduction = x.BarkDeduction.To() };

        /// <summary>
        /// Maps the V4p0 diameter-matrix shape onto the same GermanType as the overload above,
        /// taking BarkDeduction and nothing else from it.
        /// </summary>
        public static GermanType To(this V4p0.IMatrixDiameterType x)
            => IsDefault(x) ? GermanType.GetDefault() : new GermanType { BarkDeduction = x.BarkDeduction.To() };

        /// <summary>
        /// Copies both start grades and the restriction flag directly; Grade is an array and goes
        /// through the array overload below.
        /// </summary>
        public static GradesType To(this IGradesType x)
            => IsDefault(x) ? null : new GradesType { StartGrade = x.StartGrade, MTHStartGrade = x.MTHStartGrade, Grade = x.Grade.To(), modificationRestricted = x.modificationRestricted };

        public static GradeType To(this IGradeType x)
            => IsDefault(x) ? null : new GradeType { GradeNumber = x.GradeNumber, GradeName = x.GradeName };

        /// <summary>
        /// Each element goes through the single-item overload above, so a default element becomes
        /// null in the result.
        /// </summary>
        public static GradeType[] To(this IGradeType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        public static GradeValueType To(this IGradeValueType x)
            => IsDefault(x) ? null : new GradeValueType { gradeStartPosition = x.gradeStartPosition, Value = x.Value };

        public static InfoType To(this IInfoType x)
            => IsDefault(x) ? null : new InfoType { modificationRestricted = x.modificationRestricted, Value = x.Value };

        /// <summary>
        /// The category is converted by the To overload chosen by its own type, while Value is
        /// copied unchanged.
        /// </summary>
        public static LatitudeType To(this ILatitudeType x)
            => IsDefault(x) ? null : new LatitudeType { latitudeCategory = To(x.latitudeCategory), Value = x.Value };

        /// <summary>
        /// Unlike most converters here, a default yields LengthClassType.GetDefault();
        /// LongTimberDefinition is converted separately and may itself come back null.
        /// </summary>
        public static LengthClassType To(this ILengthClassType x)
            => IsDefault(x) ? LengthClassType.GetDefault() : new LengthClassType { LengthClassLowerLimit = x.LengthClassLowerLimit, LengthClassMargin = x.LengthClassMargin, LongTimberDefinition = x.LongTimberDefinition.To() };

        /// <summary>
        /// This is the only array overload here that passes a third argument to the shared helper,
        /// LengthClassType.GetDefault(), alongside the per-element lambda.
        /// </summary>
        public static LengthClassType[] To(this ILengthClassType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To(), LengthClassType.GetDefault());

        /// <summary>
        /// LengthClassMAX and the restriction flag are copied as is; LengthClass uses the array
        /// overload, so every entry is converted one at a time.
        /// </summary>
        public static LengthDefinitionType To(this ILengthDefinitionType x)
            => IsDefault(x) ? LengthDefinitionType.GetDefault() : new LengthDefinitionType { LengthClassAdjustment = x.LengthClassAdjustment.To(), LengthClass = x.LengthClass.To(), LengthClassMAX = x.LengthClassMAX, modificationRestricted = x.modificationRestricted };

        public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x)
            => IsDefault(x) ? LengthDistributionDefinitionType.GetDefault() : new LengthDistributionDefinitionType { DistributionAllowed = x.DistributionAllowed, DistributionCategory = x.DistributionCategory.To(), MAXDeviation = x.MAXDeviation, DistributionWithinProduct = x.DistributionWithinProduct, modificationRestricted = x.modificationRestricted };

        public static LimitationDefinitionType To(this ILimitationDefinitionType x)
            => IsDefault(x) ? LimitationDefinitionType.GetDefault() : new LimitationDefinitionType { LimitationCategory = x.LimitationCategory.To(), LimitationResult = x.LimitationResult.To(), modificationRestricted = x.modificationRestricted };

        /// <summary>
        /// The V4p0 logistic distance-diameter interface is mapped onto the bark-model type, with
        /// the six coefficients a1 to b3 copied one to one and no scaling.
        /// </summary>
        public static LogisticTypeBarkModelType To(this V4p0.ILogisticDistanceDiameterType x)
            => IsDefault(x) ? LogisticTypeBarkModelType.GetDefault() : new LogisticTypeBarkModelType { a1 = x.a1, a2 = x.a2, a3 = x.a3, b1 = x.b1, b2 = x.b2, b3 = x.b3 };

        /// <summary>
        /// Same copy of the six coefficients as the V4p0 overload above, but read from this
        /// namespace's own bark-model interface.
        /// </summary>
        public static LogisticTypeBarkModelType To(this ILogisticTypeBarkModelType x)
            => IsDefault(x) ? LogisticTypeBarkModelType.GetDefault() : new LogisticTypeBarkModelType { a1 = x.a1, a2 = x.a2, a3 = x.a3, b1 = x.b1, b2 = x.b2, b3 = x.b3 };

        public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x)
            => IsDefault(x) ? null : new LoadNumberOfItemsType { loadNumberOfCategory = To(x.loadNumberOfCategory), Value = x.Value };

        public static LogColorMarkingType To(this ILogColorMarkingType x)
            => IsDefault(x) ? null : new LogColorMarkingType { Color1 = x.Color1, Color2 = x.Color2, Color3 = x.Color3 };

        /// <summary>
        /// agencySpecified is copied alongside agency so the converted object keeps the same
        /// present-or-absent state for that value.
        /// </summary>
        public static LoggingFormType To(this ILoggingFormType x)
            => IsDefault(x) ? null : new LoggingFormType { LoggingFormCode = x.LoggingFormCode, LoggingFormDescription = x.LoggingFormDescription, agency = To(x.agency), agencySpecified = x.agencySpecified };

        public static LoggingOrganisationType To(this ILoggingOrganisationType x)
            => IsDefault(x) ? null : new LoggingOrganisationType { ContactInformation = To(x.ContactInformation), District = x.District, Team = x.Team };

        /// <summary>
        /// Both category fields are converted with To overloads chosen by their types; Value is
        /// copied unchanged.
        /// </summary>
        public static LogVolumeType To(this ILogVolumeType x)
            => IsDefault(x) ? null : new LogVolumeType { logVolumeCategory = To(x.logVolumeCategory), logMeasurementCategory = To(x.logMeasurementCategory), Value = x.Value };

        public static LogVolumeType[] To(this ILogVolumeType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        public static LongitudeType To(this ILongitudeType x)
            => IsDefault(x) ? null : new LongitudeType { longitudeCategory = To(x.longitudeCategory), Value = x.Value };

        public static LongTimberDefinitionType To(this ILongTimberDefinitionType x)
            => IsDefault(x) ? null : new LongTimberDefinitionType { LongLogButtMIN = x.LongLogButtMIN, LongLogButtMAX = x.LongLogButtMAX };

        /// <summary>
        /// A default input returns a new empty MachineBaseModelType, not null as the head-model
        /// converters below do.
        /// </summary>
        public static MachineBaseModelType To(this IMachineBaseModelType x)
            => IsDefault(x) ? new MachineBaseModelType() : new MachineBaseModelType { baseModelYear = x.baseModelYear, Value = x.Value };

        /// <summary>
        /// An attachment model becomes a head model, with attachmentModelYear stored in
        /// headModelYear.
        /// </summary>
        public static MachineHeadModelType To(this IMachineAttachmentModelType x)
            => IsDefault(x) ? null : new MachineHeadModelType { headModelYear = x.attachmentModelYear, Value = x.Value };

        public static MachineHeadModelType To(this IMachineHeadModelType x)
            => IsDefault(x) ? null : new MachineHeadModelType { headModelYear = x.headModelYear, Value = x.Value };

        /// <summary>
        /// The V2p1 header's CountryCode is converted with an explicit target type,
        /// CountryCodeType, whereas the overload below lets the argument type pick the overload.
        /// </summary>
        public static MessageHeaderType To(this StanForD2010.V2p1.IMessageHeaderType x)
            => IsDefault(x) ? null : new MessageHeaderType { SenderApplication = x.SenderApplication, CreationDate = x.CreationDate, ModificationDate = To(x.ModificationDate), ApplicationVersionCreated = x.ApplicationVersionCreated, ApplicationVersionModified = x.ApplicationVersionModified, CountryCode = x.CountryCode.To<CountryCodeType>(), CreationCoordinates = To(x.CreationCoordinates) };

        public static MessageHeaderType To(this IMessageHeaderType x)
            => IsDefault(x) ? null : new MessageHeaderType { SenderApplication = x.SenderApplication, CreationDate = x.CreationDate, ModificationDate = To(x.ModificationDate), ApplicationVersionCreated = x.ApplicationVersionCreated, ApplicationVersionModified = x.ApplicationVersionModified, CountryCode = x.CountryCode.To(), CreationCoordinates = To(x.CreationCoordinates) };

        /// <summary>
        /// The unqualified IMessageHeaderType overload is tried before V2p1. A null input or an
        /// unmatched type gives null, and if the first branch returns null for a default header the
        /// V2p1 cast is still attempted.
        /// </summary>
        public static MessageHeaderType To(this StanForD2010.IMessageHeaderType x)
            => (x as IMessageHeaderType)?.To() ?? ((x as StanForD2010.V2p1.IMessageHeaderType)?.To());

        public static ModificationDateType To(this IModificationDateType x)
            => IsDefault(x) ? null : new ModificationDateType { modificationAuthor = x.modificationAuthor, Value = x.Value };

        /// <summary>
        /// Order of tries is V4p0, V3p0, then V2p1. Only the V2p1 branch uses modificationDate,
        /// because that version's object carries no modification date of its own.
        /// </summary>
        public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x, IModificationDateType modificationDate)
            => (x as V4p0.IObjectDefinitionMachineType)?.To() ?? ((x as V3p0.IObjectDefinitionMachineType)?.To() ?? ((x as V2p1.IObjectDefinitionMachineType)?.To(modificationDate)));

        /// <summary>
        /// ObjectModificationDate comes from the modificationDate argument, not from x; with the
        /// array overload's default of null it is whatever To returns for a null date.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, IModificationDateType modificationDate)
            => IsDefault(x) ? null : new ObjectDefinitionMachineType { ObjectUserID = x.ObjectUserID.To(), ObjectName = x.ObjectName, ForestCertification = x.ForestCertification.To(), LoggingForm = x.LoggingForm.To(), ObjectArea = x.ObjectArea, ObjectAreaSpecified = x.ObjectAreaSpecified, LoggingOrganisation = x.LoggingOrganisation.To(), ForestOwner = x.ForestOwner.To(), ContractNumber = x.ContractNumber.To(), RealEstateIDObject = x.RealEstateIDObject.To(), AuditingOrganisation = x.AuditingOrganisation.To(), Extension = x.Extension.To(), ObjectKey = x.ObjectKey, TextFromMachine = x.TextFromMachine, StartDate = x.StartDate, EndDate = x.EndDate, EndDateSpecified = x.EndDateSpecified, ObjectModificationDate = modificationDate.To(), SubObject = x.SubObject.To() };

        /// <summary>
        /// Identical to the V2p1 mapping except that the modification date is read from
        /// x.ObjectModificationDate.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x)
            => IsDefault(x) ? null : new ObjectDefinitionMachineType { ObjectUserID = x.ObjectUserID.To(), ObjectName = x.ObjectName, ForestCertification = x.ForestCertification.To(), LoggingForm = x.LoggingForm.To(), ObjectArea = x.ObjectArea, ObjectAreaSpecified = x.ObjectAreaSpecified, LoggingOrganisation = x.LoggingOrganisation.To(), ForestOwner = x.ForestOwner.To(), ContractNumber = x.ContractNumber.To(), RealEstateIDObject = x.RealEstateIDObject.To(), AuditingOrganisation = x.AuditingOrganisation.To(), Extension = x.Extension.To(), ObjectKey = x.ObjectKey, TextFromMachine = x.TextFromMachine, StartDate = x.StartDate, EndDate = x.EndDate, EndDateSpecified = x.EndDateSpecified, ObjectModificationDate = x.ObjectModificationDate.To(), SubObject = x.SubObject.To() };

        /// <summary>
        /// The V4p0 shape needs explicit target types for ObjectUserID and RealEstateIDObject, and
        /// ObjectKey goes through ToStr before it is stored.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x)
            => IsDefault(x) ? null : new ObjectDefinitionMachineType { ObjectUserID = x.ObjectUserID.To<UserIDType>(), ObjectName = x.ObjectName, ForestCertification = x.ForestCertification.To(), LoggingForm = x.LoggingForm.To(), ObjectArea = x.ObjectArea, ObjectAreaSpecified = x.ObjectAreaSpecified, LoggingOrganisation = x.LoggingOrganisation.To(), ForestOwner = x.ForestOwner.To(), ContractNumber = x.ContractNumber.To(), RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(), AuditingOrganisation = x.AuditingOrganisation.To(), Extension = x.Extension.To(), ObjectKey = x.ObjectKey.ToStr(), TextFromMachine = x.TextFromMachine, StartDate = x.StartDate, EndDate = x.EndDate, EndDateSpecified = x.EndDateSpecified, ObjectModificationDate = x.ObjectModificationDate.To(), SubObject = x.SubObject.To() };

        /// <summary>
        /// The same modificationDate is passed to every element, but only V2p1 elements use it;
        /// V3p0 and V4p0 elements ignore it.
        /// </summary>
        public static ObjectDefinitionMachineType[] To(this IObjectDefinitionMachineType[] xs, IModificationDateType modificationDate = null)
            => StanForD2010.Transform.To(xs, x => x.To(modificationDate));

        /// <summary>
        /// V4p0 is tried before V2p1; an input matching neither interface, or a null input, gives
        /// null.
        /// </summary>
        public static OperatorDefinitionType To(this IOperatorDefinitionType x)
            => (x as V4p0.IOperatorDefinitionType)?.To() ?? ((x as V2p1.IOperatorDefinitionType)?.To());

        /// <summary>
        /// OperatorKey is passed through IsRequired, whereas the V4p0 overload below converts its
        /// key with ToStr.
        /// </summary>
        public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x)
            => IsDefault(x) ? null : new OperatorDefinitionType { OperatorKey = x.OperatorKey.IsRequired(), OperatorUserID = x.OperatorUserID.To(), ContactInformation = x.ContactInformation.To() };

        public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x)
            => IsDefault(x) ? null : new OperatorDefinitionType { OperatorKey = x.OperatorKey.ToStr(), OperatorUserID = x.OperatorUserID.To<UserIDType>(), ContactInformation = x.ContactInformation.To() };

        public static OperatorDefinitionType[] To(this IOperatorDefinitionType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// PermittedGradeNumber is converted with its own To overload; the top and butt tolerances
        /// are copied unchanged.
        /// </summary>
        public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x)
            => IsDefault(x) ? null : new PermittedGradesDefinitionType { PermittedGradeNumber = x.PermittedGradeNumber.To(), GradeToleranceTop = x.GradeToleranceTop, GradeToleranceButt = x.GradeToleranceButt, modificationRestricted = x.modificationRestricted };

        /// <summary>
        /// A default input yields PriceDefinitionType.GetDefault(); the three volume settings are
        /// converted and VolumeUnderBark is copied.
        /// </summary>
        public static PriceDefinitionType To(this IPriceDefinitionType x)
            => IsDefault(x) ? PriceDefinitionType.GetDefault() : new PriceDefinitionType { VolumeDiameterAdjustment = x.VolumeDiameterAdjustment.To(), VolumeDiameterCategory = x.VolumeDiameterCategory.To(), VolumeLengthCategory = x.VolumeLengthCategory.To(), VolumeUnderBark = x.VolumeUnderBark, modificationRestricted = x.modificationRestricted };

        /// <summary>
        /// Price, Distribution and Limitation are copied as they are; only BuckingCriteria and
        /// LogColorMarking are converted, and BuckingCriteriaSpecified travels with its value.
        /// </summary>
        public static ProductMatrixItemType To(this IProductMatrixItemType x)
            => IsDefault(x) ? null : new ProductMatrixItemType() { Price = x.Price, Distribution = x.Distribution, Limitation = x.Limitation, BuckingCriteria = x.BuckingCriteria.To(), BuckingCriteriaSpecified = x.BuckingCriteriaSpecified, LogColorMarking = x.LogColorMarking.To(), diameterClassLowerLimit = x.diameterClassLowerLimit, lengthClassLowerLimit = x.lengthClassLowerLimit };

        public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// V3p0 is tried before V2p1, so the richer per-field flags are used whenever the input
        /// exposes them.
        /// </summary>
        public static ProductMatrixType To(this IProductMatrixType x)
            => (x as V3p0.IProductMatrixType)?.To() ?? ((x as V2p1.IProductMatrixType)?.To());

        /// <summary>
        /// V2p1 has one modificationRestricted flag, and it is copied into all five per-field
        /// flags: a true source makes price, distribution, limitation, bucking criteria and colour
        /// marking all restricted.
        /// </summary>
        public static ProductMatrixType To(this V2p1.IProductMatrixType x)
            => IsDefault(x) ? null : new ProductMatrixType { ProductMatrixItem = x.ProductMatrixItem.To(), modificationRestrictedPrice = x.modificationRestricted, modificationRestrictedDistribution = x.modificationRestricted, modificationRestrictedLimitation = x.modificationRestricted, modificationRestrictedBuckingCriteria = x.modificationRestricted, modificationRestrictedLogColorMarking = x.modificationRestricted };

        /// <summary>
        /// Each of the five restriction flags is copied from its own V3p0 counterpart.
        /// </summary>
        public static ProductMatrixType To(this V3p0.IProductMatrixType x)
            => IsDefault(x) ? null : new ProductMatrixType { ProductMatrixItem = x.ProductMatrixItem.To(), modificationRestrictedPrice = x.modificationRestrictedPrice, modificationRestrictedDistribution = x.modificationRestrictedDistribution, modificationRestrictedLimitation = x.modificationRestrictedLimitation, modificationRestrictedBuckingCriteria = x.modificationRestrictedBuckingCriteria, modificationRestrictedLogColorMarking = x.modificationRestrictedLogColorMarking };

        /// <summary>
        /// agency and agencySpecified are copied together so the converted value keeps whether an
        /// agency was given.
        /// </summary>
        public static RealEstateIDObjectType To(this IRealEstateIDObjectType x)
            => IsDefault(x) ? null : new RealEstateIDObjectType { agency = To(x.agency), agencySpecified = x.agencySpecified, Value = x.Value };

        public static ReferenceDiameterType To(this IReferenceDiameterType x)
            => IsDefault(x) ? null : new ReferenceDiameterType { referenceDiameterHeight = x.referenceDiameterHeight, Value = x.Value };

        /// <summary>
        /// Unlike the other dispatchers, a null input is checked explicitly and returns null, while
        /// an input that is neither V4p0 nor V2p1 throws NotImplementedException instead of
        /// yielding null.
        /// </summary>
        public static RowType To(this IRowType x)
            => x == null ? null : (x is V4p0.IRowType v4p0 ? v4p0.To() : x is V2p1.IRowType v2p1 ? v2p1.To() : throw new NotImplementedException());

        /// <summary>
        /// The V4p0 OperatorKey is converted with ToStr, while the V2p1 overload below copies its
        /// key directly; both convert ColumnData as an array.
        /// </summary>
        public static RowType To(this V4p0.IRowType x)
            => IsDefault(x) ? null : new RowType { OperatorKey = x.OperatorKey.ToStr(), ModificationDate = x.ModificationDate.To(), Coordinates = x.Coordinates.To(), ColumnData = x.ColumnData.To(), rowID = x.rowID, rowOrder = x.rowOrder };

        public static RowType To(this V2p1.IRowType x)
            => IsDefault(x) ? null : new RowType { OperatorKey = x.OperatorKey, ModificationDate = x.ModificationDate.To(), Coordinates = x.Coordinates.To(), ColumnData = x.ColumnData.To(), rowID = x.rowID, rowOrder = x.rowOrder };

        /// <summary>
        /// Every element goes through the dispatcher above, so a single row of an unknown version
        /// makes the whole conversion throw.
        /// </summary>
        public static RowType[] To(this IRowType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// V4p0 is tried before V2p1; a null input or an unmatched version gives null.
        /// </summary>
        public static ScaleDefinitionType To(this StanForD2010.IScaleDefinitionType x)
            => (x as V4p0.IScaleDefinitionType)?.To() ?? ((x as V2p1.IScaleDefinitionType)?.To());

        /// <summary>
        /// ScaleKey, ScaleID, ScaleModel and ScaleApplicationVersion all pass through IsRequired,
        /// while ScaleCategory and ScaleCertificate are converted with their own To overloads.
        /// </summary>
        public static ScaleDefinitionType To(this V2p1.IScaleDefinitionType x)
            => IsDefault(x) ? null : new ScaleDefinitionType { ScaleKey = x.ScaleKey.IsRequired(), ScaleID = x.ScaleID.IsRequired(), ScaleModel = x.ScaleModel.IsRequired(), ScaleCategory = x.ScaleCategory.To(), ScaleApplicationVersion = x.ScaleApplicationVersion.IsRequired(), ScaleCertificate = x.ScaleCertificate.To() };

        /// <summary>
        /// Elements go through the scale dispatcher above, so unmatched versions become null entries.
        /// </summary>
        public static ScaleDefinitionType[] To(this StanForD2010.IScaleDefinitionType[] xs)
            => StanForD2010.Transform.To(xs, x => x.To());

    }
}
