/*
 * Converts one machine-harvested product definition from the StanForD 2010 V2p1 schema into the
 * matching V3p6 type, as one part of a static partial class of product-instruction converters. The
 * single method copies plain fields straight across. It rebuilds most optional sub-definitions
 * only when the source has them. Enum fields go through explicit switches that map each listed
 * value, mostly to a same-named V3p6 member, and throw ArgumentOutOfRangeException on anything
 * else. Logging organisation and contact information pass through the CommonConverters chain one
 * schema version at a time, from 3.0 up to 3.6. Items that are not V2p1 classified definitions
 * give null; any other item comes back wrapped in a new V3p6 production type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Returns null when the source item is not a V2p1 classified definition. Otherwise it
        /// returns a new wrapper whose Item holds the converted classified definition. Any unlisted
        /// enum value throws ArgumentOutOfRangeException partway through, so the caller gets either
        /// a full result or an exception, never a half-built result. The method only reads the
        /// source object and never assigns to it.
        /// </summary>
        public static V3p6.ProductDefinitionMachineHarvestedProductionType ConvertMachinePinFromV2P1ToV3P6(V2p1.ProductDefinitionMachineMachineHarvestedProductionType convertFromPin)
        {
            var pin = new V3p6.ProductInstructionType()
            {
                areaUnit = V3p6.AreaUnitType.ha,
                diameterUnit = V3p6.DiameterUnitType.cm,
                lengthUnit = V3p6.LengthUnitType.dm,
                messageType = V3p6.MessageCategoryType.pin,
                weightUnit = V3p6.WeightUnitType.kg,
                version = "3.6",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.6"),
                volumeUnit = V3p6.VolumeUnitType.m3
            };

            // The wrapper is created here, but it is only filled and returned at the end, after
            // every section below has converted without throwing.
            var productDefinitionWithDetailsType =
                new V3p6.ProductDefinitionMachineHarvestedProductionType();

            if (convertFromPin.Item is V3p6.UnclassifiedProductDefinitionMachineType)
            {
                return null;
            }

            // The as-cast gives null for any item that is not a V2p1 classified definition. Such
            // items end the conversion with a null result rather than an exception, so callers
            // must handle null.
            var convert = convertFromPin.Item as V2p1.ClassifiedProductDefinitionMachineHarvestedProductionType;
            if (convert == null)
            {
                return null;
            }

            // Scalar fields that need no translation are copied at construction. Most optional
            // sections below are assigned only when the source has them, so a missing section
            // stays unassigned in the result. ModificationDate, ProductCondition and ProductInfo
            // are set whatever the source holds.
            var classifiedProductDefinitionWithDetailsType =
                new V3p6.ClassifiedProductDefinitionProductInstructionType()
                {
                    LongLogButtHeight = convert.LongLogButtHeight,
                    ManualFreeBuck = convert.ManualFreeBuck,
                    ProductGroupName = convert.ProductGroupName,
                    ProductName = convert.ProductName,
                    ProductPresentationOrder = convert.ProductPresentationOrder,
                    StemTypeCode = convert.StemTypeCode,
                    TopLogFreeBuck = convert.TopLogFreeBuck
                };
            // The cutting window limits and their modificationRestricted flag copy one-to-one. The
            // window is created only when the source defines one.
            if (convert.CuttingWindowDefinition != null)
                classifiedProductDefinitionWithDetailsType.CuttingWindowDefinition = new V3p6.CuttingWindowDefinitionType()
                {
                    LowerLengthLimit = convert.CuttingWindowDefinition.LowerLengthLimit,
                    modificationRestricted = convert.CuttingWindowDefinition.modificationRestricted,
                    UpperLengthLimit = convert.CuttingWindowDefinition.UpperLengthLimit
                };
            // The diameter definition is rebuilt field by field, because the string limits are
            // parsed and normalised and the class settings hold enums that must be mapped.
            if (convert.DiameterDefinition != null)
            {
                // TryParse leaves myButt at 0 when the text is null, empty or not an integer, so
                // the next line cannot tell a failed parse from an explicit "0". For example "45"
                // gives 45, while "45.5" or null gives 0.
                int.TryParse(convert.DiameterDefinition.DiameterMAXButt, out var myButt);
                // Zero becomes 999, so an absent, unreadable or zero butt maximum is written as
                // "999". Negative text such as "-5" parses and passes through unchanged.
                if (myButt == 0) myButt = 999;
                // DiameterMAXButt is written back from the parsed integer, which normalises its
                // text: "045" becomes "45". The top position and the restriction flag copy
                // unchanged.
                classifiedProductDefinitionWithDetailsType.DiameterDefinition =
                    new V3p6.DiameterDefinitionType()
                    {
                        DiameterMAXButt = myButt.ToString(),
                        DiameterTopPosition = convert.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = convert.DiameterDefinition.modificationRestricted
                    };
                // Unlike the butt maximum, the top minimum has no fallback. It is assigned only
                // when it parses to a nonzero integer, so "0", "" or "12.5" leave the property as
                // the new DiameterDefinitionType set it.
                if (int.TryParse(convert.DiameterDefinition.DiameterMINTop, out var myDiameterMin) && myDiameterMin != 0)
                {
                    classifiedProductDefinitionWithDetailsType.DiameterDefinition.DiameterMINTop = myDiameterMin.ToString();
                }
                // Diameter classes are optional inside the diameter definition. The class maximum
                // and the under-bark flag copy directly, while the class list and the two enums
                // are handled below.
                if (convert.DiameterDefinition.DiameterClasses != null)
                {
                    classifiedProductDefinitionWithDetailsType.DiameterDefinition.DiameterClasses =
                        new V3p6.DiameterClassesType()
                        {
                            DiameterClassMAX = convert.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = convert.DiameterDefinition.DiameterClasses.DiameterUnderBark,
                        };
                    // Each source class becomes a new V3p6 class with the same lower limit and
                    // name, in source order. A null list leaves DiameterClass unassigned, and an
                    // empty list gives an empty array.
                    if (convert.DiameterDefinition.DiameterClasses.DiameterClass != null)
                    {
                        var diameterClasses = new List<V3p6.DiameterClassType>();
                        foreach (var classToConvert in convert.DiameterDefinition.DiameterClasses.DiameterClass)
                        {
                            diameterClasses.Add(new V3p6.DiameterClassType()
                            {
                                DiameterClassLowerLimit = classToConvert.DiameterClassLowerLimit,
                                DiameterClassName = classToConvert.DiameterClassName
                            });
                        }
                        classifiedProductDefinitionWithDetailsType.DiameterDefinition.DiameterClasses.DiameterClass =
                            diameterClasses.ToArray();
                    }

                    // Both adjustment values map by name. Any other value throws and aborts the
                    // whole conversion, even though the diameter classes are already partly built.
                    switch (convert.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                    {
                        case V2p1.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                            classifiedProductDefinitionWithDetailsType.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = V3p6.DiameterClassAdjustmentType.DiameterClassAdjustment1;
                            break;
                        case V2p1.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                            classifiedProductDefinitionWithDetailsType.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = V3p6.DiameterClassAdjustmentType.DiameterClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    // Unlike the other enum switches, this one loses information: after conversion
                    // the two calculated-mid variants can no longer be told apart from a plain
                    // midpoint. Any category outside the four listed throws.
                    switch (convert.DiameterDefinition.DiameterClasses.diameterClassCategory)
                    {
                        case V2p1.DiameterClassCategoryType.Top:
                            classifiedProductDefinitionWithDetailsType.DiameterDefinition.DiameterClasses
                                .diameterClassCategory = V3p6.DiameterClassCategoryType.Top;
                            break;
                        // 3.6 has only Top and Midpoint, so the calculated mids become Midpoint.
                        case V2p1.DiameterClassCategoryType.Midpoint:
                        case V2p1.DiameterClassCategoryType.CalculatedNorwegianmid:
                        case V2p1.DiameterClassCategoryType.CalculatedEstonianmid:
                            classifiedProductDefinitionWithDetailsType.DiameterDefinition.DiameterClasses
                                .diameterClassCategory = V3p6.DiameterClassCategoryType.Midpoint;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }

            // The length class maximum and the restriction flag copy directly. The classes and the
            // adjustment follow.
            if (convert.LengthDefinition != null)
            {
                classifiedProductDefinitionWithDetailsType.LengthDefinition = new V3p6.LengthDefinitionType()
                {
                    LengthClassMAX = convert.LengthDefinition.LengthClassMAX,
                    modificationRestricted = convert.LengthDefinition.modificationRestricted
                };
                // Length classes are converted one at a time in source order. A null list leaves
                // LengthClass unassigned.
                if (convert.LengthDefinition.LengthClass != null)
                {
                    var lengthClasses = new List<V3p6.LengthClassType>();
                    foreach (var classToConvert in convert.LengthDefinition.LengthClass)
                    {
                        lengthClasses.Add(new V3p6.LengthClassType()
                        {
                            LengthClassLowerLimit = classToConvert.LengthClassLowerLimit,
                            LengthClassMargin = classToConvert.LengthClassMargin
                        });
                        if (classToConvert.LongTimberDefinition != null)
                        {
                            // Last() is the class added just above, so the long-timber limits
                            // attach to the converted class they came from. Classes without
                            // long-timber limits get no LongTimberDefinition assignment.
                            lengthClasses.Last().LongTimberDefinition = new V3p6.LongTimberDefinitionType()
                            {
                                LongLogButtMAX = classToConvert.LongTimberDefinition.LongLogButtMAX,
                                LongLogButtMIN = classToConvert.LongTimberDefinition.LongLogButtMIN
                            };
                        }
                    }
                    classifiedProductDefinitionWithDetailsType.LengthDefinition.LengthClass = lengthClasses.ToArray();
                }
                // The adjustment is mapped even when LengthClass was null, because it belongs to
                // the length definition itself. An unlisted value throws.
                switch (convert.LengthDefinition.LengthClassAdjustment)
                {
                    case V2p1.LengthClassAdjustmentType.LengthClassAdjustment1:
                        classifiedProductDefinitionWithDetailsType.LengthDefinition.LengthClassAdjustment =
                            V3p6.LengthClassAdjustmentType.LengthClassAdjustment1;
                        break;
                    case V2p1.LengthClassAdjustmentType.LengthClassAdjustment2:
                        classifiedProductDefinitionWithDetailsType.LengthDefinition.LengthClassAdjustment =
                            V3p6.LengthClassAdjustmentType.LengthClassAdjustment2;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The distribution flags, maximum deviation and restriction flag copy directly. Only
            // the category needs mapping.
            if (convert.LengthDistributionDefinition != null)
            {
                classifiedProductDefinitionWithDetailsType.LengthDistributionDefinition =
                    new V3p6.LengthDistributionDefinitionType()
                    {
                        DistributionAllowed = convert.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct =
                            convert.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = convert.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = convert.LengthDistributionDefinition.modificationRestricted
                    };
                // Only the number-of-logs and volume-of-logs categories are known. Any other value
                // throws.
                switch (convert.LengthDistributionDefinition.DistributionCategory)
                {
                    case V2p1.DistributionCategoryType.Numberoflogs:
                        classifiedProductDefinitionWithDetailsType.LengthDistributionDefinition
                                .DistributionCategory =
                            V3p6.DistributionCategoryType.Numberoflogs;
                        break;
                    case V2p1.DistributionCategoryType.Volumeoflogs:
                        classifiedProductDefinitionWithDetailsType.LengthDistributionDefinition
                                .DistributionCategory =
                            V3p6.DistributionCategoryType.Volumeoflogs;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }


            // The limitation definition starts with only its restriction flag. The two switches
            // that follow set its category and its result.
            if (convert.LimitationDefinition != null)
            {
                classifiedProductDefinitionWithDetailsType.LimitationDefinition = new V3p6.LimitationDefinitionType()
                {
                    modificationRestricted = convert.LimitationDefinition.modificationRestricted
                };
                // The nine listed category values each map to the identically named V3p6 member.
                // An unlisted value throws ArgumentOutOfRangeException.
                switch (convert.LimitationDefinition.LimitationCategory)
                {
                    case V2p1.LimitationCategoryType.Nolimitation:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Nolimitation;
                        break;
                    case V2p1.LimitationCategoryType.Totalnumberquantityperproduct:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Totalnumberquantityperproduct;
                        break;
                    case V2p1.LimitationCategoryType.Totalvolumem3perproduct:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Totalvolumem3perproduct;
                        break;
                    case V2p1.LimitationCategoryType.Numberperdiameterclassperproduct:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Numberperdiameterclassperproduct;
                        break;
                    case V2p1.LimitationCategoryType.Volumeperdiameterclassperproduct:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Volumeperdiameterclassperproduct;
                        break;
                    case V2p1.LimitationCategoryType.Numberperlengthclassperproduct:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Numberperlengthclassperproduct;
                        break;
                    case V2p1.LimitationCategoryType.Volumeperlengthclassperproduct:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Volumeperlengthclassperproduct;
                        break;
                    case V2p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                        classifiedProductDefinitionWithDetailsType
                                .LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                        break;
                    case V2p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationCategory =
                            V3p6.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The three listed result values map by name. Any other value throws after the
                // category has already been set.
                switch (convert.LimitationDefinition.LimitationResult)
                {
                    case V2p1.LimitationResultType.Noaction:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationResult =
                            V3p6.LimitationResultType.Noaction;
                        break;
                    case V2p1.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationResult =
                            V3p6.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                        break;
                    case V2p1.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                        classifiedProductDefinitionWithDetailsType.LimitationDefinition.LimitationResult =
                            V3p6.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The organisation is stepped through each intermediate schema in turn, and each call
            // takes the previous call's output. The chain therefore cannot be reordered, and a
            // step can only be skipped if some converter covers the skipped versions.
            if (convert.LoggingOrganisation != null)
            {
                var convert3P0 = CommonConverters.ConvertLoggingOrganisationFromV2p1ToV3p0(convert.LoggingOrganisation);
                var convert3P1 = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV3p1(convert3P0);
                var convert3P2 = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p2(convert3P1);
                var convert3P3 = CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p3(convert3P2);
                var convert3P4 = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p4(convert3P3);
                var convert3P5 = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p5(convert3P4);
                classifiedProductDefinitionWithDetailsType.LoggingOrganisation =
                    CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p6(convert3P5);
            }

            // The modification date is always the local time of this conversion, never a value
            // from the source. Converting the same input twice therefore gives different dates.
            classifiedProductDefinitionWithDetailsType.ModificationDate =
                new V3p6.ModificationDateType()
                {
                    Value = DateTime.Now
                };
            // The grade tolerances and the restriction flag copy directly. The permitted grade
            // numbers follow only when present.
            if (convert.PermittedGradesDefinition != null)
            {
                classifiedProductDefinitionWithDetailsType.PermittedGradesDefinition =
                    new V3p6.PermittedGradesDefinitionType()
                    {
                        GradeToleranceButt = convert.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = convert.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = convert.PermittedGradesDefinition.modificationRestricted
                    };
                // ToArray builds a new array, so the result does not share the source's
                // grade-number collection instance.
                if (convert.PermittedGradesDefinition.PermittedGradeNumber != null)
                    classifiedProductDefinitionWithDetailsType.PermittedGradesDefinition.PermittedGradeNumber =
                        convert.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
            }
            // The price definition starts with its restriction flag and under-bark setting. The
            // switches below set its enum fields.
            if (convert.PriceDefinition != null)
            {
                classifiedProductDefinitionWithDetailsType.PriceDefinition =
                    new V3p6.PriceDefinitionType()
                    {
                        modificationRestricted = convert.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = convert.PriceDefinition.VolumeUnderBark
                    };
                // Only measured-millimetre and rounded-down-to-centimetre adjustments are known.
                // Any other value throws.
                switch (convert.PriceDefinition.VolumeDiameterAdjustment)
                {
                    case V2p1.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                        classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeDiameterAdjustment =
                            V3p6.VolumeDiameterAdjustmentType.Measureddiameterinmm;
                        break;
                    case V2p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                        classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeDiameterAdjustment =
                            V3p6.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The volume diameter category is optional. When present, its top-position value
                // copies and its enum maps one-to-one, including both calculated mids. Here V3p6
                // keeps those mids, unlike the diameter class category above.
                if (convert.PriceDefinition.VolumeDiameterCategory != null)
                {
                    classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeDiameterCategory = new V3p6.VolumeDiameterCategoryBaseType()
                    {
                        volumeDiameterTopPosition = convert.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
                    };
                    // Each of the five listed categories maps to its same-named V3p6 member. An
                    // unlisted value throws.
                    switch (convert.PriceDefinition.VolumeDiameterCategory.Value)
                    {
                        case V2p1.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                            classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeDiameterCategory.Value =
                                V3p6.VolumeDiameterCategoryType.Alldiameterssolidvolume;
                            break;
                        case V2p1.VolumeDiameterCategoryType.Top:
                            classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeDiameterCategory.Value =
                                V3p6.VolumeDiameterCategoryType.Top;
                            break;
                        case V2p1.VolumeDiameterCategoryType.Mid:
                            classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeDiameterCategory.Value =
                                V3p6.VolumeDiameterCategoryType.Mid;
                            break;
                        case V2p1.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                            classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeDiameterCategory.Value =
                                V3p6.VolumeDiameterCategoryType.CalculatedNorwegianmid;
                            break;
                        case V2p1.VolumeDiameterCategoryType.CalculatedEstonianmid:
                            classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeDiameterCategory.Value =
                                V3p6.VolumeDiameterCategoryType.CalculatedEstonianmid;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The four listed length categories map by name. Any other value throws, even when
                // the diameter category converted.
                switch (convert.PriceDefinition.VolumeLengthCategory)
                {
                    case V2p1.VolumeLengthCategoryType.Physicallengthcm:
                        classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeLengthCategory =
                            V3p6.VolumeLengthCategoryType.Physicallengthcm;
                        break;
                    case V2p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                        classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeLengthCategory =
                            V3p6.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                        break;
                    case V2p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                        classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeLengthCategory =
                            V3p6.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                        break;
                    case V2p1.VolumeLengthCategoryType.Roundedtonearestmiddm:
                        classifiedProductDefinitionWithDetailsType.PriceDefinition.VolumeLengthCategory =
                            V3p6.VolumeLengthCategoryType.Roundedtonearestmiddm;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The buyer contact goes through the same version-by-version chain as the logging
            // organisation, in the same fixed order.
            if (convert.ProductBuyer != null)
            {
                var convert3P0 = CommonConverters.ConvertContactInformationTypeFromV2p1ToV3p0(convert.ProductBuyer);
                var convert3P1 = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(convert3P0);
                var convert3P2 = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(convert3P1);
                var convert3P3 = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(convert3P2);
                var convert3P4 = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(convert3P3);
                var convert3P5 = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(convert3P4);
                classifiedProductDefinitionWithDetailsType.ProductBuyer =
                    CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(convert3P5);
            }
            // ProductCondition is converted with no presence check, so an unlisted value throws
            // here even when every optional section converted.
            switch (convert.ProductCondition)
            {
                case V2p1.ProductConditionType.Buckalways:
                    classifiedProductDefinitionWithDetailsType.ProductCondition =
                        V3p6.ProductConditionType.Buckalways;
                    break;
                case V2p1.ProductConditionType.Buckbuttlogonly:
                    classifiedProductDefinitionWithDetailsType.ProductCondition =
                        V3p6.ProductConditionType.Buckbuttlogonly;
                    break;
                case V2p1.ProductConditionType.Donotbuckbuttlog:
                    classifiedProductDefinitionWithDetailsType.ProductCondition =
                        V3p6.ProductConditionType.Donotbuckbuttlog;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The date and its Specified flag are copied together, so the date stays present or
            // absent exactly as it was in the source.
            classifiedProductDefinitionWithDetailsType.ProductCreationDate =
                convert.ProductCreationDate;
            classifiedProductDefinitionWithDetailsType.ProductCreationDateSpecified =
                convert.ProductCreationDateSpecified;

            // ProductInfo is always wrapped, even when the source text is null. The wrapper is
            // marked as not modification-restricted, whatever the source says.
            classifiedProductDefinitionWithDetailsType.ProductInfo =
                new V3p6.InfoType() { modificationRestricted = false, Value = convert.ProductInfo };

            // Each destination passes through the contact-information chain on its own. The
            // resulting array keeps the source order, and an empty source list gives an empty
            // array.
            if (convert.ProductDestination != null)
            {
                var productDestination = new List<V3p6.ContactInformationType>();
                foreach (var instructionProductDestination in convert.ProductDestination)
                {
                    var convert3P0 = CommonConverters.ConvertContactInformationTypeFromV2p1ToV3p0(instructionProductDestination);
                    var convert3P1 = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(convert3P0);
                    var convert3P2 = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(convert3P1);
                    var convert3P3 = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(convert3P2);
                    var convert3P4 = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(convert3P3);
                    var convert3P5 = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(convert3P4);
                    productDestination.Add(
                        CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(convert3P5));
                }

                classifiedProductDefinitionWithDetailsType.ProductDestination = productDestination.ToArray();
            }

            // A new matrix container is filled item by item. ProductMatrixItem must be non-null
            // whenever ProductMatrixes is present, because it is enumerated without a check.
            if (convert.ProductMatrixes != null)
            {
                classifiedProductDefinitionWithDetailsType.ProductMatrixes =
                    new V3p6.ProductMatrixType();
                var productMatrix = new List<V3p6.ProductMatrixItemType>();
                foreach (var instructionProductMatrix in convert.ProductMatrixes.ProductMatrixItem)
                {
                    // Limits, distribution, limitation, price and the Specified flag copy
                    // directly. BuckingCriteriaSpecified therefore keeps the source value even
                    // though BuckingCriteria itself is remapped below.
                    var matrix = new V3p6.ProductMatrixItemType()
                    {
                        BuckingCriteriaSpecified =
                            instructionProductMatrix.BuckingCriteriaSpecified,
                        diameterClassLowerLimit =
                            instructionProductMatrix.diameterClassLowerLimit,
                        Distribution =
                            instructionProductMatrix.Distribution,
                        lengthClassLowerLimit =
                            instructionProductMatrix.lengthClassLowerLimit,
                        Limitation =
                            instructionProductMatrix.Limitation,
                        Price =
                            instructionProductMatrix.Price
                    };
                    // The four listed bucking criteria map by name. Any other value throws and
                    // ends the conversion.
                    switch (instructionProductMatrix.BuckingCriteria)
                    {
                        case V2p1.BuckingCriteriaType.Nolimit:
                            matrix.BuckingCriteria = V3p6.BuckingCriteriaType.Nolimit;
                            break;
                        case V2p1.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                            matrix.BuckingCriteria = V3p6.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                            break;
                        case V2p1.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                            matrix.BuckingCriteria = V3p6.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                            break;
                        case V2p1.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                            matrix.BuckingCriteria = V3p6.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    if (instructionProductMatrix.LogColorMarking != null)
                    {
                        // A marking is copied only when at least one colour is set. For example,
                        // Color1=false, Color2=true, Color3=false is copied as it is, while all
                        // three false leaves the item with no LogColorMarking assignment.
                        if (instructionProductMatrix.LogColorMarking.Color1
                         || instructionProductMatrix.LogColorMarking.Color2
                         || instructionProductMatrix.LogColorMarking.Color3)
                        {
                            matrix.LogColorMarking = new V3p6.LogColorMarkingType();
                            matrix.LogColorMarking.Color1 = instructionProductMatrix.LogColorMarking.Color1;
                            matrix.LogColorMarking.Color2 = instructionProductMatrix.LogColorMarking.Color2;
                            matrix.LogColorMarking.Color3 = instructionProductMatrix.LogColorMarking.Color3;
                        }
                    }
                    // Each item is added after its criteria and marking are set, so the final
                    // array keeps the source order.
                    productMatrix.Add(matrix);
                }

                classifiedProductDefinitionWithDetailsType.ProductMatrixes.ProductMatrixItem =
                    productMatrix.ToArray();
            }
            // The product version is written only when it is non-empty. It is marked as not
            // modification-restricted.
            if (!string.IsNullOrEmpty(convert.ProductVersion))
            {
                classifiedProductDefinitionWithDetailsType.ProductVersion = new V3p6.VersionType() { modificationRestricted = false, Value = convert.ProductVersion };
            }
            // The classified definition becomes the wrapper's Item. Callers receive the wrapper,
            // not the classified type.
            productDefinitionWithDetailsType.Item = classifiedProductDefinitionWithDetailsType;
            return productDefinitionWithDetailsType;
        }
    }
}
