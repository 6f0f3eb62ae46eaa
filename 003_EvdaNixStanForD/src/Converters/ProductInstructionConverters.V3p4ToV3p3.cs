/*
 * Converts a StanForD 2010 product instruction (PIN) message from the 3.4 schema to the 3.3
 * schema. It builds a new 3.3 object graph and copies fields across one section at a time rather
 * than reusing source objects. The single static method sets fixed units and the version on the
 * root, copies the optional header, then walks each product definition, rebuilding its nested
 * parts and mapping enumeration values by name in switch statements. Agencies, contact
 * information, logging organisations and the tool's own name and version come from
 * CommonConverters methods. Any enumeration value that a switch does not list raises
 * ArgumentOutOfRangeException, so the method either returns a complete message or throws.
 */
namespace EvdaNix.StanForD.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
    using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;

    /// <summary>
    /// Provides conversion between different versions of ProductInstruction messages.
    /// </summary>
    public static partial class ProductInstructionConverters
    {
        #region Public Methods

        /// <summary>
        /// Converts the specified PIN 3.4 file to version 3.3 probably damaging data in the process.
        /// </summary>
        /// <param name="convertFromPin">The convert from.</param>
        /// <returns>A valid Pin 3.3 file.</returns>
        public static ProductInstructionType ConvertPinFromV3P4ToV3P3(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ProductInstructionType convertFromPin)
        {
            // The root gets fixed values instead of the source's: units cm2, mm, dm, kg and dm3,
            // message type pin, and version 3.3. The version date is looked up from
            // StanForD2010Helpers for "3.3". The source unit attributes are never read, so numeric
            // fields further down are copied unchanged, with no rescaling between units.
            var newPin = new EvdaNix.Schema.StanForD.StanForD2010.V3p3.ProductInstructionType
            {
                areaUnit = AreaUnitType.cm2,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.dm,
                messageType = MessageCategoryType.pin,
                weightUnit = WeightUnitType.kg,
                version = "3.3",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
                volumeUnit = VolumeUnitType.dm3
            };

            // Without a source header the result has no header at all. When a header exists, only
            // the creating application, country code and creation date come from the source. The
            // modified-by fields describe this conversion instead.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // ApplicationVersionModified and ModificationDate are stamped with this tool's
                // name and version and the local time of conversion. This marks the 3.3 message as
                // modified at conversion. CountryCode is unwrapped through its Value property.
                newPin.ProductInstructionHeader = new MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode.Value,
                    CreationDate = convertFromPin.ProductInstructionHeader.CreationDate,
                ModificationDate = new ModificationDateType() { Value = DateTime.Now }
            };
            // A null, empty or whitespace-only creator string is replaced with this tool's name
            // and version, so the header does not carry a blank creating application.
            if (string.IsNullOrWhiteSpace(newPin.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    newPin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }

            // Converted definitions are collected here in source order. The source
            // ProductDefinition array must not be null, because a foreach over a null array throws
            // NullReferenceException before any definition is converted.
            var pdefs = new List<ProductDefinitionProductInstructionType>();
            foreach (var oldPdef in convertFromPin.ProductDefinition)
            {
                var newPdef = new ProductDefinitionProductInstructionType();
                // The user ID is rebuilt rather than shared because the agency enumeration belongs
                // to a different schema version. agencySpecified is copied alongside agency, so
                // the flag and the value stay paired as they were in the source.
                if (oldPdef.ProductUserID != null)
                {
                    newPdef.ProductUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(oldPdef.ProductUserID.agency),
                        agencySpecified = oldPdef.ProductUserID.agencySpecified,
                        Value = oldPdef.ProductUserID.Value
                    };
                }

                // Item is dereferenced without a null check, so every source definition must carry
                // one. The scalar product fields in the initializer are copied straight across.
                // The optional sections below are added only when the source has them.
                var oldItem = oldPdef.Item;
                var newItem = new ClassifiedProductDefinitionProductInstructionType()
                {
                    LongLogButtHeight = oldItem.LongLogButtHeight,
                    ManualFreeBuck = oldItem.ManualFreeBuck,
                    ProductGroupName = oldItem.ProductGroupName,
                    ProductName = oldItem.ProductName,
                    ProductPresentationOrder = oldItem.ProductPresentationOrder,
                    StemTypeCode = oldItem.StemTypeCode,
                    TopLogFreeBuck = oldItem.TopLogFreeBuck,
                    ProductClass = oldItem.ProductClass
                };

                // The cutting window is copied only when present. Its limits and restriction flag
                // are taken as they are, with no range checks.
                if (oldItem.CuttingWindowDefinition != null)
                {
                    newItem.CuttingWindowDefinition = new CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = oldItem.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = oldItem.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = oldItem.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                if (oldItem.DiameterDefinition != null)
                {
                    // DiameterMAXButt is a string, and any value that does not parse as an
                    // integer, or that parses as zero, becomes 999. For example, "450" stays
                    // "450", while "0", "", "45.5" and "abc" all become "999". int.TryParse sets
                    // the out value to 0 when parsing fails, which is what routes unparseable text
                    // into the 999 branch. A negative number such as "-5" parses and is kept.
                    int maxButt = 0;
                    int.TryParse(oldItem.DiameterDefinition.DiameterMAXButt, out maxButt);
                    if (maxButt == 0)
                    {
                        maxButt = 999;
                    }
                    newItem.DiameterDefinition = new DiameterDefinitionType
                    {
                        DiameterMAXButt = maxButt.ToString(),
                        DiameterTopPosition = oldItem.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = oldItem.DiameterDefinition.modificationRestricted
                    };

                    // DiameterMINTop is set only when the source text parses as a non-zero
                    // integer. For example, "80" gives "80". Unparseable text or "0" leaves the
                    // property unassigned on the new definition instead of writing a zero.
                    int minTop = 0;
                    if (int.TryParse(oldItem.DiameterDefinition.DiameterMINTop, out minTop))
                    {
                        if (minTop != 0)
                        {
                            newItem.DiameterDefinition.DiameterMINTop = minTop.ToString();
                        }
                    }

                    // Diameter classes are optional inside the diameter definition. When they are
                    // absent, the adjustment and category switches below are skipped as well, so
                    // they cannot throw for this definition.
                    if (oldItem.DiameterDefinition.DiameterClasses != null)
                    {
                        newItem.DiameterDefinition.DiameterClasses = new DiameterClassesType
                        {
                            DiameterClassMAX = oldItem.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = oldItem.DiameterDefinition.DiameterClasses.DiameterUnderBark,
                        };

                        if (oldItem.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            // Each class is rebuilt with only its lower limit and name, keeping
                            // source order. That order matters wherever classes are read by
                            // position.
                            var newDiameterClasses = new List<DiameterClassType>();
                            foreach (var oldDiameterClass in oldItem.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                newDiameterClasses.Add(new DiameterClassType
                                {
                                    DiameterClassLowerLimit = oldDiameterClass.DiameterClassLowerLimit,
                                    DiameterClassName = oldDiameterClass.DiameterClassName
                                });
                            }

                            newItem.DiameterDefinition.DiameterClasses.DiameterClass = newDiameterClasses.ToArray();
                        }

                        // The adjustment is mapped by name. Only the two listed values are
                        // accepted, and anything else throws ArgumentOutOfRangeException. This
                        // switch runs whenever DiameterClasses is present, even if the source left
                        // the value at its default.
                        switch (oldItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            case V3p4.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                newItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case V3p4.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                newItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // Only Top and Midpoint are accepted, so any other category in the
                        // source fails the conversion.
                        switch (oldItem.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            case V3p4.DiameterClassCategoryType.Top:
                                newItem.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
                                break;
                            case V3p4.DiameterClassCategoryType.Midpoint:
                                newItem.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // The length definition copies its maximum and restriction flag. Its class list is
                // optional, but the adjustment switch further down always runs once this section
                // exists.
                if (oldItem.LengthDefinition != null)
                {
                    newItem.LengthDefinition = new LengthDefinitionType
                    {
                        LengthClassMAX = oldItem.LengthDefinition.LengthClassMAX,
                        modificationRestricted = oldItem.LengthDefinition.modificationRestricted
                    };

                    // A null class list leaves LengthClass unassigned. An empty source list
                    // produces an empty array instead.
                    if (oldItem.LengthDefinition.LengthClass != null)
                    {
                        var lengthClasses = new List<LengthClassType>();
                        foreach (var oldLengthClass in oldItem.LengthDefinition.LengthClass)
                        {
                            lengthClasses.Add(new LengthClassType
                            {
                                LengthClassLowerLimit = oldLengthClass.LengthClassLowerLimit,
                                LengthClassMargin = oldLengthClass.LengthClassMargin
                            });

                            // The long-timber limits are attached to the class just added through
                            // Last(). This works because each iteration appends exactly one
                            // element before this check.
                            if (oldLengthClass.LongTimberDefinition != null)
                                lengthClasses.Last().LongTimberDefinition = new LongTimberDefinitionType
                                {
                                    LongLogButtMAX = oldLengthClass.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = oldLengthClass.LongTimberDefinition.LongLogButtMIN
                                };
                        }

                        newItem.LengthDefinition.LengthClass = lengthClasses.ToArray();
                    }

                    // The length class adjustment accepts only the two listed values. Any other
                    // value throws and aborts the whole conversion.
                    switch (oldItem.LengthDefinition.LengthClassAdjustment)
                    {
                        case V3p4.LengthClassAdjustmentType.LengthClassAdjustment1:
                            newItem.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case V3p4.LengthClassAdjustmentType.LengthClassAdjustment2:
                            newItem.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The distribution flags, deviation and restriction are copied directly. The
                // category is then mapped separately below.
                if (oldItem.LengthDistributionDefinition != null)
                {
                    newItem.LengthDistributionDefinition = new LengthDistributionDefinitionType
                    {
                        DistributionAllowed = oldItem.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = oldItem.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = oldItem.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = oldItem.LengthDistributionDefinition.modificationRestricted
                    };

                    // Only distribution by number of logs or by volume of logs is accepted. Any
                    // other category throws ArgumentOutOfRangeException.
                    switch (oldItem.LengthDistributionDefinition.DistributionCategory)
                    {
                        case V3p4.DistributionCategoryType.Numberoflogs:
                            newItem.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Numberoflogs;
                            break;
                        case V3p4.DistributionCategoryType.Volumeoflogs:
                            newItem.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                }

                // The category and result are mapped separately. A result other than no action
                // or one of the two production stops throws.
                if (oldItem.LimitationDefinition != null)
                {
                    newItem.LimitationDefinition = new LimitationDefinitionType
                    {
                        modificationRestricted = oldItem.LimitationDefinition.modificationRestricted
                    };

                    // All nine listed limitation categories map one-to-one by name. Only a value
                    // outside this list reaches the default and throws.
                    switch (oldItem.LimitationDefinition.LimitationCategory)
                    {
                        case V3p4.LimitationCategoryType.Nolimitation:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                            break;
                        case V3p4.LimitationCategoryType.Totalnumberquantityperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case V3p4.LimitationCategoryType.Totalvolumem3perproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case V3p4.LimitationCategoryType.Numberperdiameterclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case V3p4.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case V3p4.LimitationCategoryType.Numberperlengthclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case V3p4.LimitationCategoryType.Volumeperlengthclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case V3p4.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case V3p4.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    switch (oldItem.LimitationDefinition.LimitationResult)
                    {
                        case V3p4.LimitationResultType.Noaction:
                            newItem.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                            break;
                        case V3p4.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            newItem.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case V3p4.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            newItem.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The logging organisation is rebuilt by the CommonConverters helper, only when
                // the source has one.
                if (oldItem.LoggingOrganisation != null)
                {
                    newItem.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p3(oldItem.LoggingOrganisation);
                }

                // Every converted definition is stamped with the local time of conversion,
                // whatever the source held. Each call to DateTime.Now is separate, so definitions
                // in one message can differ slightly.
                newItem.ModificationDate = new ModificationDateType() { Value = DateTime.Now };

                if (oldItem.PermittedGradesDefinition != null)
                {
                    newItem.PermittedGradesDefinition = new PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = oldItem.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = oldItem.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = oldItem.PermittedGradesDefinition.modificationRestricted,
                    };

                    // The grade numbers are copied into a new array with ToArray, so the new
                    // definition does not share the source array instance.
                    if (oldItem.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        newItem.PermittedGradesDefinition.PermittedGradeNumber = oldItem.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }

                if (oldItem.PriceDefinition != null)
                {
                    newItem.PriceDefinition = new PriceDefinitionType
                    {
                        modificationRestricted = oldItem.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = oldItem.PriceDefinition.VolumeUnderBark
                    };

                    // The price section copies the under-bark flag, then maps the diameter
                    // adjustment. Only millimetre diameters and diameters rounded down to
                    // centimetres are accepted; any other value throws.
                    switch (oldItem.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case V3p4.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            newItem.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case V3p4.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            newItem.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // The volume diameter category is optional. When present, its top-position
                    // attribute is copied and its value is mapped by name below.
                    if (oldItem.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        newItem.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType
                        {
                            volumeDiameterTopPosition = oldItem.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
                        };

                        // Five diameter categories are accepted, including the two calculated mid
                        // variants. Any other value throws ArgumentOutOfRangeException.
                        switch (oldItem.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case V3p4.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case V3p4.VolumeDiameterCategoryType.Top:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Top;
                                break;
                            case V3p4.VolumeDiameterCategoryType.Mid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
                                break;
                            case V3p4.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case V3p4.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // The volume length category is not null-checked because it is an enumeration.
                    // Four listed values map across, and any other throws.
                    switch (oldItem.PriceDefinition.VolumeLengthCategory)
                    {
                        case V3p4.VolumeLengthCategoryType.Physicallengthcm:
                            newItem.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case V3p4.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            newItem.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case V3p4.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            newItem.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case V3p4.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            newItem.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The buyer contact is converted only when present. The same helper is reused for
                // each product destination further down.
                if (oldItem.ProductBuyer != null)
                {
                    newItem.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p3(oldItem.ProductBuyer);
                }

                // ProductCondition is outside any null check, so every definition must hold one of
                // the three listed conditions. Any other value throws.
                switch (oldItem.ProductCondition)
                {
                    case V3p4.ProductConditionType.Buckalways:
                        newItem.ProductCondition = ProductConditionType.Buckalways;
                        break;
                    case V3p4.ProductConditionType.Buckbuttlogonly:
                        newItem.ProductCondition = ProductConditionType.Buckbuttlogonly;
                        break;
                    case V3p4.ProductConditionType.Donotbuckbuttlog:
                        newItem.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The creation date and its Specified flag are copied together. A date the source
                // marked as unspecified therefore stays unspecified in the result.
                newItem.ProductCreationDate = oldItem.ProductCreationDate;
                newItem.ProductCreationDateSpecified = oldItem.ProductCreationDateSpecified;

                if (oldItem.ProductInfo != null)
                {
                    newItem.ProductInfo = new InfoType { modificationRestricted = oldItem.ProductInfo.modificationRestricted, Value = oldItem.ProductInfo.Value };
                }

                if (oldItem.ProductDestination != null)
                {
                    // Each destination is converted with the same contact helper, keeping source
                    // order.
                    newItem.ProductDestination = oldItem.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p3).ToArray();
                }

                if (oldItem.ProductMatrixes != null)
                {
                    newItem.ProductMatrixes = new ProductMatrixType
                    {
                        modificationRestrictedBuckingCriteria = oldItem.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = oldItem.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = oldItem.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = oldItem.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = oldItem.ProductMatrixes.modificationRestrictedPrice
                    };

                    var pmis = new List<ProductMatrixItemType>();
                    // ProductMatrixItem is iterated without a null check. A matrix section that
                    // has no item array therefore throws NullReferenceException.
                    foreach (var oldProductMatrix in oldItem.ProductMatrixes.ProductMatrixItem)
                    {
                        // Distribution, limitation and price values and both class lower limits
                        // are copied as they are. Each matrix cell keeps its position in the class
                        // grid.
                        var pmi = new ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = oldProductMatrix.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = oldProductMatrix.diameterClassLowerLimit,
                            Distribution = oldProductMatrix.Distribution,
                            lengthClassLowerLimit = oldProductMatrix.lengthClassLowerLimit,
                            Limitation = oldProductMatrix.Limitation,
                            Price = oldProductMatrix.Price
                        };

                        // BuckingCriteriaSpecified is copied, but the criteria value is mapped
                        // whether or not it is specified. Even an unspecified default must
                        // therefore be one of the four listed values, or the conversion throws.
                        switch (oldProductMatrix.BuckingCriteria)
                        {
                            case V3p4.BuckingCriteriaType.Nolimit:
                                pmi.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p3.BuckingCriteriaType.Nolimit;
                                break;
                            case V3p4.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                pmi.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p3.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case V3p4.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                pmi.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p3.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case V3p4.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                pmi.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p3.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        if (oldProductMatrix.LogColorMarking != null)
                        {
                            // A colour marking is created only when at least one of the three
                            // colours is set. If all three are false, LogColorMarking stays null
                            // and the element is dropped, not written as all false.
                            if (oldProductMatrix.LogColorMarking.Color1 || oldProductMatrix.LogColorMarking.Color2 || oldProductMatrix.LogColorMarking.Color3)
                            {
                                pmi.LogColorMarking = new LogColorMarkingType();
                                pmi.LogColorMarking.Color1 = oldProductMatrix.LogColorMarking.Color1;
                                pmi.LogColorMarking.Color2 = oldProductMatrix.LogColorMarking.Color2;
                                pmi.LogColorMarking.Color3 = oldProductMatrix.LogColorMarking.Color3;
                            }
                        }

                        // Items are appended in source order, so the matrix array keeps the same
                        // item sequence as the source.
                        pmis.Add(pmi);
                    }

                    newItem.ProductMatrixes.ProductMatrixItem = pmis.ToArray();
                }

                if (oldItem.ProductVersion != null)
                {
                    newItem.ProductVersion = new VersionType() { modificationRestricted = oldItem.ProductVersion.modificationRestricted, Value = oldItem.ProductVersion.Value };
                }

                if (oldItem.SpeciesGroupUserID != null)
                {
                    newItem.SpeciesGroupUserID = new UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p4ToV3p3(oldItem.SpeciesGroupUserID.agency),
                        agencySpecified = oldItem.SpeciesGroupUserID.agencySpecified,
                        Value = oldItem.SpeciesGroupUserID.Value
                    };
                }

                // The finished item is attached to its wrapper, and the wrapper is added to the
                // running list.
                newPdef.Item = newItem;
                pdefs.Add(newPdef);
                // This assignment runs once per definition and replaces the array with a fresh
                // copy of everything converted so far. After the last iteration it holds every
                // definition. With an empty source array the loop body never runs, so
                // ProductDefinition stays unassigned.
                newPin.ProductDefinition = pdefs.ToArray();
            }
            // Reached only when no switch threw. Any exception abandons newPin, so no partly
            // converted message is returned.
            return newPin;
        }

        #endregion
    }
}
