/*
 * Converts interface views of StanForD 2010 schema elements from several schema versions (V2p1,
 * V3p0, V3p4, V4p0 and this namespace's own interfaces) into the concrete V3p5 types, as extension
 * methods. Each single-object converter first asks IsDefault, which the using static brings into
 * scope. When the input is not default, it copies scalar fields and converts nested elements by
 * calling other To overloads, so one call walks the whole subtree. When it is default, the result
 * is null, a fresh instance or the target's GetDefault(), depending on the type. Version-neutral
 * interfaces go through switch dispatchers where the first matching case wins. Array overloads
 * hand each element to the shared StanForD2010.Transform.To helper with a per-element lambda.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
  public static partial class Transform
  {
    /// <summary>
    /// Builds a GermanDistanceType from the matrix distance/DBH interface, converting its three
    /// nested members through their own To overloads. A default input yields
    /// GermanDistanceType.GetDefault() rather than null.
    /// </summary>
    public static GermanDistanceType To(this IMatrixDistanceDBHType x)
    {
      if (!IsDefault(x))
      {
        return new GermanDistanceType()
        {
          BarkDeduction = x.BarkDeduction.To(),
          DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
          DistanceClassLowerLimit = x.DistanceClassLowerLimit.To()
        };
      }
      else
      {
        return GermanDistanceType.GetDefault();
      }
    }

    /// <summary>
    /// Only BarkDeduction is copied into the GermanType. A default input falls back to
    /// GermanType.GetDefault().
    /// </summary>
    public static GermanType To(this IGermanType x)
    {
      if (!IsDefault(x))
      {
        return new GermanType()
        {
          BarkDeduction = x.BarkDeduction.To()
        };
      }
      else
      {
        return GermanType.GetDefault();
      }
    }

    /// <summary>
    /// A V4p0 matrix diameter also maps onto GermanType, and only its BarkDeduction is copied.
    /// Callers therefore get the same target type from either source interface.
    /// </summary>
    public static GermanType To(this V4p0.IMatrixDiameterType x)
    {
      if (!IsDefault(x))
      {
        return new GermanType()
        {
          BarkDeduction = x.BarkDeduction.To()
        };
      }
      else
      {
        return GermanType.GetDefault();
      }
    }

    /// <summary>
    /// StartGrade, MTHStartGrade and modificationRestricted are copied as they are. Grade goes
    /// through the IGradeType array overload below. A default input returns null, not a default
    /// instance.
    /// </summary>
    public static GradesType To(this IGradesType x)
    {
      if (!IsDefault(x))
      {
        return new GradesType()
        {
          StartGrade = x.StartGrade,
          MTHStartGrade = x.MTHStartGrade,
          Grade = x.Grade.To(),
          modificationRestricted = x.modificationRestricted,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Copies the grade number and name. A default input yields null, which is also what an element
    /// of the array overload below receives.
    /// </summary>
    public static GradeType To(this IGradeType x)
    {
      if (!IsDefault(x))
      {
        return new GradeType()
        {
          GradeNumber = x.GradeNumber,
          GradeName = x.GradeName
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The lambda's x.To() resolves to the IGradeType overload above, so each element follows that
    /// method's null-on-default rule. No default element is passed to the shared helper.
    /// </summary>
    public static GradeType[] To(this IGradeType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// Copies the start position and value. A default input gives null.
    /// </summary>
    public static GradeValueType To(this IGradeValueType x)
    {
      if (!IsDefault(x))
      {
        return new GradeValueType()
        {
          gradeStartPosition = x.gradeStartPosition,
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Copies the restriction flag and text value. A default input gives null.
    /// </summary>
    public static InfoType To(this IInfoType x)
    {
      if (!IsDefault(x))
      {
        return new InfoType()
        {
          modificationRestricted = x.modificationRestricted,
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// latitudeCategory is converted through its own To overload, while Value is copied as is. A
    /// default input gives null.
    /// </summary>
    public static LatitudeType To(this ILatitudeType x)
    {
      if (!IsDefault(x))
      {
        return new LatitudeType()
        {
          latitudeCategory = x.latitudeCategory.To(),
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The limit and margin are copied directly. LongTimberDefinition is converted through the
    /// ILongTimberDefinitionType overload further down, so it can itself come back null. A default
    /// input returns LengthClassType.GetDefault().
    /// </summary>
    public static LengthClassType To(this ILengthClassType x)
    {
      if (!IsDefault(x))
      {
        return new LengthClassType()
        {
          LengthClassLowerLimit = x.LengthClassLowerLimit,
          LengthClassMargin = x.LengthClassMargin,
          LongTimberDefinition = x.LongTimberDefinition.To()
        };
      }
      else
      {
        return LengthClassType.GetDefault();
      }
    }

    /// <summary>
    /// Unlike the other array overloads in this file, this one passes LengthClassType.GetDefault()
    /// to the shared helper as a third argument.
    /// </summary>
    public static LengthClassType[] To(this ILengthClassType[] xs) => StanForD2010.Transform.To(xs, x => x.To(), LengthClassType.GetDefault());

    /// <summary>
    /// LengthClass goes through the array overload just above, and LengthClassAdjustment through
    /// its own To. A default input returns LengthDefinitionType.GetDefault().
    /// </summary>
    public static LengthDefinitionType To(this ILengthDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new LengthDefinitionType()
        {
          LengthClassAdjustment = x.LengthClassAdjustment.To(),
          LengthClass = x.LengthClass.To(),
          LengthClassMAX = x.LengthClassMAX,
          modificationRestricted = x.modificationRestricted,
        };
      }
      else
      {
        return LengthDefinitionType.GetDefault();
      }
    }

    /// <summary>
    /// DistributionCategory is the only member that needs a conversion call. The remaining fields
    /// are copied. A default input returns LengthDistributionDefinitionType.GetDefault().
    /// </summary>
    public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new LengthDistributionDefinitionType()
        {
          DistributionAllowed = x.DistributionAllowed,
          DistributionCategory = x.DistributionCategory.To(),
          MAXDeviation = x.MAXDeviation,
          DistributionWithinProduct = x.DistributionWithinProduct,
          modificationRestricted = x.modificationRestricted,
        };
      }
      else
      {
        return LengthDistributionDefinitionType.GetDefault();
      }
    }

    /// <summary>
    /// The category and result are converted through their own overloads. A default input returns
    /// LimitationDefinitionType.GetDefault().
    /// </summary>
    public static LimitationDefinitionType To(this ILimitationDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new LimitationDefinitionType()
        {
          LimitationCategory = x.LimitationCategory.To(),
          LimitationResult = x.LimitationResult.To(),
          modificationRestricted = x.modificationRestricted,
        };
      }
      else
      {
        return LimitationDefinitionType.GetDefault();
      }
    }

    /// <summary>
    /// The V4p0 logistic distance-diameter source is mapped onto the same bark model type as the
    /// overload below. Its six coefficients a1–a3 and b1–b3 are copied one to one.
    /// </summary>
    public static LogisticTypeBarkModelType To(this V4p0.ILogisticDistanceDiameterType x)
    {
      if (!IsDefault(x))
      {
        return new LogisticTypeBarkModelType()
        {
          a1 = x.a1,
          a2 = x.a2,
          a3 = x.a3,
          b1 = x.b1,
          b2 = x.b2,
          b3 = x.b3
        };
      }
      else
      {
        return LogisticTypeBarkModelType.GetDefault();
      }
    }

    /// <summary>
    /// Coefficients are copied unchanged. A default input returns
    /// LogisticTypeBarkModelType.GetDefault(), the same fallback as the V4p0 overload above.
    /// </summary>
    public static LogisticTypeBarkModelType To(this ILogisticTypeBarkModelType x)
    {
      if (!IsDefault(x))
      {
        return new LogisticTypeBarkModelType()
        {
          a1 = x.a1,
          a2 = x.a2,
          a3 = x.a3,
          b1 = x.b1,
          b2 = x.b2,
          b3 = x.b3
        };
      }
      else
      {
        return LogisticTypeBarkModelType.GetDefault();
      }
    }

    /// <summary>
    /// The category attribute is converted and Value is copied. A default input gives null.
    /// </summary>
    public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x)
    {
      if (!IsDefault(x))
      {
        return new LoadNumberOfItemsType()
        {
          loadNumberOfCategory = x.loadNumberOfCategory.To(),
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The three colour fields are copied without conversion. A default input gives null.
    /// </summary>
    public static LogColorMarkingType To(this ILogColorMarkingType x)
    {
      if (!IsDefault(x))
      {
        return new LogColorMarkingType()
        {
          Color1 = x.Color1,
          Color2 = x.Color2,
          Color3 = x.Color3
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// agencySpecified is copied alongside the converted agency, so the flag stays paired with the
    /// value it qualifies. A default input gives null.
    /// </summary>
    public static LoggingFormType To(this ILoggingFormType x)
    {
      if (!IsDefault(x))
      {
        return new LoggingFormType()
        {
          LoggingFormCode = x.LoggingFormCode,
          LoggingFormDescription = x.LoggingFormDescription,
          agency = x.agency.To(),
          agencySpecified = x.agencySpecified,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// ContactInformation is converted with required set to false.
    /// </summary>
    public static LoggingOrganisationType To(this ILoggingOrganisationType x)
    {
      // District and Team are copied as plain values. A default organisation converts to null.
      if (!IsDefault(x))
      {
        return new LoggingOrganisationType()
        {
          ContactInformation = x.ContactInformation.To(required: false),
          District = x.District,
          Team = x.Team,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Both category attributes go through their own To overloads, and Value is copied. A default
    /// input gives null.
    /// </summary>
    public static LogVolumeType To(this ILogVolumeType x)
    {
      if (!IsDefault(x))
      {
        return new LogVolumeType()
        {
          logVolumeCategory = x.logVolumeCategory.To(),
          logMeasurementCategory = x.logMeasurementCategory.To(),
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Each element is converted by the ILogVolumeType overload above, and no default element is
    /// supplied to the shared helper.
    /// </summary>
    public static LogVolumeType[] To(this ILogVolumeType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// The category is converted and Value is copied. A default input gives null.
    /// </summary>
    public static LongitudeType To(this ILongitudeType x)
    {
      if (!IsDefault(x))
      {
        return new LongitudeType()
        {
          longitudeCategory = x.longitudeCategory.To(),
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Only the butt minimum and maximum are carried. A default input gives null, which
    /// LengthClassType then stores as its LongTimberDefinition.
    /// </summary>
    public static LongTimberDefinitionType To(this ILongTimberDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new LongTimberDefinitionType()
        {
          LongLogButtMIN = x.LongLogButtMIN,
          LongLogButtMAX = x.LongLogButtMAX,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Unlike most converters here, a default input yields a new empty MachineBaseModelType rather
    /// than null or a GetDefault() value.
    /// </summary>
    public static MachineBaseModelType To(this IMachineBaseModelType x)
    {
      if (!IsDefault(x))
      {
        return new MachineBaseModelType()
        {
          baseModelYear = x.baseModelYear,
          Value = x.Value
        };
      }
      else
      {
        return new MachineBaseModelType();
      }
    }

    /// <summary>
    /// An attachment model becomes a head model: attachmentModelYear is written into headModelYear.
    /// A default input gives null.
    /// </summary>
    public static MachineHeadModelType To(this IMachineAttachmentModelType x)
    {
      if (!IsDefault(x))
      {
        return new MachineHeadModelType()
        {
          headModelYear = x.attachmentModelYear,
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Same shape as the attachment overload above, but the year is read from headModelYear
    /// directly.
    /// </summary>
    public static MachineHeadModelType To(this IMachineHeadModelType x)
    {
      if (!IsDefault(x))
      {
        return new MachineHeadModelType()
        {
          headModelYear = x.headModelYear,
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// For the V2p1 header, CountryCode is converted with the generic To&lt;CountryCodeType&gt;().
    /// The V3p4 overload below uses the plain To() instead. Every other field is handled
    /// identically in both.
    /// </summary>
    public static MessageHeaderType To(this V2p1.IMessageHeaderType x)
    {
      if (!IsDefault(x))
      {
        return new MessageHeaderType()
        {
          SenderApplication = x.SenderApplication,
          CreationDate = x.CreationDate,
          ModificationDate = x.ModificationDate.To(),
          ApplicationVersionCreated = x.ApplicationVersionCreated,
          ApplicationVersionModified = x.ApplicationVersionModified,
          CountryCode = x.CountryCode.To<CountryCodeType>(),
          CreationCoordinates = x.CreationCoordinates.To(),
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Copies the sender and version strings and the creation date. ModificationDate, CountryCode
    /// and CreationCoordinates each go through a conversion call. A default input gives null.
    /// </summary>
    public static MessageHeaderType To(this V3p4.IMessageHeaderType x)
    {
      if (!IsDefault(x))
      {
        return new MessageHeaderType()
        {
          SenderApplication = x.SenderApplication,
          CreationDate = x.CreationDate,
          ModificationDate = x.ModificationDate.To(),
          ApplicationVersionCreated = x.ApplicationVersionCreated,
          ApplicationVersionModified = x.ApplicationVersionModified,
          CountryCode = x.CountryCode.To(),
          CreationCoordinates = x.CreationCoordinates.To(),
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// V3p4 is tested before V2p1, so an object matching both is converted by the V3p4 overload.
    /// Null, or any other implementation, returns null.
    /// </summary>
    public static MessageHeaderType To(this IMessageHeaderType x)
    {
      switch (x)
      {
        case V3p4.IMessageHeaderType v34:
          return v34.To();
        case V2p1.IMessageHeaderType v21:
          return v21.To();
      }
      return null;
    }

    /// <summary>
    /// Copies the author and value. A default input gives null.
    /// </summary>
    public static ModificationDateType To(this IModificationDateType x)
    {
      if (!IsDefault(x))
      {
        return new ModificationDateType()
        {
          modificationAuthor = x.modificationAuthor,
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// modificationDate is used only in the V2p1 branch, because that converter takes
    /// ObjectModificationDate from this argument rather than from the source object. The V4p0, V3p0
    /// and V2p1 cases are tried in that order. Anything unmatched, including null, returns null.
    /// </summary>
    public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x, IModificationDateType modificationDate)
    {
      switch (x)
      {
        case V4p0.IObjectDefinitionMachineType v4p0:
          return v4p0.To();
        case V3p0.IObjectDefinitionMachineType v3p0:
          return v3p0.To();
        case V2p1.IObjectDefinitionMachineType v2p1:
          return v2p1.To(modificationDate);
      }
      return null;
    }

    /// <summary>
    /// ObjectUserID, ForestOwner and AuditingOrganisation are converted with required: false.
    /// ObjectModificationDate is built from the supplied modificationDate, so passing null there
    /// leaves that field to whatever IModificationDateType.To returns for a default input.
    /// </summary>
    public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, IModificationDateType modificationDate)
    {
      if (!IsDefault(x))
      {
        return new ObjectDefinitionMachineType()
        {
          ObjectUserID = x.ObjectUserID.To(required: false),
          ObjectName = x.ObjectName,
          ForestCertification = x.ForestCertification.To(),
          LoggingForm = x.LoggingForm.To(),
          ObjectArea = x.ObjectArea,
          ObjectAreaSpecified = x.ObjectAreaSpecified,
          LoggingOrganisation = x.LoggingOrganisation.To(),
          ForestOwner = x.ForestOwner.To(required: false),
          ContractNumber = x.ContractNumber.To(),
          RealEstateIDObject = x.RealEstateIDObject.To(),
          AuditingOrganisation = x.AuditingOrganisation.To(required: false),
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
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Matches the V2p1 mapping field for field, except that ObjectModificationDate comes from the
    /// source's own property instead of a separate argument.
    /// </summary>
    public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x)
    {
      if (!IsDefault(x))
      {
        return new ObjectDefinitionMachineType()
        {
          ObjectUserID = x.ObjectUserID.To(required: false),
          ObjectName = x.ObjectName,
          ForestCertification = x.ForestCertification.To(),
          LoggingForm = x.LoggingForm.To(),
          ObjectArea = x.ObjectArea,
          ObjectAreaSpecified = x.ObjectAreaSpecified,
          LoggingOrganisation = x.LoggingOrganisation.To(),
          ForestOwner = x.ForestOwner.To(required: false),
          ContractNumber = x.ContractNumber.To(),
          RealEstateIDObject = x.RealEstateIDObject.To(),
          AuditingOrganisation = x.AuditingOrganisation.To(required: false),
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
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Differs from the V3p0 mapping in three places. ObjectUserID and RealEstateIDObject are
    /// converted through generic To&lt;T&gt;() calls. ObjectKey is turned into a string with
    /// ToStr() instead of being copied.
    /// </summary>
    public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x)
    {
      if (!IsDefault(x))
      {
        return new ObjectDefinitionMachineType()
        {
          ObjectUserID = x.ObjectUserID.To<UserIDType>(),
          ObjectName = x.ObjectName,
          ForestCertification = x.ForestCertification.To(),
          LoggingForm = x.LoggingForm.To(),
          ObjectArea = x.ObjectArea,
          ObjectAreaSpecified = x.ObjectAreaSpecified,
          LoggingOrganisation = x.LoggingOrganisation.To(),
          ForestOwner = x.ForestOwner.To(required: false),
          ContractNumber = x.ContractNumber.To(),
          RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
          AuditingOrganisation = x.AuditingOrganisation.To(required: false),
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
      else
      {
        return null;
      }
    }

    /// <summary>
    /// modificationDate defaults to null, and the same value is passed along for every element.
    /// Only V2p1 elements make use of it, through the dispatcher above.
    /// </summary>
    public static ObjectDefinitionMachineType[] To(this IObjectDefinitionMachineType[] xs, IModificationDateType modificationDate = null) => StanForD2010.Transform.To(xs, x => x.To(modificationDate));

    /// <summary>
    /// V4p0 is tried before V2p1. An unmatched or null input returns null.
    /// </summary>
    public static OperatorDefinitionType To(this IOperatorDefinitionType x)
    {
      switch (x)
      {
        case V4p0.IOperatorDefinitionType v4p0:
        return v4p0.To();
        case V2p1.IOperatorDefinitionType v2p1:
        return v2p1.To();
      }
      return null;
    }

    /// <summary>
    /// OperatorKey passes through IsRequired(), while the user ID and contact information are
    /// converted with required: false. A default input gives null.
    /// </summary>
    public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new OperatorDefinitionType()
        {
          OperatorKey = x.OperatorKey.IsRequired(),
          OperatorUserID = x.OperatorUserID.To(required: false),
          ContactInformation = x.ContactInformation.To(required: false),
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The V4p0 key is converted with ToStr(), and the user ID through the generic
    /// To&lt;UserIDType&gt;(). A default input gives null.
    /// </summary>
    public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new OperatorDefinitionType()
        {
          OperatorKey = x.OperatorKey.ToStr(),
          OperatorUserID = x.OperatorUserID.To<UserIDType>(),
          ContactInformation = x.ContactInformation.To(required: false),
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Elements are converted through the dispatcher above, so each one is routed by its own
    /// version independently of its neighbours.
    /// </summary>
    public static OperatorDefinitionType[] To(this IOperatorDefinitionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// PermittedGradeNumber is converted, and the two tolerances and the restriction flag are
    /// copied. A default input gives null.
    /// </summary>
    public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new PermittedGradesDefinitionType()
        {
          PermittedGradeNumber = x.PermittedGradeNumber.To(),
          GradeToleranceTop = x.GradeToleranceTop,
          GradeToleranceButt = x.GradeToleranceButt,
          modificationRestricted = x.modificationRestricted,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Three category and adjustment members are converted, and the bark flag and restriction flag
    /// are copied. A default input returns PriceDefinitionType.GetDefault().
    /// </summary>
    public static PriceDefinitionType To(this IPriceDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new PriceDefinitionType()
        {
          VolumeDiameterAdjustment = x.VolumeDiameterAdjustment.To(),
          VolumeDiameterCategory = x.VolumeDiameterCategory.To(),
          VolumeLengthCategory = x.VolumeLengthCategory.To(),
          VolumeUnderBark = x.VolumeUnderBark,
          modificationRestricted = x.modificationRestricted,
        };
      }
      else
      {
        return PriceDefinitionType.GetDefault();
      }
    }

    /// <summary>
    /// Price, Distribution and Limitation are copied directly, with no conversion call.
    /// BuckingCriteria and LogColorMarking are converted, and BuckingCriteriaSpecified travels with
    /// its value. A default input gives null.
    /// </summary>
    public static ProductMatrixItemType To(this IProductMatrixItemType x)
    {
      if (!IsDefault(x))
      {
        return new ProductMatrixItemType()
        {
          Price = x.Price,
          Distribution = x.Distribution,
          Limitation = x.Limitation,
          BuckingCriteria = x.BuckingCriteria.To(),
          BuckingCriteriaSpecified = x.BuckingCriteriaSpecified,
          LogColorMarking = x.LogColorMarking.To(),
          diameterClassLowerLimit = x.diameterClassLowerLimit,
          lengthClassLowerLimit = x.lengthClassLowerLimit,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Elements go through the IProductMatrixItemType overload above, with no default element
    /// passed to the shared helper.
    /// </summary>
    public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// V3p0 is tested before V2p1. Unmatched or null inputs return null.
    /// </summary>
    public static ProductMatrixType To(this IProductMatrixType x)
    {
      switch (x)
      {
        case V3p0.IProductMatrixType v3p0:
          return v3p0.To();
        case V2p1.IProductMatrixType v2p1:
          return v2p1.To();
      }
      return null;
    }

    /// <summary>
    /// V2p1 carries a single modificationRestricted flag, and it is copied into all five per-aspect
    /// flags. A source with true therefore restricts price, distribution, limitation, bucking
    /// criteria and colour marking alike.
    /// </summary>
    public static ProductMatrixType To(this V2p1.IProductMatrixType x)
    {
      if (!IsDefault(x))
      {
        return new ProductMatrixType()
        {
          ProductMatrixItem = x.ProductMatrixItem.To(),
          modificationRestrictedPrice = x.modificationRestricted,
          modificationRestrictedDistribution = x.modificationRestricted,
          modificationRestrictedLimitation = x.modificationRestricted,
          modificationRestrictedBuckingCriteria = x.modificationRestricted,
          modificationRestrictedLogColorMarking = x.modificationRestricted,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// V3p0 already has one flag per aspect, so each maps one to one onto the same-named target
    /// flag.
    /// </summary>
    public static ProductMatrixType To(this V3p0.IProductMatrixType x)
    {
      if (!IsDefault(x))
      {
        return new ProductMatrixType()
        {
          ProductMatrixItem = x.ProductMatrixItem.To(),
          modificationRestrictedPrice = x.modificationRestrictedPrice,
          modificationRestrictedDistribution = x.modificationRestrictedDistribution,
          modificationRestrictedLimitation = x.modificationRestrictedLimitation,
          modificationRestrictedBuckingCriteria = x.modificationRestrictedBuckingCriteria,
          modificationRestrictedLogColorMarking = x.modificationRestrictedLogColorMarking,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The agency is converted and its Specified flag copied alongside it; Value is copied as is. A
    /// default input gives null.
    /// </summary>
    public static RealEstateIDObjectType To(this IRealEstateIDObjectType x)
    {
      if (!IsDefault(x))
      {
        return new RealEstateIDObjectType()
        {
          agency = x.agency.To(),
          agencySpecified = x.agencySpecified,
          Value = x.Value,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Copies the height attribute and value. A default input gives null.
    /// </summary>
    public static ReferenceDiameterType To(this IReferenceDiameterType x)
    {
      if (!IsDefault(x))
      {
        return new ReferenceDiameterType()
        {
          referenceDiameterHeight = x.referenceDiameterHeight,
          Value = x.Value
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Unlike the other dispatchers in this file, null is handled explicitly and returns null. Any
    /// other unmatched implementation throws NotImplementedException instead of returning null.
    /// </summary>
    public static RowType To(this IRowType x)
    {
      switch (x)
      {
        case null:
          return null;
        case V4p0.IRowType v4p0:
          return v4p0.To();
        case V2p1.IRowType v2p1:
          return v2p1.To();
      }
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// The V4p0 OperatorKey is converted with ToStr(). ModificationDate, Coordinates and ColumnData
    /// go through their own overloads, and the row id and order are copied.
    /// </summary>
    public static RowType To(this V4p0.IRowType x)
    {
      if (!IsDefault(x))
      {
        return new RowType()
        {
          OperatorKey = x.OperatorKey.ToStr(),
          ModificationDate = x.ModificationDate.To(),
          Coordinates = x.Coordinates.To(),
          ColumnData = x.ColumnData.To(),
          rowID = x.rowID,
          rowOrder = x.rowOrder,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Same mapping as the V4p0 overload, except OperatorKey is copied as is.
    /// </summary>
    public static RowType To(this V2p1.IRowType x)
    {
      if (!IsDefault(x))
      {
        return new RowType()
        {
          OperatorKey = x.OperatorKey,
          ModificationDate = x.ModificationDate.To(),
          Coordinates = x.Coordinates.To(),
          ColumnData = x.ColumnData.To(),
          rowID = x.rowID,
          rowOrder = x.rowOrder,
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Each element is routed through the RowType dispatcher. An element whose type matches no case
    /// therefore makes the whole conversion throw.
    /// </summary>
    public static RowType[] To(this IRowType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// V4p0 is tried before V2p1. Unmatched or null input returns null.
    /// </summary>
    public static ScaleDefinitionType To(this IScaleDefinitionType x)
    {
      switch (x)
      {
        case V4p0.IScaleDefinitionType v4p0:
        return v4p0.To();
        case V2p1.IScaleDefinitionType v2p1:
        return v2p1.To();
      }
      return null;
    }

    /// <summary>
    /// Key, ID, model and application version each pass through IsRequired(). Category and
    /// certificate are converted through their own overloads. A default input gives null.
    /// </summary>
    public static ScaleDefinitionType To(this V2p1.IScaleDefinitionType x)
    {
      if (!IsDefault(x))
      {
        return new ScaleDefinitionType()
        {
          ScaleKey = x.ScaleKey.IsRequired(),
          ScaleID = x.ScaleID.IsRequired(),
          ScaleModel = x.ScaleModel.IsRequired(),
          ScaleCategory = x.ScaleCategory.To(),
          ScaleApplicationVersion = x.ScaleApplicationVersion.IsRequired(),
          ScaleCertificate = x.ScaleCertificate.To(),
        };
      }
      else
      {
        return null;
      }
    }
  }
}
