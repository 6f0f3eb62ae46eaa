#pragma warning restore 1591
using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform {
        /// <summary>
        /// Dispatches on the runtime type, and the first arm that matches wins: the unqualified
        /// interface (resolved from this namespace first) is tried before the V4p0 one. A null
        /// argument matches no type pattern and falls through to the discard arm, so the result is
        /// null, as it is for any other implementation.
        /// </summary>
        public static EstonianVolumeParametersType To(this StanForD2010.IEstonianVolumeParametersType x)
                => x switch
                {
                    IEstonianVolumeParametersType         v               => v.To(),
                    V4p0.IEstonianVolumeParametersType    v               => v.To(),
                    _                                 => null,
                };
        /// <summary>
        /// Copies the three parameters unchanged into a new instance, or returns null when
        /// IsDefault reports true, so callers must handle a null result.
        /// </summary>
        public static EstonianVolumeParametersType To(this IEstonianVolumeParametersType x)       
                => IsDefault(x) ? null :
                        new EstonianVolumeParametersType{
                                ParameterA1                       = x.ParameterA1,   
                                ParameterA2                       = x.ParameterA2,   
                                ParameterA3                       = x.ParameterA3,   
                                };

        /// <summary>
        /// Same field copy as the overload above but for the V4p0 interface; it exists so the
        /// switch above can route V4p0 inputs here by static type.
        /// </summary>
        public static EstonianVolumeParametersType To(this V4p0.IEstonianVolumeParametersType x)
        => IsDefault(x) ? null :
                new EstonianVolumeParametersType{
                        ParameterA1                       = x.ParameterA1,   
                        ParameterA2                       = x.ParameterA2,   
                        ParameterA3                       = x.ParameterA3,   
                        };
        /// <summary>
        /// Both class indices and the value are copied unchanged, and a default input becomes null
        /// rather than a default object.
        /// </summary>
        public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x)
        => IsDefault(x) ? null :
                new ExtrapolationCoefficientType
                {
                        diameterClass                  = x.diameterClass,
                        distanceClass                  = x.distanceClass,
                        Value                          = x.Value             ,
                };
        /// <summary>
        /// The lambda's x has the static type IExtrapolationCoefficientType, so x.To() binds to the
        /// element overload just above and not to this array overload.
        /// </summary>
        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs) => StanForD2010.Transform.To<IExtrapolationCoefficientType, ExtrapolationCoefficientType>(xs, x => x.To());
        /// <summary>
        /// Copies the Any reference itself, so the new ExtensionType and the source share the same
        /// Any content and do not get a copy of it.
        /// </summary>
        public static ExtensionType To(this IExtensionType x)
        => IsDefault(x) ? null :
                new ExtensionType
                {
                        Any =  x.Any,
                };
        /// <summary>
        /// Unlike most overloads here, a default input gives GermanType.GetDefault() and not null;
        /// only BarkDeduction is carried over, through its own To overload.
        /// </summary>
        public static GermanType To(this IGermanType x)
        => IsDefault(x) ? GermanType.GetDefault() :
                new GermanType
                {
                        BarkDeduction = x.BarkDeduction.To(),
                };
        /// <summary>
        /// Builds a GermanType from a V4p0 matrix-diameter interface by reading its BarkDeduction,
        /// so both source kinds end in the same target shape.
        /// </summary>
        public static GermanType To(this V4p0.IMatrixDiameterType x)
        => IsDefault(x) ? GermanType.GetDefault() :
                new GermanType
                {
                        BarkDeduction = x.BarkDeduction.To(),
                };
        /// <summary>
        /// Number and name are copied unchanged; a default grade becomes null, which the array
        /// helper on the next line then receives for that element.
        /// </summary>
        public static GradeType To(this IGradeType x)
                => IsDefault(x) ? null :
                        new GradeType
                        {
                                GradeNumber            = x.GradeNumber,
                                GradeName              = x.GradeName  ,   
                        };
        /// <summary>
        /// Element conversion goes through the IGradeType overload above; how nulls and empty
        /// arrays are treated is up to the shared generic helper.
        /// </summary>
        public static GradeType[] To(this IGradeType[] xs) => StanForD2010.Transform.To<IGradeType, GradeType>(xs, x => x.To());
        /// <summary>
        /// A default input yields GradesType.GetDefault(); otherwise Grade is converted by the To
        /// overload that matches its declared type, while the start grades and the restriction flag
        /// are copied.
        /// </summary>
        public static GradesType To(this IGradesType x)
                => IsDefault(x)  ? GradesType.GetDefault() :
                        new GradesType
                        {
                                StartGrade            =  x.StartGrade,        
                                MTHStartGrade         =  x.MTHStartGrade,     
                                Grade                 =  x.Grade.To(),                
                                modificationRestricted=  x.modificationRestricted,
                        };
        /// <summary>
        /// Copies the start position and value; there is no array overload for this type in this
        /// class.
        /// </summary>
        public static GradeValueType To(this IGradeValueType x)
                => IsDefault(x) ? null :
                        new GradeValueType
                        {
                                gradeStartPosition     = x.gradeStartPosition,
                                Value                  = x.Value             ,
                        };

        /// <summary>
        /// latitudeCategory goes through a static To call, which may resolve here or, through the
        /// using static directive, in StanForD2010.Transform, and the numeric value is copied.
        /// </summary>
        public static LatitudeType To(this ILatitudeType x)
        => IsDefault(x) ? null :
                new LatitudeType
                {
                        latitudeCategory                  =  To(x.latitudeCategory),
                        Value                             =  x.Value             ,
                };
        /// <summary>
        /// A default input becomes LengthClassType.GetDefault(); the nested LongTimberDefinition is
        /// converted by its overload, which can itself return null.
        /// </summary>
        public static LengthClassType To(this ILengthClassType x)
                => IsDefault(x)  ? LengthClassType.GetDefault() :
                        new LengthClassType
                        {
                                LengthClassLowerLimit =  x.LengthClassLowerLimit,
                                LengthClassMargin     =  x.LengthClassMargin    ,
                                LongTimberDefinition  =  x.LongTimberDefinition.To(),
                        };
        /// <summary>
        /// Unlike the other array overloads here, this one passes LengthClassType.GetDefault() to
        /// the shared helper as an extra argument.
        /// </summary>
        public static LengthClassType[] To(this ILengthClassType[] xs) => StanForD2010.Transform.To<ILengthClassType, LengthClassType>(xs, x => x.To(), LengthClassType.GetDefault());
        /// <summary>
        /// LengthClassAdjustment and LengthClass are converted with static To calls, so
        /// LengthClass, if it is an ILengthClassType array, goes through the array overload above;
        /// the maximum and the restriction flag are copied.
        /// </summary>
        public static LengthDefinitionType To(this ILengthDefinitionType x)
                => IsDefault(x)  ? LengthDefinitionType.GetDefault() :
                        new LengthDefinitionType
                        {
                                LengthClassAdjustment =  To(x.LengthClassAdjustment),
                                LengthClass           =  To(x.LengthClass)      ,
                                LengthClassMAX        =  x.LengthClassMAX       ,
                                modificationRestricted=  x.modificationRestricted,
                        };
        /// <summary>
        /// A default input becomes the type's GetDefault() value; only DistributionCategory needs
        /// conversion, and the other four members are copied unchanged.
        /// </summary>
        public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x)
                => IsDefault(x)  ? LengthDistributionDefinitionType.GetDefault() :
                        new LengthDistributionDefinitionType
                        {
                                DistributionAllowed    =  x.DistributionAllowed,
                                DistributionCategory   =  To(x.DistributionCategory),
                                MAXDeviation           =  x.MAXDeviation,
                                DistributionWithinProduct =  x.DistributionWithinProduct,
                                modificationRestricted =  x.modificationRestricted,
                        };
        /// <summary>
        /// Both category and result go through To overloads, while modificationRestricted is
        /// copied; a default input becomes LimitationDefinitionType.GetDefault().
        /// </summary>
        public static LimitationDefinitionType To(this ILimitationDefinitionType x)
                => IsDefault(x)  ? LimitationDefinitionType.GetDefault() :
                        new LimitationDefinitionType
                        {
                                LimitationCategory     =  To(x.LimitationCategory),
                                LimitationResult       =  To(x.LimitationResult),
                                modificationRestricted =  x.modificationRestricted,
                        };
        /// <summary>
        /// Converts the category attribute with To and copies the count value; a default input
        /// returns null.
        /// </summary>
        public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x)
        => IsDefault(x) ? null :
                new LoadNumberOfItemsType
                {
                        loadNumberOfCategory                  =  To(x.loadNumberOfCategory),
                        Value                                 =  x.Value             ,
                };
        /// <summary>
        /// The three colour slots are copied one to one, with no conversion or reordering.
        /// </summary>
        public static LogColorMarkingType To(this ILogColorMarkingType x)
        => IsDefault(x) ? null :
                new LogColorMarkingType
                {
                        Color1                  =  x.Color1,
                        Color2                  =  x.Color2,
                        Color3                  =  x.Color3
                };
        /// <summary>
        /// agency is converted, but agencySpecified is copied unchanged, so the target keeps the
        /// source's flag even when the converted agency is null.
        /// </summary>
        public static LoggingFormType To(this ILoggingFormType x)
                => IsDefault(x) ? null :
                        new LoggingFormType
                        {
                                LoggingFormCode        = x.LoggingFormCode       ,
                                LoggingFormDescription = x.LoggingFormDescription,
                                agency                 = To(x.agency),
                                agencySpecified        = x.agencySpecified       ,
                        };
        /// <summary>
        /// ContactInformation goes through a two-argument To overload with false as its second
        /// argument; District and Team are copied.
        /// </summary>
        public static LoggingOrganisationType To(this ILoggingOrganisationType x)
                => IsDefault(x) ? null :
                        new LoggingOrganisationType
                        {
                                ContactInformation     = To(x.ContactInformation, false),
                                District               = x.District              ,
                                Team                   = x.Team                  ,
                        };
        /// <summary>
        /// Converts both category attributes separately and copies the volume value; a default
        /// input gives null.
        /// </summary>
        public static LogVolumeType To(this ILogVolumeType x)
        => IsDefault(x) ? null :
                new LogVolumeType
                {
                        logVolumeCategory                  =  To(x.logVolumeCategory)         ,
                        logMeasurementCategory             =  To(x.logMeasurementCategory)    ,
                        Value                                      =  x.Value             ,
                };
        /// <summary>
        /// The element lambda binds to the ILogVolumeType overload above because of the array's
        /// static element type.
        /// </summary>
        public static LogVolumeType[] To(this ILogVolumeType[] xs) => StanForD2010.Transform.To<ILogVolumeType, LogVolumeType>(xs, x => x.To());
        /// <summary>
        /// Mirrors the latitude mapping: the category is converted with To and the value copied; a
        /// default input gives null.
        /// </summary>
        public static LongitudeType To(this ILongitudeType x)
        => IsDefault(x) ? null :
                new LongitudeType
                {
                        longitudeCategory                  =  To(x.longitudeCategory),
                        Value                              =  x.Value             ,
                };

        /// <summary>
        /// Copies the butt minimum and maximum unchanged; no check is made that the minimum is
        /// below the maximum.
        /// </summary>
        public static LongTimberDefinitionType To(this ILongTimberDefinitionType x)
                => IsDefault(x) ? null :
                        new LongTimberDefinitionType
                        {
                                LongLogButtMIN     =  x.LongLogButtMIN,
                                LongLogButtMAX     =  x.LongLogButtMAX,
                        };
        /// <summary>
        /// A default input returns a new, empty MachineBaseModelType instead of null, so this
        /// overload does not return null when IsDefault reports true.
        /// </summary>
        public static MachineBaseModelType To(this IMachineBaseModelType x)
        => IsDefault(x) ? new MachineBaseModelType() :
                new MachineBaseModelType
                {
                        baseModelYear                  =  x.baseModelYear,
                        Value                          =  x.Value             ,
                };
        /// <summary>
        /// Maps an attachment model onto the head model type, moving attachmentModelYear into
        /// headModelYear; the value is copied as is.
        /// </summary>
        public static MachineHeadModelType To(this IMachineAttachmentModelType x)
        => IsDefault(x) ? null :
                new MachineHeadModelType
                {
                        headModelYear                  =  x.attachmentModelYear,
                        Value                          =  x.Value             ,
                };

        /// <summary>
        /// Head-model input is copied field for field; a default input gives null.
        /// </summary>
        public static MachineHeadModelType To(this IMachineHeadModelType x)
        => IsDefault(x) ? null :
                new MachineHeadModelType
                {
                        headModelYear                  =  x.headModelYear,
                        Value                          =  x.Value             ,
                };

        /// <summary>
        /// Copies the header fields, converting ModificationDate and CreationCoordinates with To
        /// and taking CountryCode as it is.
        /// </summary>
        public static MessageHeaderType To(this IMessageHeaderType x)
        => IsDefault(x) ? null :
                new MessageHeaderType
                {
                        SenderApplication      = x.SenderApplication  ,    
                        CreationDate           = x.CreationDate       ,    
                        ModificationDate       = x.ModificationDate.To(),    
                        ApplicationVersionCreated    = x.ApplicationVersionCreated   ,    
                        ApplicationVersionModified   = x.ApplicationVersionModified  ,
                        CountryCode                  = x.CountryCode  ,
                        CreationCoordinates           = x.CreationCoordinates.To()
                };
        /// <summary>
        /// Matches the overload above except for CountryCode, which in V3p4 is read through its
        /// Value member; the null-conditional gives a null country code when the V3p4 one is
        /// absent, so no exception is thrown.
        /// </summary>
        public static MessageHeaderType To(this V3p4.IMessageHeaderType x)
        => IsDefault(x) ? null :
                new MessageHeaderType
                {
                        SenderApplication      = x.SenderApplication  ,    
                        CreationDate           = x.CreationDate       ,    
                        ModificationDate       = x.ModificationDate.To(),    
                        ApplicationVersionCreated    = x.ApplicationVersionCreated   ,    
                        ApplicationVersionModified   = x.ApplicationVersionModified  ,
                        CountryCode                  = x.CountryCode?.Value  ,
                        CreationCoordinates           = x.CreationCoordinates.To()
                };
        /// <summary>
        /// V3p4 is tested before the unqualified interface, so an object that implements both goes
        /// to the V3p4 mapping; a null or other input gives null.
        /// </summary>
        public static MessageHeaderType To(this StanForD2010.IMessageHeaderType x)
                => x switch
                {
                        V3p4.IMessageHeaderType   =>  ((V3p4.IMessageHeaderType)x).To(),
                        IMessageHeaderType        =>  ((IMessageHeaderType)x).To(),
                        _                               => null,
                };
        /// <summary>
        /// Takes the fully named StanForD2010 interface, so headers of any version that expose it
        /// share this conversion; author and value are copied.
        /// </summary>
        public static ModificationDateType To(this EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType x)
        => IsDefault(x) ? null :
                new ModificationDateType
                {
                        modificationAuthor             = x.modificationAuthor,
                        Value                          = x.Value             ,
                };
        /// <summary>
        /// Arms are checked in order V4p0, V3p0, then the unqualified interface, so an object that
        /// implements more than one is converted by the first one listed; null and other types give
        /// null.
        /// </summary>
        public static ObjectDefinitionMachineType To(this StanForD2010.IObjectDefinitionMachineType x)
               => x switch
                {
                        V4p0.IObjectDefinitionMachineType       =>  ((V4p0.IObjectDefinitionMachineType)x).To(),
                        V3p0.IObjectDefinitionMachineType       =>  ((V3p0.IObjectDefinitionMachineType)x).To(),
                        IObjectDefinitionMachineType            =>  ((IObjectDefinitionMachineType)x).To(),
                        _                                       => null,
                };
        /// <summary>
        /// Copies names, area, dates, key and text, and converts the nested identifiers and
        /// organisations; the ID, owner and auditor conversions pass false as a second argument to
        /// their To overloads.
        /// </summary>
        public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x)
        => IsDefault(x) ? null :
                new ObjectDefinitionMachineType
                {
                        ObjectUserID                      = To(x.ObjectUserID, false) ,
                        ObjectName                        = x.ObjectName   ,
                        ForestCertification               = To(x.ForestCertification),
                        LoggingForm                       = To(x.LoggingForm),
                        ObjectArea                        = x.ObjectArea ,
                        ObjectAreaSpecified               = x.ObjectAreaSpecified,
                        LoggingOrganisation               = x.LoggingOrganisation.To(),
                        ForestOwner                       = To(x.ForestOwner, false),
                        ContractNumber                    = To(x.ContractNumber) ,
                        RealEstateIDObject                = To(x.RealEstateIDObject),
                        AuditingOrganisation              = To(x.AuditingOrganisation, false),
                        Extension                         = x.Extension.To(),
                        ObjectKey                         = x.ObjectKey,
                        TextFromMachine                   = x.TextFromMachine,
                        StartDate                         = x.StartDate,
                        EndDate                           = x.EndDate,
                        EndDateSpecified                  = x.EndDateSpecified,
                        SubObject                         = x.SubObject.To(),
               
                        };
        /// <summary>
        /// Same field mapping as the unqualified overload above, but bound to the V3p0 interface so
        /// the dispatcher can call it by static type.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x)
        => IsDefault(x) ? null :
                new ObjectDefinitionMachineType
                {
                        ObjectUserID                      = To(x.ObjectUserID, false) ,
                        ObjectName                        = x.ObjectName   ,
                        ForestCertification               = To(x.ForestCertification),
                        LoggingForm                       = To(x.LoggingForm),
                        ObjectArea                        = x.ObjectArea ,
                        ObjectAreaSpecified               = x.ObjectAreaSpecified,
                        LoggingOrganisation               = x.LoggingOrganisation.To(),
                        ForestOwner                       = To(x.ForestOwner, false),
                        ContractNumber                    = To(x.ContractNumber) ,
                        RealEstateIDObject                = To(x.RealEstateIDObject),
                        AuditingOrganisation              = To(x.AuditingOrganisation, false),
                        Extension                         = x.Extension.To(),
                        ObjectKey                         = x.ObjectKey,
                        TextFromMachine                   = x.TextFromMachine,
                        StartDate                         = x.StartDate,
                        EndDate                           = x.EndDate,
                        EndDateSpecified                  = x.EndDateSpecified,
                        SubObject                         = x.SubObject.To(),
               
                        };                      

        /// <summary>
        /// Differs from the two overloads above in three places: ObjectUserID and
        /// RealEstateIDObject go through the generic To&lt;T&gt; with the target type named, and
        /// ObjectKey is turned into a string by ToStr instead of being copied.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x)
        => IsDefault(x) ? null :
                new ObjectDefinitionMachineType
                {
                        ObjectUserID                      = To<UserIDType>(x.ObjectUserID) ,
                        ObjectName                        = x.ObjectName   ,
                        ForestCertification               = To(x.ForestCertification),
                        LoggingForm                       = To(x.LoggingForm),
                        ObjectArea                        = x.ObjectArea ,
                        ObjectAreaSpecified               = x.ObjectAreaSpecified,
                        LoggingOrganisation               = x.LoggingOrganisation.To(),
                        ForestOwner                       = To(x.ForestOwner, false),
                        ContractNumber                    = To(x.ContractNumber) ,
                        RealEstateIDObject                = To<RealEstateIDObjectType>(x.RealEstateIDObject),
                        AuditingOrganisation              = To(x.AuditingOrganisation, false),
                        Extension                         = x.Extension.To(),
                        ObjectKey                         = x.ObjectKey.ToStr(),
                        TextFromMachine                   = x.TextFromMachine,
                        StartDate                         = x.StartDate,
                        EndDate                           = x.EndDate,
                        EndDateSpecified                  = x.EndDateSpecified,
                        SubObject                         = x.SubObject.To(),
               
                        };
        /// <summary>
        /// Each element goes through the dispatching overload, so an array that mixes V3p0, V4p0
        /// and unqualified objects has every item converted by its own version's mapping.
        /// </summary>
        public static ObjectDefinitionMachineType[] To(this StanForD2010.IObjectDefinitionMachineType[] xs) => StanForD2010.Transform.To<StanForD2010.IObjectDefinitionMachineType, ObjectDefinitionMachineType>(xs, x => x.To());
        /// <summary>
        /// V4p0 is checked first, then the unqualified interface; anything else, null included,
        /// gives null.
        /// </summary>
        public static OperatorDefinitionType To(this StanForD2010.IOperatorDefinitionType x)
               => x switch
                {
                        V4p0.IOperatorDefinitionType     =>     ((V4p0.IOperatorDefinitionType)x).To(),
                        IOperatorDefinitionType          =>     ((IOperatorDefinitionType)x).To(),
                        _                                => null,
                };
        /// <summary>
        /// OperatorKey passes through IsRequired and is not copied directly; the user ID and
        /// contact details go through To overloads with false as the second argument.
        /// </summary>
        public static OperatorDefinitionType To(this IOperatorDefinitionType x)
        => IsDefault(x) ? null: new OperatorDefinitionType {OperatorKey = x.OperatorKey.IsRequired(), OperatorUserID = To(x.OperatorUserID, false) ,ContactInformation = To(x.ContactInformation, false), };
        /// <summary>
        /// The V4p0 variant takes OperatorKey through ToStr and converts the user ID with the
        /// generic To&lt;UserIDType&gt;, while contact details use the same call as the overload
        /// above.
        /// </summary>
        public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x)
        => IsDefault(x) ? null: new OperatorDefinitionType {OperatorKey = x.OperatorKey.ToStr(), OperatorUserID = To<UserIDType>(x.OperatorUserID) ,ContactInformation = To(x.ContactInformation, false), };
        /// <summary>
        /// Like the object-definition array above, each operator is routed by the dispatcher, so
        /// mixed-version arrays convert item by item.
        /// </summary>
        public static OperatorDefinitionType[] To(this StanForD2010.IOperatorDefinitionType[] xs) => StanForD2010.Transform.To<StanForD2010.IOperatorDefinitionType, OperatorDefinitionType>(xs, x => x.To());

        /// <summary>
        /// Converts the permitted grade numbers with To and copies both tolerances and the
        /// restriction flag; a default input gives null.
        /// </summary>
        public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x)
                => IsDefault(x) ? null :
                        new PermittedGradesDefinitionType
                        {
                                PermittedGradeNumber               = x.PermittedGradeNumber.To(),
                                GradeToleranceTop                  = x.GradeToleranceTop       ,   
                                GradeToleranceButt                 = x.GradeToleranceButt      ,   
                                modificationRestricted             = x.modificationRestricted  ,   
                        };

        /// <summary>
        /// A default input yields PriceDefinitionType.GetDefault(); the three volume settings are
        /// converted with To, and the under-bark flag and restriction flag are copied.
        /// </summary>
        public static PriceDefinitionType To(this IPriceDefinitionType x)
                => IsDefault(x)  ? PriceDefinitionType.GetDefault() :
                        new PriceDefinitionType
                        {
                                VolumeDiameterAdjustment          = To(x.VolumeDiameterAdjustment),
                                VolumeDiameterCategory            = To(x.VolumeDiameterCategory) ,
                                VolumeLengthCategory              = To(x.VolumeLengthCategory)   ,
                                VolumeUnderBark                   = x.VolumeUnderBark            ,
                                modificationRestricted            = x.modificationRestricted     ,
                        };

        /// <summary>
        /// Price, Distribution and Limitation are copied as they are, while BuckingCriteria goes
        /// through To and its Specified flag is copied alongside; the two class lower limits locate
        /// the item in the matrix.
        /// </summary>
        public static ProductMatrixItemType To(this IProductMatrixItemType x)
        => IsDefault(x) ? null :
                new ProductMatrixItemType
                {
                        Price                          = x.Price,
                        Distribution                   = x.Distribution,
                        Limitation                     = x.Limitation,
                        BuckingCriteria                = To(x.BuckingCriteria),
                        BuckingCriteriaSpecified       = x.BuckingCriteriaSpecified,
                        LogColorMarking                = x.LogColorMarking.To(),
                        diameterClassLowerLimit                 = x.diameterClassLowerLimit,
                        lengthClassLowerLimit                   = x.lengthClassLowerLimit,

                };
        /// <summary>
        /// Elements are converted through the IProductMatrixItemType overload above, since that is
        /// the array's static element type.
        /// </summary>
        public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs) => StanForD2010.Transform.To<IProductMatrixItemType, ProductMatrixItemType>(xs, x => x.To());
        /// <summary>
        /// V3p0 is tested before the unqualified interface; a null or other input gives null.
        /// </summary>
        public static ProductMatrixType To(this StanForD2010.IProductMatrixType x)
                => x switch
                {
                        V3p0.IProductMatrixType    =>  ((V3p0.IProductMatrixType)x).To(),
                        IProductMatrixType         =>  ((IProductMatrixType)x).To(),
                        _                                 => null,
                };
        /// <summary>
        /// Converts the item array with the array overload above and copies the single restriction
        /// flag.
        /// </summary>
        public static ProductMatrixType To(this IProductMatrixType x)
        => IsDefault(x) ? null :
                new ProductMatrixType
                {
                        ProductMatrixItem                = x.ProductMatrixItem.To(),
                        modificationRestricted           = x.modificationRestricted,
                };
       /// <summary>
       /// V3p0 has five separate restriction flags, and the target keeps only one, which is true if
       /// any of them is true. For example, with only modificationRestrictedLimitation true the
       /// result is true, and with all five false it is false.
       /// </summary>
       public static ProductMatrixType To(this V3p0.IProductMatrixType x)
        => IsDefault(x) ? null :
                new ProductMatrixType
                {
                        ProductMatrixItem                = x.ProductMatrixItem.To(),
                        modificationRestricted           = x.modificationRestrictedPrice || x.modificationRestrictedDistribution
                                                         || x.modificationRestrictedLimitation || x.modificationRestrictedBuckingCriteria
                                                         || x.modificationRestrictedLogColorMarking,
                };

        /// <summary>
        /// agency is converted and agencySpecified copied as is, the same pattern as in
        /// LoggingFormType; the ID value is copied.
        /// </summary>
        public static RealEstateIDObjectType To(this IRealEstateIDObjectType x)
                => IsDefault(x) ? null :
                        new RealEstateIDObjectType 
                        {
                                agency                 = To(x.agency),
                                agencySpecified        = x.agencySpecified,
                                Value                  = x.Value   ,
                        };
        /// <summary>
        /// Copies the measuring height and the diameter value with no conversion.
        /// </summary>
        public static ReferenceDiameterType To(this IReferenceDiameterType x)
        => IsDefault(x) ? null :
                new ReferenceDiameterType
                {
                        referenceDiameterHeight        =  x.referenceDiameterHeight   ,
                        Value                          =  x.Value                     ,

                };
        /// <summary>
        /// Unlike the other dispatchers here, this one checks null first and returns null for it,
        /// but throws NotSupportedException for any non-null row that is neither V4p0.IRowType nor
        /// the unqualified IRowType.
        /// </summary>
        public static RowType To(this StanForD2010.IRowType x)
                => x == null ? null : x switch
                {
                        V4p0.IRowType   =>  ((V4p0.IRowType)x).To(),
                        IRowType        =>  ((IRowType)x).To(),
                        _                     => throw new NotSupportedException(),
                };
        /// <summary>
        /// For V4p0 rows OperatorKey is turned into a string by ToStr; the modification date,
        /// coordinates and column data are converted, and the row ID and order are copied.
        /// </summary>
        public static RowType To(this V4p0.IRowType x)
                => IsDefault(x) ? null :
                        new RowType
                        {
                                OperatorKey     = x.OperatorKey.ToStr(),
                                ModificationDate = x.ModificationDate.To(),
                                Coordinates      = x.Coordinates.To(),
                                ColumnData       = x.ColumnData.To(),
                                rowID           = x.rowID   ,
                                rowOrder        = x.rowOrder,
                        };
        /// <summary>
        /// Same as the V4p0 row mapping except that OperatorKey is copied directly.
        /// </summary>
        public static RowType To(this IRowType x)
                => IsDefault(x) ? null :
                        new RowType
                        {
                                OperatorKey     = x.OperatorKey,
                                ModificationDate = x.ModificationDate.To(),
                                Coordinates      = x.Coordinates.To(),
                                ColumnData       = x.ColumnData.To(),
                                rowID           = x.rowID   ,
                                rowOrder        = x.rowOrder,
                        };
        /// <summary>
        /// Each row is routed through the dispatcher above, so one row of an unsupported type makes
        /// the call throw and no result array is returned.
        /// </summary>
        public static RowType[] To(this StanForD2010.IRowType[] xs) => StanForD2010.Transform.To<StanForD2010.IRowType, RowType>(xs, x => x.To());

        /// <summary>
        /// V4p0 is tested first and then the unqualified interface; null and other implementations
        /// give null.
        /// </summary>
        public static ScaleDefinitionType To(this StanForD2010.IScaleDefinitionType x)
               => x switch
                {
                        V4p0.IScaleDefinitionType          =>   ((V4p0.IScaleDefinitionType)x).To(),
                        IScaleDefinitionType               =>   ((IScaleDefinitionType)x).To(),
                        _                                  => null,
                };

        /// <summary>
        /// The key, ID, model and application version each pass through IsRequired, ScaleCategory
        /// is converted with a static To call, and the certificate with its own To extension.
        /// </summary>
        public static ScaleDefinitionType To(this IScaleDefinitionType x)
                => IsDefault(x) ? null :
                        new ScaleDefinitionType{
                                ScaleKey                =       x.ScaleKey.IsRequired(),
                                ScaleID                 =       x.ScaleID.IsRequired(),
                                ScaleModel              =       x.ScaleModel.IsRequired(),
                                ScaleCategory           =       To(x.ScaleCategory),

                                ScaleApplicationVersion =       x.ScaleApplicationVersion.IsRequired(),

                                ScaleCertificate        =       x.ScaleCertificate.To(),  
                                };
    }
}
