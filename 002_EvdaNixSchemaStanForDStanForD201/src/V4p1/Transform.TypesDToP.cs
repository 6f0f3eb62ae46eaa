/*
 * Converts StanForD 2010 interface instances from other schema versions into the concrete V4p1
 * classes through To extension methods, one per source type. Each method builds a new object field
 * by field and converts nested members through further To calls. Every single-object converter
 * first asks StanForD2010.Transform.IsDefault about its input. When that reports default, the
 * converter returns a fallback instead of a new object: null for most types, and GetDefault(),
 * Empty() or a new instance for some. Dispatchers for version-specific interfaces test the runtime
 * type in a fixed order and hand off to the matching overload, while one method regroups flat
 * diameter values into vectors by category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Transformation provides .To-extension methods for StanForD 2010 V2p0 interfaces
    /// producing StanForD 2010 V4p1 types
    /// </summary>
    public static partial class Transform
    {
        #region .To

        /// <summary>
        /// POS, Value and RAW carry over unchanged. When IsDefault reports the input as default,
        /// the result is null rather than an empty object.
        /// </summary>
        public static DiameterValueType To(this StanForD2010.V4p0.IDiameterValueType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new DiameterValueType
            {
                POS = x.POS,
                Value = x.Value,
                RAW = x.RAW,
            } : null;
        }

        /// <summary>
        /// Grouping dia-Groups by diameter measurement category
        /// </summary>
        public static DiameterVectorType[] ToDiameterVectorType(this IDiameterValueType[] xs)
        {
            // Null and empty input both give null. Input that holds no V2p1 diameter values gives
            // an empty array instead, because the grouping below then finds no categories and the
            // final ToArray call returns zero vectors.
            if (xs == null || xs.Length == 0)
                return null;

            // Maps each measurement category to the list of converted values found for it. The 3
            // is only the starting capacity, and further categories simply grow the dictionary.
            // Grouping rests on the key's own equality, so two category objects that do not
            // compare equal form separate groups even when they hold the same data.
            var categories = new System.Collections.Generic.Dictionary<StanForD2010.IDiameterMeasurementCategoryType, System.Collections.Generic.List<DiameterValueType>>(3);
            foreach (var interfaceX in xs)
            {
                // Only elements that also implement the V2p1 interface carry a category. Any other
                // element is skipped and does not appear anywhere in the output.
                if (interfaceX is StanForD2010.V2p1.IDiameterValueType x)
                {
                    // The first value of a category creates its list, and later values append to
                    // it in input order. For example, values in categories A, B, A give two lists:
                    // A holds the first and third values, and B holds the second.
                    if (!categories.TryGetValue(x.diameterMeasurementCategory, out var diaGroup))
                    {
                        diaGroup = new System.Collections.Generic.List<DiameterValueType>();
                        categories.Add(x.diameterMeasurementCategory, diaGroup);
                    }
                    // The converted value is stored, not the source. A value that converts to null
                    // is still added to its group.
                    diaGroup.Add(interfaceX.To());
                }
            }
            // Holds one vector per category, so the A, B, A example yields two entries.
            var vectorGroups = new System.Collections.Generic.List<DiameterVectorType>(categories.Count);
            // Output order follows the dictionary's enumeration; the code does not sort the
            // groups.
            foreach (var category in categories)
            {
                var dians = category.Value.ToArray();
                // Each group's list becomes its DIA array, and the category key is converted to
                // its V4p1 type here, once per group.
                vectorGroups.Add(
                    new DiameterVectorType
                    {
                        DIA = dians,
                        diameterMeasurementCategory = category.Key.To()
                    });
            }
            return vectorGroups.ToArray();
        }

        /// <summary>
        /// Hands the single-value converter to the generic array helper, so each element gets the
        /// same default handling as a single value.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterValueType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Converts a vector that is already grouped, converting its DIA array and its category in
        /// turn. Unlike ToDiameterVectorType, it keeps the grouping the source already has and does
        /// not rebuild it.
        /// </summary>
        public static DiameterVectorType To(this IDiameterVectorType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new DiameterVectorType
            {
                DIA = x.DIA.To(),
                diameterMeasurementCategory = x.diameterMeasurementCategory.To()
            } : null;
        }

        /// <summary>
        /// Each vector goes through the single-vector overload above via the array helper.
        /// </summary>
        public static DiameterVectorType[] To(this IDiameterVectorType[] xs) => xs.To(x => x.To());

        public static EstonianVolumeParametersType To(this IEstonianVolumeParametersType x)
        {
            // V2p1 is tested before V4p0, so an object that implements both interfaces goes
            // through the V2p1 overload. An object matching neither, null included, matches no
            // case and gives null.
            switch (x)
            {
                case StanForD2010.V2p1.IEstonianVolumeParametersType type2p1:
                    return type2p1.To();
                case StanForD2010.V4p0.IEstonianVolumeParametersType type4p0:
                    return type4p0.To();
            }
            return null;
        }

        /// <summary>
        /// Copies the three parameters by name. The body matches the V4p0 overload below, and the
        /// two overloads let the dispatcher above reach each version's interface.
        /// </summary>
        public static EstonianVolumeParametersType To(this StanForD2010.V2p1.IEstonianVolumeParametersType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new EstonianVolumeParametersType
            {
                ParameterA1 = x.ParameterA1,
                ParameterA2 = x.ParameterA2,
                ParameterA3 = x.ParameterA3,
            } : null;
        }

        /// <summary>
        /// Same field copy as the V2p1 overload; default input gives null.
        /// </summary>
        public static EstonianVolumeParametersType To(this StanForD2010.V4p0.IEstonianVolumeParametersType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new EstonianVolumeParametersType
            {
                ParameterA1 = x.ParameterA1,
                ParameterA2 = x.ParameterA2,
                ParameterA3 = x.ParameterA3,
            } : null;
        }

        /// <summary>
        /// Both class bounds and the coefficient value copy over unchanged.
        /// </summary>
        public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new ExtrapolationCoefficientType
            {
                diameterClass = x.diameterClass,
                distanceClass = x.distanceClass,
                Value = x.Value,
            } : null;
        }

        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Any is assigned directly, without converting its contents.
        /// </summary>
        public static ExtensionType To(this IExtensionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new ExtensionType
            {
                Any = x.Any,
            } : null;
        }

        /// <summary>
        /// Grade goes through the grade array overload below. The start grade fields and the
        /// restriction flag copy over as they are.
        /// </summary>
        public static GradesType To(this IGradesType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new GradesType
            {
                StartGrade = x.StartGrade,
                MTHStartGrade = x.MTHStartGrade,
                Grade = x.Grade.To(),
                modificationRestricted = x.modificationRestricted,
            } : null;
        }

        /// <summary>
        /// Number and name copy over directly; default input gives null.
        /// </summary>
        public static GradeType To(this IGradeType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new GradeType
            {
                GradeNumber = x.GradeNumber,
                GradeName = x.GradeName,
            } : null;
        }

        public static GradeType[] To(this IGradeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Start position and value copy straight over; default input gives null.
        /// </summary>
        public static GradeValueType To(this IGradeValueType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new GradeValueType
            {
                gradeStartPosition = x.gradeStartPosition,
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Copies the restriction flag and the value; default input gives null.
        /// </summary>
        public static InfoType To(this IInfoType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new InfoType
            {
                modificationRestricted = x.modificationRestricted,
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// The category goes through its own To conversion, while the coordinate value is copied.
        /// </summary>
        public static LatitudeType To(this ILatitudeType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LatitudeType
            {
                latitudeCategory = x.latitudeCategory.To(),
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Unlike most converters here, a default input yields LengthClassType.GetDefault() rather
        /// than null. The nested long timber definition is converted through its own overload,
        /// which does return null on default.
        /// </summary>
        public static LengthClassType To(this ILengthClassType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LengthClassType
            {
                LengthClassLowerLimit = x.LengthClassLowerLimit,
                LengthClassMargin = x.LengthClassMargin,
                LongTimberDefinition = x.LongTimberDefinition.To(),
            } : LengthClassType.GetDefault();
        }

        /// <summary>
        /// Passes LengthClassType.GetDefault() to the array helper along with the converter,
        /// matching the fallback of the single-value overload.
        /// </summary>
        public static LengthClassType[] To(this ILengthClassType[] xs) => xs.To(x => x.To(), LengthClassType.GetDefault());

        /// <summary>
        /// The adjustment and the length class array are converted through their own To overloads,
        /// while the maximum and the flag copy directly. Default input falls back to
        /// LengthDefinitionType.GetDefault().
        /// </summary>
        public static LengthDefinitionType To(this ILengthDefinitionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LengthDefinitionType
            {
                LengthClassAdjustment = x.LengthClassAdjustment.To(),
                LengthClass = x.LengthClass.To(),
                LengthClassMAX = x.LengthClassMAX,
                modificationRestricted = x.modificationRestricted,
            } : LengthDefinitionType.GetDefault();
        }

        /// <summary>
        /// The distribution category is converted, and the other members copy directly. Default
        /// input falls back to GetDefault() instead of null.
        /// </summary>
        public static LengthDistributionDefinitionType To(this ILengthDistributionDefinitionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LengthDistributionDefinitionType
            {
                DistributionAllowed = x.DistributionAllowed,
                DistributionCategory = x.DistributionCategory.To(),
                MAXDeviation = x.MAXDeviation,
                DistributionWithinProduct = x.DistributionWithinProduct,
                modificationRestricted = x.modificationRestricted,
            } : LengthDistributionDefinitionType.GetDefault();
        }

        /// <summary>
        /// Both category and result are converted through their own overloads. Default input falls
        /// back to LimitationDefinitionType.GetDefault().
        /// </summary>
        public static LimitationDefinitionType To(this ILimitationDefinitionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LimitationDefinitionType
            {
                LimitationCategory = x.LimitationCategory.To(),
                LimitationResult = x.LimitationResult.To(),
                modificationRestricted = x.modificationRestricted,
            } : LimitationDefinitionType.GetDefault();
        }

        /// <summary>
        /// The six coefficients a1 to b3 copy unchanged. Default input gives
        /// LogisticDistanceDiameterType.Empty() instead of null.
        /// </summary>
        public static LogisticDistanceDiameterType To(this ILogisticDistanceDiameterType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LogisticDistanceDiameterType
            {
                a1 = x.a1, a2 = x.a2, a3 = x.a3,
                b1 = x.b1, b2 = x.b2, b3 = x.b3,
            } : LogisticDistanceDiameterType.Empty();
        }

        /// <summary>
        /// Maps the bark model interface onto the same target type by copying a1 to b3 by name, so
        /// both sources give equal objects for equal coefficients.
        /// </summary>
        public static LogisticDistanceDiameterType To(this ILogisticTypeBarkModelType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LogisticDistanceDiameterType
            {
                a1 = x.a1, a2 = x.a2, a3 = x.a3,
                b1 = x.b1, b2 = x.b2, b3 = x.b3,
            } : LogisticDistanceDiameterType.Empty();
        }

        /// <summary>
        /// The category is converted and the count value is copied; default input gives null.
        /// </summary>
        public static LoadNumberOfItemsType To(this ILoadNumberOfItemsType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LoadNumberOfItemsType
            {
                loadNumberOfCategory = x.loadNumberOfCategory.To(),
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// All three colour fields copy as they are.
        /// </summary>
        public static LogColorMarkingType To(this ILogColorMarkingType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LogColorMarkingType
            {
                Color1 = x.Color1,
                Color2 = x.Color2,
                Color3 = x.Color3,
            } : null;
        }

        /// <summary>
        /// agency is converted only when agencySpecified is set; otherwise it stays at its type's
        /// default. The flag itself is copied, so the result reports the same specified state as
        /// its source.
        /// </summary>
        public static LoggingFormType To(this ILoggingFormType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LoggingFormType
            {
                LoggingFormCode = x.LoggingFormCode,
                LoggingFormDescription = x.LoggingFormDescription,
                agency = x.agencySpecified ? x.agency.To() : default,
                agencySpecified = x.agencySpecified,
            } : null;
        }

        /// <summary>
        /// ContactInformation goes through an overload that takes a flag, here false. District and
        /// Team copy directly.
        /// </summary>
        public static LoggingOrganisationType To(this ILoggingOrganisationType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LoggingOrganisationType
            {
                ContactInformation = x.ContactInformation.To(false),
                District = x.District,
                Team = x.Team,
            } : null;
        }

        /// <summary>
        /// Both category fields are converted through their own overloads, and the volume value is
        /// copied.
        /// </summary>
        public static LogVolumeType To(this ILogVolumeType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LogVolumeType
            {
                logVolumeCategory = x.logVolumeCategory.To(),
                logMeasurementCategory = x.logMeasurementCategory.To(),
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Each log volume goes through the single-value overload via the array helper.
        /// </summary>
        public static LogVolumeType[] To(this ILogVolumeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// The category is converted and the value is copied; default input gives null.
        /// </summary>
        public static LongitudeType To(this ILongitudeType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LongitudeType
            {
                longitudeCategory = x.longitudeCategory.To(),
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Minimum and maximum butt values copy unchanged.
        /// </summary>
        public static LongTimberDefinitionType To(this ILongTimberDefinitionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new LongTimberDefinitionType
            {
                LongLogButtMIN = x.LongLogButtMIN,
                LongLogButtMAX = x.LongLogButtMAX,
            } : null;
        }

        /// <summary>
        /// Copies the model year and the value; default input gives null.
        /// </summary>
        public static MachineAttachmentModelType To(this IMachineAttachmentModelType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new MachineAttachmentModelType
            {
                attachmentModelYear = x.attachmentModelYear,
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// A head model becomes an attachment model: headModelYear goes into attachmentModelYear
        /// and Value is copied.
        /// </summary>
        public static MachineAttachmentModelType To(this IMachineHeadModelType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new MachineAttachmentModelType
            {
                attachmentModelYear = x.headModelYear,
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Default input gives a fresh MachineBaseModelType instead of null, so this overload never
        /// returns null.
        /// </summary>
        public static MachineBaseModelType To(this IMachineBaseModelType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new MachineBaseModelType
            {
                baseModelYear = x.baseModelYear,
                Value = x.Value,
            } : new MachineBaseModelType();
        }

        /// <summary>
        /// The German type maps onto the matrix diameter type, and only the bark deduction is
        /// carried over. A default input gives MatrixDiameterType.Empty().
        /// </summary>
        public static MatrixDiameterType To(this IGermanType x)
        {
            // Same body as the IMatrixDiameterType overload below, so both sources give equal
            // results for equal bark deductions.
            return !StanForD2010.Transform.IsDefault(x) ? new MatrixDiameterType
            {
                BarkDeduction = x.BarkDeduction.To(),
            } : MatrixDiameterType.Empty();
        }

        /// <summary>
        /// Converts the bark deduction only; default input falls back to Empty().
        /// </summary>
        public static MatrixDiameterType To(this IMatrixDiameterType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new MatrixDiameterType
            {
                BarkDeduction = x.BarkDeduction.To(),
            } : MatrixDiameterType.Empty();
        }

        /// <summary>
        /// The German distance type maps onto the distance/DBH matrix type. A default input
        /// gives MatrixDistanceDBHType.Empty().
        /// </summary>
        public static MatrixDistanceDBHType To(this IGermanDistanceType x)
        {
            // Each of the three members goes through its own To overload. The body matches the
            // IMatrixDistanceDBHType overload below.
            return !StanForD2010.Transform.IsDefault(x) ? new MatrixDistanceDBHType
            {
                BarkDeduction = x.BarkDeduction.To(),
                DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                DistanceClassLowerLimit = x.DistanceClassLowerLimit.To(),
            } : MatrixDistanceDBHType.Empty();
        }

        /// <summary>
        /// Converts the bark deduction and both class lower limits; default input falls back to
        /// Empty().
        /// </summary>
        public static MatrixDistanceDBHType To(this IMatrixDistanceDBHType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new MatrixDistanceDBHType
            {
                BarkDeduction = x.BarkDeduction.To(),
                DBHClassLowerLimit = x.DBHClassLowerLimit.To(),
                DistanceClassLowerLimit = x.DistanceClassLowerLimit.To(),
            } : MatrixDistanceDBHType.Empty();
        }

        /// <summary>
        /// Converts any IContactInformationType to StanForD2010.V4p1.MeasurerType
        /// </summary>
        public static MeasurerType ToMeasurerType(this IContactInformationType x, bool required = false)
        {
            // Contact fields copy as they are, and Address is converted. The auditor category and
            // its Specified flag are not assigned here. On default input, required set to true
            // gives an empty MeasurerType, while false gives null, so passing true gives a
            // non-null result.
            return !StanForD2010.Transform.IsDefault(x) ? new MeasurerType
            {
                FirstName = x.FirstName,
                LastName = x.LastName,
                Address = x.Address.To(),
                Phone = x.Phone,
                Fax = x.Fax,
                Email = x.Email,
                BusinessName = x.BusinessName,
                BusinessID = x.BusinessID,
            } : required ? new MeasurerType() : null;
        }

        public static MeasurerType To(this IMeasurerType x)
        {
            // Carries the same contact fields as ToMeasurerType, plus the auditor category, which
            // is converted, with its Specified flag copied alongside. Default input gives null.
            return !StanForD2010.Transform.IsDefault(x) ? new MeasurerType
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
                auditorCategorySpecified = x.auditorCategorySpecified,
            } : null;
        }

        /// <summary>
        /// Both the country code and the coordinates go through the generic conversion with their
        /// V4p1 types.
        /// </summary>
        public static MessageHeaderType To(this V2p1.IMessageHeaderType x)
        {
            // ModificationDate is converted through its own overload, and the application, date
            // and version fields copy directly.
            return !StanForD2010.Transform.IsDefault(x) ? new MessageHeaderType
            {
                SenderApplication = x.SenderApplication,
                CreationDate = x.CreationDate,
                ModificationDate = x.ModificationDate.To(),
                ApplicationVersionCreated = x.ApplicationVersionCreated,
                ApplicationVersionModified = x.ApplicationVersionModified,
                CountryCode = x.CountryCode.To<CountryCodeType>(),
                CreationCoordinates = x.CreationCoordinates.To<CoordinatesType>(),
            } : null;
        }

        /// <summary>
        /// Only the coordinates use the generic conversion here; the country code uses the
        /// plain overload.
        /// </summary>
        public static MessageHeaderType To(this V3p4.IMessageHeaderType x)
        {
            // Apart from the country code call, the fields are handled just as in the V2p1
            // overload.
            return !StanForD2010.Transform.IsDefault(x) ? new MessageHeaderType
            {
                SenderApplication = x.SenderApplication,
                CreationDate = x.CreationDate,
                ModificationDate = x.ModificationDate.To(),
                ApplicationVersionCreated = x.ApplicationVersionCreated,
                ApplicationVersionModified = x.ApplicationVersionModified,
                CountryCode = x.CountryCode.To(),
                CreationCoordinates = x.CreationCoordinates.To<CoordinatesType>(),
            } : null;
        }

        public static MessageHeaderType To(this IMessageHeaderType x)
        {
            // V3p4 is tested before V2p1, so an object implementing both goes the V3p4 way.
            // Anything else, null included, returns null.
            switch (x)
            {
                case V3p4.IMessageHeaderType v3p4HEADER:
                    return v3p4HEADER.To();
                case V2p1.IMessageHeaderType v2p1HEADER:
                    return v2p1HEADER.To();
            }
            return null;
        }

        /// <summary>
        /// Author and value copy unchanged; default input gives null.
        /// </summary>
        public static ModificationDateType To(this IModificationDateType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new ModificationDateType
            {
                modificationAuthor = x.modificationAuthor,
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Latitude and its Specified flag copy together. Default input gives
        /// NonLinearLatitudeType.Empty().
        /// </summary>
        public static NonLinearLatitudeType To(this INonLinearLatitudeType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new NonLinearLatitudeType
            {
                Latitude = x.Latitude,
                LatitudeSpecified = x.LatitudeSpecified,
            } : NonLinearLatitudeType.Empty();
        }

        /// <summary>
        /// Maps the second latitude source onto the same target with the same two fields and the
        /// same Empty() fallback.
        /// </summary>
        public static NonLinearLatitudeType To(this ISkogforsk2004ScotsPineType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new NonLinearLatitudeType
            {
                Latitude = x.Latitude,
                LatitudeSpecified = x.LatitudeSpecified,
            } : NonLinearLatitudeType.Empty();
        }

        /// <summary>
        /// Tests V4p0, then V3p0, then V2p1, and only the V2p1 path uses modificationDate, because
        /// the other two interfaces carry their own ObjectModificationDate. Input that matches none
        /// of them, or null, gives null.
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
        /// The forest owner and the auditing organisation go through the contact overload with
        /// false. SubObject and the other nested members are converted through their own overloads,
        /// and a null ObjectUserID or RealEstateIDObject gives null through the conditional access.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V2p1.IObjectDefinitionMachineType x, IModificationDateType modificationDate)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new ObjectDefinitionMachineType
            {
                ObjectUserID = x.ObjectUserID?.Value, // from V2p1 string type
                ObjectName = x.ObjectName,
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject?.Value, // from V2p1 string type
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey.To<ulong>(), // string to number
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = modificationDate.To(), // added from external modification date
                SubObject = x.SubObject.To(),
            } : null;
        }

        /// <summary>
        /// Differs from the V2p1 overload only in reading ObjectModificationDate from the source
        /// instead of taking it as a parameter.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V3p0.IObjectDefinitionMachineType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new ObjectDefinitionMachineType
            {
                ObjectUserID = x.ObjectUserID?.Value, // from V2p1 string type
                ObjectName = x.ObjectName,
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject?.Value, // from V2p1 string type
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey.To<ulong>(), // string to number
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                SubObject = x.SubObject.To(),
            } : null;
        }

        /// <summary>
        /// ObjectUserID, RealEstateIDObject and ObjectKey are assigned directly here, with no
        /// unwrapping or text-to-number step as in the other two overloads.
        /// </summary>
        public static ObjectDefinitionMachineType To(this V4p0.IObjectDefinitionMachineType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new ObjectDefinitionMachineType
            {
                ObjectUserID = x.ObjectUserID, // from V2p1 nullable string no type change
                ObjectName = x.ObjectName,
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject, // from V2p1 nullable string
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey, // unsigned number type rename
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                SubObject = x.SubObject.To(),
            } : null;
        }

        /// <summary>
        /// modificationDate defaults to null and is handed to every element, but it only reaches
        /// elements of the V2p1 interface through the dispatcher.
        /// </summary>
        public static ObjectDefinitionMachineType[] To(this IObjectDefinitionMachineType[] xs, IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        public static OperatorDefinitionType To(this IOperatorDefinitionType x)
        {
            // V4p0 is tested before V2p1; any other input, null included, gives null.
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
        /// OperatorKey is parsed from text to ulong. OperatorUserID is unwrapped, giving null when
        /// it is absent.
        /// </summary>
        public static OperatorDefinitionType To(this V2p1.IOperatorDefinitionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new OperatorDefinitionType
            {
                OperatorKey = x.OperatorKey.To<ulong>(), // string to unsigned number
                OperatorUserID = x.OperatorUserID?.Value, // from V2p1 string type
                ContactInformation = x.ContactInformation.To(false),
            } : null;
        }

        /// <summary>
        /// Key and user ID are assigned directly; only the contact information is converted.
        /// </summary>
        public static OperatorDefinitionType To(this V4p0.IOperatorDefinitionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new OperatorDefinitionType
            {
                OperatorKey = x.OperatorKey, // unsigned number type rename
                OperatorUserID = x.OperatorUserID, // from V2p1 string type to nullable string
                ContactInformation = x.ContactInformation.To(false),
            } : null;
        }

        /// <summary>
        /// Each operator goes through the dispatcher above via the array helper.
        /// </summary>
        public static OperatorDefinitionType[] To(this IOperatorDefinitionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// PermittedGradeNumber is converted, while both tolerances and the flag copy directly;
        /// default input gives null.
        /// </summary>
        public static PermittedGradesDefinitionType To(this IPermittedGradesDefinitionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new PermittedGradesDefinitionType
            {
                PermittedGradeNumber = x.PermittedGradeNumber.To(),
                GradeToleranceTop = x.GradeToleranceTop,
                GradeToleranceButt = x.GradeToleranceButt,
                modificationRestricted = x.modificationRestricted,
            } : null;
        }

        /// <summary>
        /// The diameter adjustment and both volume categories are converted through their own
        /// overloads, and VolumeUnderBark and the flag are copied. Default input falls back to
        /// PriceDefinitionType.GetDefault().
        /// </summary>
        public static PriceDefinitionType To(this IPriceDefinitionType x)
        {
            return !StanForD2010.Transform.IsDefault(x) ? new PriceDefinitionType
            {
                VolumeDiameterAdjustment = x.VolumeDiameterAdjustment.To(),
                VolumeDiameterCategory = x.VolumeDiameterCategory.To(),
                VolumeLengthCategory = x.VolumeLengthCategory.To(),
                VolumeUnderBark = x.VolumeUnderBark,
                modificationRestricted = x.modificationRestricted,
            } : PriceDefinitionType.GetDefault();
        }
        #endregion .To
    }
}
