/*
 * Converts objects seen through StanForD2010 interfaces from the V2p1, V3p0, V3p4 and V4p0 schema
 * versions into concrete V4p0 classes, as overloads of the extension method To. Most single-object
 * converters first ask StanForD2010.Transform.IsDefault. If it is true they return null, a
 * GetDefault() or Empty() instance, or a blank object; otherwise they copy fields and call To
 * again on nested members, so a whole tree is rebuilt top-down. Array overloads pass a per-element
 * lambda to StanForD2010.Transform.To. Dispatcher overloads take a base interface, test it against
 * version-specific interfaces in a fixed order, and forward to the matching converter.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using System;
using System.Collections.Generic;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
      #region Transform interfaces sub types

      /// <summary>
      /// Returns null when IsDefault reports the input as default; otherwise it copies POS, Value
      /// and RAW unchanged into a new V4p0 value.
      /// </summary>
      public static DiameterValueType To(this IDiameterValueType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new DiameterValueType {
          POS = x.POS,
          Value = x.Value,
          RAW = x.RAW
        };
      }

      /// <summary>
      /// Converts IDiameterValueType[] to multiple DiameterVectorType, one per diameter measurement category.
      /// </summary>
      public static DiameterVectorType[] ToDiameterVectorType(this StanForD2010.IDiameterValueType[] xs) {
        // A null or empty input gives null, not an empty array.
        if (xs == null || xs.Length == 0) return null;
        else {
          // Holds one list of converted values per measurement category. Items whose category keys
          // compare equal share a list. The capacity of 3 is only an initial size and grows if
          // more categories appear.
          var keyValuePairs = new Dictionary<IDiameterMeasurementCategoryType, List<DiameterValueType>>(3);
          foreach ( var item in xs ) {
            // Only items that also implement V2p1.IDiameterValueType expose
            // diameterMeasurementCategory here. Any other item is skipped without an error.
            var iv2 = item as StanForD2010.V2p1.IDiameterValueType;
            if ( iv2 != null ) {
              List<DiameterValueType> ys;
              // A list is created the first time a category appears. For categories A, B, A the
              // result is A holding two values and B holding one.
              if ( !keyValuePairs.TryGetValue(iv2.diameterMeasurementCategory, out ys) ) {
                ys = new List<DiameterValueType>();
                keyValuePairs.Add(iv2.diameterMeasurementCategory, ys);
              }
              // The value is converted with To. If IsDefault is true for that item, null is added
              // to the list.
              ys.Add( item.To() );
            }
          }
          // The capacity equals the number of distinct categories, since each category yields
          // exactly one vector. The Dictionary contract does not guarantee the order in which
          // vectors come out.
          var v = new List<DiameterVectorType>(keyValuePairs.Count);
          foreach ( var kvp in keyValuePairs ) {
            // Each group becomes one vector. The category key is converted with its own To
            // overload.
            v.Add(new DiameterVectorType {
              DIA = kvp.Value.ToArray(),
              diameterMeasurementCategory = kvp.Key.To()
            });
          }
          // If the input was non-empty but no item implemented the V2p1 interface, the result is
          // an empty array rather than null.
          return v.ToArray();
        }
      }

      /// <summary>
      /// Each element is converted with the single-value To above, so default elements come out as
      /// null entries.
      /// </summary>
      public static DiameterValueType[] To(this StanForD2010.IDiameterValueType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());

      /// <summary>
      /// The DIA array and the category are converted separately through their own To overloads.
      /// </summary>
      public static DiameterVectorType To(this IDiameterVectorType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new DiameterVectorType {
          DIA = x.DIA.To(),
          diameterMeasurementCategory = x.diameterMeasurementCategory.To()
        };
      }

      /// <summary>
      /// Element-wise conversion of vectors through the overload above.
      /// </summary>
      public static DiameterVectorType[] To(this IDiameterVectorType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());

      /// <summary>
      /// Tests for V2p1 first and V4p0 second. An object implementing both takes the V2p1 path;
      /// both paths copy the same three parameters. A null input or any other implementation gives
      /// null.
      /// </summary>
      public static EstonianVolumeParametersType To(this EvdaNix.Schema.StanForD.StanForD2010.IEstonianVolumeParametersType x) {
        if ( x is V2p1.IEstonianVolumeParametersType iev2 ) {
          return iev2.To();
        } else if ( x is IEstonianVolumeParametersType iev4 ) {
          return iev4.To();
        } else {
          return null;
        }
      }

      /// <summary>
      /// Copies the three volume parameters from the V2p1 form.
      /// </summary>
      public static EstonianVolumeParametersType To(this V2p1.IEstonianVolumeParametersType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new EstonianVolumeParametersType {
          ParameterA1 = x.ParameterA1,
          ParameterA2 = x.ParameterA2,
          ParameterA3 = x.ParameterA3
        };
      }

      /// <summary>
      /// Copies the three volume parameters from the V4p0 form.
      /// </summary>
      public static EstonianVolumeParametersType To(this IEstonianVolumeParametersType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new EstonianVolumeParametersType {
          ParameterA1 = x.ParameterA1,
          ParameterA2 = x.ParameterA2,
          ParameterA3 = x.ParameterA3
        };
      }

      /// <summary>
      /// Copies the diameter class, the distance class and the coefficient value.
      /// </summary>
      public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new ExtrapolationCoefficientType {
          diameterClass = x.diameterClass,
          distanceClass = x.distanceClass,
          Value = x.Value
        };
      }
      /// <summary>
      /// Element-wise conversion through the overload above.
      /// </summary>
      public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());

      /// <summary>
      /// Any is assigned directly, with no conversion of its contents.
      /// </summary>
      public static ExtensionType To(this IExtensionType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new ExtensionType {
          Any = x.Any
        };
      }

      /// <summary>
      /// Grade is a nested array and is converted element by element. The start grade fields and
      /// modificationRestricted are copied.
      /// </summary>
      public static GradesType To(this IGradesType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new GradesType {
          StartGrade = x.StartGrade,
          MTHStartGrade = x.MTHStartGrade,
          Grade = x.Grade.To(),
          modificationRestricted = x.modificationRestricted
        };
      }

      /// <summary>
      /// Copies the grade number and name.
      /// </summary>
      public static GradeType To(this IGradeType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new GradeType {
          GradeNumber = x.GradeNumber,
          GradeName = x.GradeName
        };
      }

      /// <summary>
      /// Element-wise conversion through the overload above.
      /// </summary>
      public static GradeType[] To(this IGradeType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());

      /// <summary>
      /// Copies the grade start position and value.
      /// </summary>
      public static GradeValueType To(this IGradeValueType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new GradeValueType {
          gradeStartPosition = x.gradeStartPosition,
          Value = x.Value
        };
      }

      /// <summary>
      /// Copies the value together with its modificationRestricted flag.
      /// </summary>
      public static InfoType To(this IInfoType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new InfoType {
          modificationRestricted = x.modificationRestricted,
          Value = x.Value
        };
      }

      /// <summary>
      /// The latitude category goes through its own To; the value is copied.
      /// </summary>
      public static LatitudeType To(this ILatitudeType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new LatitudeType {
          latitudeCategory = x.latitudeCategory.To(),
          Value = x.Value
        };
      }

      /// <summary>
      /// Unlike most converters here, a default input gives LengthClassType.GetDefault() instead of
      /// null. Callers therefore always receive an object.
      /// </summary>
      public static LengthClassType To(this ILengthClassType x) {
        return StanForD2010.Transform.IsDefault(x) ? LengthClassType.GetDefault() : new LengthClassType {
          LengthClassLowerLimit = x.LengthClassLowerLimit,
          LengthClassMargin = x.LengthClassMargin,
          LongTimberDefinition = x.LongTimberDefinition.To()
        };
      }

      /// <summary>
      /// Converts <see cref="StanForD2010.ILengthClassType"/>[] to <see cref="LengthClassType"/>[].
      /// </summary>
      public static LengthClassType[] To(this ILengthClassType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To(), LengthClassType.GetDefault());

      /// <summary>
      /// A default input gives LengthDefinitionType.GetDefault(). Adjustment and class arrays are
      /// converted by their own overloads.
      /// </summary>
      public static LengthDefinitionType To(this ILengthDefinitionType x) {
        return StanForD2010.Transform.IsDefault(x) ? LengthDefinitionType.GetDefault() : new LengthDefinitionType {
          LengthClassAdjustment = x.LengthClassAdjustment.To(),
          LengthClass = x.LengthClass.To(),
          LengthClassMAX = x.LengthClassMAX,
          modificationRestricted = x.modificationRestricted
        };
      }

      /// <summary>
      /// A default input gives LengthDistributionDefinitionType.GetDefault(). Only
      /// DistributionCategory needs conversion; the other fields are copied.
      /// </summary>
      public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x) {
        return StanForD2010.Transform.IsDefault(x) ? LengthDistributionDefinitionType.GetDefault() : new LengthDistributionDefinitionType {
          DistributionAllowed = x.DistributionAllowed,
          DistributionCategory = x.DistributionCategory.To(),
          MAXDeviation = x.MAXDeviation,
          DistributionWithinProduct = x.DistributionWithinProduct,
          modificationRestricted = x.modificationRestricted
        };
      }

      /// <summary>
      /// A default input gives LimitationDefinitionType.GetDefault(). Category and result are
      /// converted with their own overloads.
      /// </summary>
      public static LimitationDefinitionType To(this ILimitationDefinitionType x) {
        return StanForD2010.Transform.IsDefault(x) ? LimitationDefinitionType.GetDefault() : new LimitationDefinitionType {
          LimitationCategory = x.LimitationCategory.To(),
          LimitationResult = x.LimitationResult.To(),
          modificationRestricted = x.modificationRestricted
        };
      }

      /// <summary>
      /// A default input gives LogisticDistanceDiameterType.Empty() rather than null. The six
      /// coefficients are copied.
      /// </summary>
      public static LogisticDistanceDiameterType To(this ILogisticDistanceDiameterType x) {
        return StanForD2010.Transform.IsDefault(x) ? LogisticDistanceDiameterType.Empty() : new LogisticDistanceDiameterType {
          a1 = x.a1,
          a2 = x.a2,
          a3 = x.a3,
          b1 = x.b1,
          b2 = x.b2,
          b3 = x.b3
        };
      }

      /// <summary>
      /// A logistic bark model maps onto the same LogisticDistanceDiameterType, copying
      /// coefficients a1 to b3 one to one.
      /// </summary>
      public static LogisticDistanceDiameterType To(this ILogisticTypeBarkModelType x) {
        return StanForD2010.Transform.IsDefault(x) ? LogisticDistanceDiameterType.Empty() : new LogisticDistanceDiameterType {
          a1 = x.a1,
          a2 = x.a2,
          a3 = x.a3,
          b1 = x.b1,
          b2 = x.b2,
          b3 = x.b3
        };
      }

      /// <summary>
      /// The category is converted and the count value copied.
      /// </summary>
      public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new LoadNumberOfItemsType {
          loadNumberOfCategory = x.loadNumberOfCategory.To(),
          Value = x.Value
        };
      }

      /// <summary>
      /// Copies the three colour fields.
      /// </summary>
      public static LogColorMarkingType To(this ILogColorMarkingType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new LogColorMarkingType {
          Color1 = x.Color1,
          Color2 = x.Color2,
          Color3 = x.Color3
        };
      }

      /// <summary>
      /// agency is converted and agencySpecified is copied alongside it, keeping the two in step.
      /// </summary>
      public static LoggingFormType To(this ILoggingFormType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new LoggingFormType {
          LoggingFormCode = x.LoggingFormCode,
          LoggingFormDescription = x.LoggingFormDescription,
          agency = x.agency.To(),
          agencySpecified = x.agencySpecified
        };
      }

      /// <summary>
      /// ContactInformation is converted with the argument false; District and Team are copied.
      /// </summary>
      public static LoggingOrganisationType To(this ILoggingOrganisationType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new LoggingOrganisationType {
          ContactInformation = x.ContactInformation.To(false),
          District = x.District,
          Team = x.Team
        };
      }

      /// <summary>
      /// Both the volume category and the measurement category are converted; the value is copied.
      /// </summary>
      public static LogVolumeType To(this ILogVolumeType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new LogVolumeType {
          logVolumeCategory = x.logVolumeCategory.To(),
          logMeasurementCategory = x.logMeasurementCategory.To(),
          Value = x.Value
        };
      }
      /// <summary>
      /// Element-wise conversion through the overload above.
      /// </summary>
      public static LogVolumeType[] To(this ILogVolumeType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());

      /// <summary>
      /// The longitude category is converted; the value is copied.
      /// </summary>
      public static LongitudeType To(this ILongitudeType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new LongitudeType {
          longitudeCategory = x.longitudeCategory.To(),
          Value = x.Value
        };
      }

      /// <summary>
      /// Copies the butt minimum and maximum.
      /// </summary>
      public static LongTimberDefinitionType To(this ILongTimberDefinitionType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new LongTimberDefinitionType {
          LongLogButtMIN = x.LongLogButtMIN,
          LongLogButtMAX = x.LongLogButtMAX
        };
      }

      /// <summary>
      /// Copies the attachment model year and value.
      /// </summary>
      public static MachineAttachmentModelType To(this IMachineAttachmentModelType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new MachineAttachmentModelType {
          attachmentModelYear = x.attachmentModelYear,
          Value = x.Value
        };
      }

      /// <summary>
      /// A head model is stored as a MachineAttachmentModelType, with headModelYear written into
      /// attachmentModelYear.
      /// </summary>
      public static MachineAttachmentModelType To(this IMachineHeadModelType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new MachineAttachmentModelType {
          attachmentModelYear = x.headModelYear,
          Value = x.Value
        };
      }

      /// <summary>
      /// A default input gives a new blank MachineBaseModelType rather than null.
      /// </summary>
      public static MachineBaseModelType To(this IMachineBaseModelType x) {
        return StanForD2010.Transform.IsDefault(x) ? new MachineBaseModelType() : new MachineBaseModelType {
          baseModelYear = x.baseModelYear,
          Value = x.Value
        };
      }

      /// <summary>
      /// A German-type input yields a MatrixDiameterType; only BarkDeduction carries over. A
      /// default input gives Empty().
      /// </summary>
      public static MatrixDiameterType To(this IGermanType x) {
        return StanForD2010.Transform.IsDefault(x) ? MatrixDiameterType.Empty() : new MatrixDiameterType {
          BarkDeduction = x.BarkDeduction.To()
        };
      }

      /// <summary>
      /// Same mapping as the German-type overload, but from IMatrixDiameterType.
      /// </summary>
      public static MatrixDiameterType To(this IMatrixDiameterType x) {
        return StanForD2010.Transform.IsDefault(x) ? MatrixDiameterType.Empty() : new MatrixDiameterType {
          BarkDeduction = x.BarkDeduction.To()
        };
      }

      /// <summary>
      /// Class-limit arrays go through StanForD2010.Transform.To; BarkDeduction goes through its
      /// own overload. A default input gives Empty().
      /// </summary>
      public static MatrixDistanceDBHType To(this IGermanDistanceType x) {
        return StanForD2010.Transform.IsDefault(x) ? MatrixDistanceDBHType.Empty() : new MatrixDistanceDBHType {
          BarkDeduction = x.BarkDeduction.To(),
          DBHClassLowerLimit = StanForD2010.Transform.To(x.DBHClassLowerLimit),
          DistanceClassLowerLimit = StanForD2010.Transform.To(x.DistanceClassLowerLimit)
        };
      }

      /// <summary>
      /// Same mapping as the German-distance overload, but from IMatrixDistanceDBHType.
      /// </summary>
      public static MatrixDistanceDBHType To(this IMatrixDistanceDBHType x) {
        return StanForD2010.Transform.IsDefault(x) ? MatrixDistanceDBHType.Empty() : new MatrixDistanceDBHType {
          BarkDeduction = x.BarkDeduction.To(),
          DBHClassLowerLimit = StanForD2010.Transform.To(x.DBHClassLowerLimit),
          DistanceClassLowerLimit = StanForD2010.Transform.To(x.DistanceClassLowerLimit)
        };
      }

      /// <summary>
      /// Converts StanForD2010.IContactInformationType to a MeasurerType.
      /// </summary>
      /// <param name="required">If true and x is default, then returns a new instance anyway, if is false and x is default, then returns null.</param>
      public static MeasurerType ToMeasurerType(this IContactInformationType x, bool required = false) {
        // Nested conditional: default with required true gives a blank MeasurerType; default with
        // required false gives null; otherwise contact fields are copied. auditorCategory is not
        // set on this path.
        return StanForD2010.Transform.IsDefault(x) ? required ? new MeasurerType() : null : new MeasurerType {
          FirstName = x.FirstName,
          LastName = x.LastName,
          Address = x.Address.To(),
          Phone = x.Phone,
          Fax = x.Fax,
          Email = x.Email,
          BusinessName = x.BusinessName,
          BusinessID = x.BusinessID
        };
      }
      /// <summary>
      /// Copies the same contact fields as ToMeasurerType. It also converts auditorCategory and
      /// keeps auditorCategorySpecified with it.
      /// </summary>
      public static MeasurerType To(this IMeasurerType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new MeasurerType {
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
        };
      }

      /// <summary>
      /// From the V2p1 header, CountryCode is converted with the generic To&lt;CountryCodeType&gt;,
      /// while the V3p4 overload uses plain To.
      /// </summary>
      public static MessageHeaderType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMessageHeaderType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new MessageHeaderType {
          SenderApplication = x.SenderApplication,
          CreationDate = x.CreationDate,
          ModificationDate = x.ModificationDate.To(),
          ApplicationVersionCreated = x.ApplicationVersionCreated,
          ApplicationVersionModified = x.ApplicationVersionModified,
          CountryCode = x.CountryCode.To<CountryCodeType>(),
          CreationCoordinates = x.CreationCoordinates.To<CoordinatesType>()
        };
      }
      /// <summary>
      /// The V3p4 header maps the same fields as the V2p1 one; only the CountryCode conversion call
      /// differs.
      /// </summary>
      public static MessageHeaderType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMessageHeaderType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new MessageHeaderType {
          SenderApplication = x.SenderApplication,
          CreationDate = x.CreationDate,
          ModificationDate = x.ModificationDate.To(),
          ApplicationVersionCreated = x.ApplicationVersionCreated,
          ApplicationVersionModified = x.ApplicationVersionModified,
          CountryCode = x.CountryCode.To(),
          CreationCoordinates = x.CreationCoordinates.To<CoordinatesType>()
        };
      }
      /// <summary>
      /// Tests V3p4 before V2p1, so an object implementing both uses the V3p4 mapping. A null input
      /// or any other implementation gives null.
      /// </summary>
      public static MessageHeaderType To(this IMessageHeaderType x) {
        if ( x is V3p4.IMessageHeaderType iev4 ) {
          return iev4.To();
        } else if ( x is V2p1.IMessageHeaderType iev2 ) {
          return iev2.To();
        } else {
          return null;
        }
      }

      /// <summary>
      /// Copies the author and value of the modification date.
      /// </summary>
      public static ModificationDateType To(this StanForD2010.IModificationDateType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new ModificationDateType {
          modificationAuthor = x.modificationAuthor,
          Value = x.Value
        };
      }

      /// <summary>
      /// A default input gives NonLinearLatitudeType.Empty(). Latitude is copied with its Specified
      /// flag.
      /// </summary>
      public static NonLinearLatitudeType To(this INonLinearLatitudeType x) {
        return StanForD2010.Transform.IsDefault(x) ? NonLinearLatitudeType.Empty() : new NonLinearLatitudeType {
          Latitude = x.Latitude,
          LatitudeSpecified = x.LatitudeSpecified,
        };
      }
      /// <summary>
      /// A Scots pine model yields the same NonLinearLatitudeType, copying Latitude and
      /// LatitudeSpecified.
      /// </summary>
      public static NonLinearLatitudeType To(this StanForD2010.ISkogforsk2004ScotsPineType x) {
        return StanForD2010.Transform.IsDefault(x) ? NonLinearLatitudeType.Empty() : new NonLinearLatitudeType {
          Latitude = x.Latitude,
          LatitudeSpecified = x.LatitudeSpecified,
        };
      }

      /// <summary>
      /// Tests V4p0, then V3p0, then V2p1. modificationDate reaches only the V2p1 converter; the
      /// other versions use their own ObjectModificationDate.
      /// </summary>
      public static ObjectDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType x, StanForD2010.IModificationDateType modificationDate) {
        if ( x is IObjectDefinitionMachineType iev4 ) {
          return iev4.To();
        } else if (x is V3p0.IObjectDefinitionMachineType iev3p0) {
          return iev3p0.To();
        } else if ( x is V2p1.IObjectDefinitionMachineType iev2 ) {
          return iev2.To(modificationDate);
        } else {
          return null;
        }
      }

      /// <summary>
      /// In the V2p1 form, ObjectUserID and RealEstateIDObject are unwrapped through ?.Value, so a
      /// missing wrapper becomes null. ObjectKey is converted to ulong.
      /// </summary>
      public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, StanForD2010.IModificationDateType modificationDate) {
        ObjectDefinitionMachineType a;
        // When IsDefault is true the result stays null and no nested conversion runs.
        if ( StanForD2010.Transform.IsDefault(x) ) {
          a = null;
        } else {
          a = new ObjectDefinitionMachineType {
            ObjectUserID = x.ObjectUserID?.Value,
            ObjectName = x.ObjectName,
            ForestCertification = x.ForestCertification.To(),
            LoggingForm = x.LoggingForm.To(),
            ObjectArea = x.ObjectArea,
            ObjectAreaSpecified = x.ObjectAreaSpecified,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ForestOwner = x.ForestOwner.To(false),
            ContractNumber = x.ContractNumber.To(),
            RealEstateIDObject = x.RealEstateIDObject?.Value,
            AuditingOrganisation = x.AuditingOrganisation.To(false),
            Extension = x.Extension.To(),
            ObjectKey = x.ObjectKey.To<ulong>(),
            TextFromMachine = x.TextFromMachine,
            StartDate = x.StartDate,
            EndDate = x.EndDate,
            EndDateSpecified = x.EndDateSpecified,
            ObjectModificationDate = modificationDate.To(),
            SubObject = x.SubObject.To()
          };
        }
        return a;
      }

      /// <summary>
      /// Same mapping as the V2p1 overload, except that ObjectModificationDate is read from x
      /// itself.
      /// </summary>
      public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x) {
        ObjectDefinitionMachineType a;
        if ( StanForD2010.Transform.IsDefault(x) ) {
          a = null;
        } else {
          a = new ObjectDefinitionMachineType {
            ObjectUserID = x.ObjectUserID?.Value,
            ObjectName = x.ObjectName,
            ForestCertification = x.ForestCertification.To(),
            LoggingForm = x.LoggingForm.To(),
            ObjectArea = x.ObjectArea,
            ObjectAreaSpecified = x.ObjectAreaSpecified,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ForestOwner = x.ForestOwner.To(false),
            ContractNumber = x.ContractNumber.To(),
            RealEstateIDObject = x.RealEstateIDObject?.Value,
            AuditingOrganisation = x.AuditingOrganisation.To(false),
            Extension = x.Extension.To(),
            ObjectKey = x.ObjectKey.To<ulong>(),
            TextFromMachine = x.TextFromMachine,
            StartDate = x.StartDate,
            EndDate = x.EndDate,
            EndDateSpecified = x.EndDateSpecified,
            ObjectModificationDate = x.ObjectModificationDate.To(),
            SubObject = x.SubObject.To()
          };
        }
        return a;
      }

      /// <summary>
      /// In V4p0, ObjectUserID, RealEstateIDObject and ObjectKey are copied directly, without
      /// unwrapping or key conversion.
      /// </summary>
      public static ObjectDefinitionMachineType To(this IObjectDefinitionMachineType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionMachineType {
          ObjectUserID = x.ObjectUserID,
          ObjectName = x.ObjectName,
          ForestCertification = x.ForestCertification.To(),
          LoggingForm = x.LoggingForm.To(),
          ObjectArea = x.ObjectArea,
          ObjectAreaSpecified = x.ObjectAreaSpecified,
          LoggingOrganisation = x.LoggingOrganisation.To(),
          ForestOwner = x.ForestOwner.To(false),
          ContractNumber = x.ContractNumber.To(),
          RealEstateIDObject = x.RealEstateIDObject,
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
      /// The same modificationDate, null by default, is passed for every element. Only elements
      /// handled by the V2p1 converter use it.
      /// </summary>
      public static ObjectDefinitionMachineType[] To(this StanForD2010.IObjectDefinitionMachineType[] xs, StanForD2010.IModificationDateType modificationDate = null) => StanForD2010.Transform.To(xs, (x) => x.To(modificationDate));

      /// <summary>
      /// Tests V4p0 before V2p1. A null input or any other implementation gives null.
      /// </summary>
      public static OperatorDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.IOperatorDefinitionType x) {
        if ( x is IOperatorDefinitionType iev4 ) {
          return iev4.To();
        } else if ( x is V2p1.IOperatorDefinitionType iev2 ) {
          return iev2.To();
        } else {
          return null;
        }
      }

      /// <summary>
      /// The V2p1 key is converted to ulong and the user ID unwrapped through ?.Value. Contact
      /// information is converted with false.
      /// </summary>
      public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new OperatorDefinitionType {
          OperatorKey = x.OperatorKey.To<ulong>(),
          OperatorUserID = x.OperatorUserID?.Value,
          ContactInformation = x.ContactInformation.To(false)
        };
      }

      /// <summary>
      /// In V4p0, key and user ID are copied directly.
      /// </summary>
      public static OperatorDefinitionType To(this IOperatorDefinitionType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new OperatorDefinitionType {
          OperatorKey = x.OperatorKey,
          OperatorUserID = x.OperatorUserID,
          ContactInformation = x.ContactInformation.To(false)
        };
      }

      /// <summary>
      /// Each element goes through the dispatcher, so mixed versions in one array are handled per
      /// element.
      /// </summary>
      public static OperatorDefinitionType[] To(this StanForD2010.IOperatorDefinitionType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());

      /// <summary>
      /// PermittedGradeNumber is converted through StanForD2010.Transform.To; tolerances and the
      /// restriction flag are copied.
      /// </summary>
      public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x) {
        return StanForD2010.Transform.IsDefault(x) ? null : new PermittedGradesDefinitionType {
          PermittedGradeNumber = StanForD2010.Transform.To(x.PermittedGradeNumber),
          GradeToleranceTop = x.GradeToleranceTop,
          GradeToleranceButt = x.GradeToleranceButt,
          modificationRestricted = x.modificationRestricted
        };
      }

      #endregion
    }
}
