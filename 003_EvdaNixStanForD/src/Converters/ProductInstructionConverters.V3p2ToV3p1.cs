/*
 * Builds a StanForD 2010 version 3.1 product instruction from a version 3.2 one by copying values
 * field by field into newly created 3.1 objects. The single method walks each product definition
 * and rebuilds its user ID and classified product. Within the classified product, each optional
 * section, such as cutting window, diameter, length, distribution, limitation, grades, price and
 * matrixes, is rebuilt only when the source section is non-null. Most enumerations are translated
 * through explicit switches that throw ArgumentOutOfRangeException for any member not listed, so
 * one unexpected value aborts the whole conversion and nothing is returned. Agency, logging
 * organisation and contact conversions are delegated to CommonConverters, and modification dates
 * are stamped with the current local time.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using System;
using System.Linq;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Returns a new 3.1 object graph and only reads the source. The argument is dereferenced
        /// without a check, so a null source throws NullReferenceException at its first member
        /// access. Any unmapped enum value anywhere in the source throws
        /// ArgumentOutOfRangeException before a result exists.
        /// </summary>
        public static V3p1.ProductInstructionType ConvertPinFromV3P2ToV3P1(
            V3p2.ProductInstructionType convertFromPin)
        {
            // The root attributes are fixed values rather than copied from the source: units ha,
            // mm, m, t and m3fub, version "3.1" and its date from StanForD2010Helpers. Numeric
            // values below are copied unchanged, so they are not rescaled to these units.
            var convertedPin = new V3p1.ProductInstructionType
            {
                areaUnit = V3p1.AreaUnitType.ha,
                diameterUnit = V3p1.DiameterUnitType.mm,
                lengthUnit = V3p1.LengthUnitType.m,
                messageType = MessageCategoryType.pin,
                weightUnit = V3p1.WeightUnitType.WeightUnit_t,
                version = "3.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1"),
                volumeUnit = V3p1.VolumeUnitType.VolumeUnit_m3fub
            };

            // Without a source header the result gets none; no header is ever made up.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // CreationDate and CountryCode carry over unchanged. ApplicationVersionModified
                // names this converter, and ModificationDate records the conversion time as local
                // DateTime.Now, so two runs on the same input give different headers.
                convertedPin.ProductInstructionHeader = new MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode,
                    CreationDate = convertFromPin.ProductInstructionHeader.CreationDate,
                    ModificationDate = new ModificationDateType { Value = DateTime.Now }
                };

                // A creator that is null, empty or whitespace only is replaced by this converter's
                // name and version, so a converted header always names some creating application.
                // For example, "  " becomes the same value as ApplicationVersionModified.
                if (string.IsNullOrWhiteSpace(convertedPin.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    convertedPin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }

            // Collects one converted definition per source definition, in source order.
            var productInstructions = new System.Collections.Generic.List<ProductDefinitionProductInstructionType>();

            // ProductDefinition must be non-null, because foreach over a null array throws
            // NullReferenceException. An empty array skips the loop entirely, so
            // convertedPin.ProductDefinition is never assigned.
            foreach (var productDefinitionProductInstruction in convertFromPin.ProductDefinition)
            {
                // Starts empty. ProductUserID is set only when present, and Item is filled at the
                // end of the pass.
                var productInstruction = new ProductDefinitionProductInstructionType
                {
                };

                // The agency enum goes through CommonConverters while agencySpecified is copied as
                // is, so an unspecified agency stays unspecified in the output.
                if (productDefinitionProductInstruction.ProductUserID != null)
                {
                    productInstruction.ProductUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(
                            productDefinitionProductInstruction.ProductUserID.agency),
                        agencySpecified = productDefinitionProductInstruction.ProductUserID.agencySpecified,
                        Value = productDefinitionProductInstruction.ProductUserID.Value
                    };
                }

                // Item is used without a null check and its classified members are read directly,
                // so each source definition must carry a classified product or the pass throws
                // NullReferenceException.
                var oldClassified = productDefinitionProductInstruction.Item;
                // Scalar fields are copied straight across. The nested sections that follow are
                // each rebuilt only when the source has them.
                var newClassified = new ClassifiedProductDefinitionProductInstructionType
                {
                    LongLogButtHeight = oldClassified.LongLogButtHeight,
                    ManualFreeBuck = oldClassified.ManualFreeBuck,
                    ProductGroupName = oldClassified.ProductGroupName,
                    ProductName = oldClassified.ProductName,
                    ProductPresentationOrder = oldClassified.ProductPresentationOrder,
                    StemTypeCode = oldClassified.StemTypeCode,
                    TopLogFreeBuck = oldClassified.TopLogFreeBuck,
                    ProductClass = oldClassified.ProductClass
                };

                // A missing cutting window leaves the target's cutting window unset as well.
                if (oldClassified.CuttingWindowDefinition != null)
                {
                    newClassified.CuttingWindowDefinition = new CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = oldClassified.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = oldClassified.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = oldClassified.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                if (oldClassified.DiameterDefinition != null)
                {
                    // The parse result is ignored: on failure the out value is 0, which the next
                    // step turns into 999. Tracing: "450" gives 450, while "abc", an empty string
                    // or null give 0 and then 999, and "0" also ends as 999. A parsed value is
                    // written back via ToString, so "0450" becomes "450".
                    int.TryParse(
                        oldClassified.DiameterDefinition.DiameterMAXButt,
                        out var diameterMaxButt);

                    if (diameterMaxButt == 0)
                    {
                        diameterMaxButt = 999;
                    }

                    // Because of the fallback above, DiameterMAXButt in the output is always an
                    // integer string and never empty.
                    newClassified.DiameterDefinition = new DiameterDefinitionType
                    {
                        DiameterMAXButt = diameterMaxButt.ToString(),
                        DiameterTopPosition = oldClassified.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = oldClassified.DiameterDefinition.modificationRestricted
                    };

                    // Unlike the maximum, the top minimum has no fallback. It is copied only when
                    // it parses to a nonzero integer: "80" stays "80", but "0" or "x" leave
                    // DiameterMINTop unset.
                    if (int.TryParse(oldClassified.DiameterDefinition.DiameterMINTop, out var diameterMintop))
                    {
                        if (diameterMintop != 0)
                        {
                            newClassified.DiameterDefinition.DiameterMINTop = diameterMintop.ToString();
                        }
                    }

                    // DiameterClasses may exist with a null DiameterClass array. In that case only
                    // the maximum, the under-bark value and the two enums below are set.
                    if (oldClassified.DiameterDefinition.DiameterClasses != null)
                    {
                        newClassified.DiameterDefinition.DiameterClasses =
                            new DiameterClassesType
                            {
                                DiameterClassMAX = oldClassified.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                                DiameterUnderBark = oldClassified.DiameterDefinition.DiameterClasses.DiameterUnderBark
                            };

                        if (oldClassified.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            // Each class keeps only its lower limit and name, in source order.
                            var diameterClasses = new System.Collections.Generic.List<DiameterClassType>();

                            foreach (var diameterClass in oldClassified.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                diameterClasses.Add(new DiameterClassType
                                {
                                    DiameterClassLowerLimit = diameterClass.DiameterClassLowerLimit,
                                    DiameterClassName = diameterClass.DiameterClassName
                                });
                            }
                            newClassified.DiameterDefinition.DiameterClasses.DiameterClass = diameterClasses.ToArray();
                        }

                        // Runs whenever DiameterClasses exists. Only the two listed adjustment
                        // members convert; any other value throws ArgumentOutOfRangeException with
                        // no message and discards all work done so far.
                        switch (oldClassified.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            case V3p2.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                newClassified.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = 
                                    V3p1.DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case V3p2.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                newClassified.DiameterDefinition.DiameterClasses.DiameterClassAdjustment =
                                    V3p1.DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // The class category follows the same rule as the adjustment: only Top
                        // and Midpoint are accepted.
                        switch (oldClassified.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            case V3p2.DiameterClassCategoryType.Top:
                                newClassified.DiameterDefinition.DiameterClasses.diameterClassCategory = V3p1.DiameterClassCategoryType.Top;
                                break;
                            case V3p2.DiameterClassCategoryType.Midpoint:
                                newClassified.DiameterDefinition.DiameterClasses.diameterClassCategory = V3p1.DiameterClassCategoryType.Midpoint;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // Length classes, their optional long-timber limits and the length adjustment enum
                // are rebuilt in this block.
                if (oldClassified.LengthDefinition != null)
                {
                    newClassified.LengthDefinition = new LengthDefinitionType
                    {
                        LengthClassMAX = oldClassified.LengthDefinition.LengthClassMAX,
                        modificationRestricted = oldClassified.LengthDefinition.modificationRestricted
                    };

                    if (oldClassified.LengthDefinition.LengthClass != null)
                    {
                        // Collects the converted length classes in source order.
                        var diameterClasses = new System.Collections.Generic.List<LengthClassType>();

                        foreach (var lengthClass in oldClassified.LengthDefinition.LengthClass)
                        {
                            diameterClasses.Add(new LengthClassType
                            {
                                LengthClassLowerLimit = lengthClass.LengthClassLowerLimit,
                                LengthClassMargin = lengthClass.LengthClassMargin
                            });

                            if (lengthClass.LongTimberDefinition != null)
                            {
                                // Last() is the LengthClassType added just above, so the
                                // long-timber limits attach to the class they came from.
                                diameterClasses.Last().LongTimberDefinition =
                                    new LongTimberDefinitionType
                                    {
                                        LongLogButtMAX = lengthClass.LongTimberDefinition.LongLogButtMAX,
                                        LongLogButtMIN = lengthClass.LongTimberDefinition.LongLogButtMIN
                                    };
                            }
                        }
                        newClassified.LengthDefinition.LengthClass = diameterClasses.ToArray();
                    }

                    // Evaluated even when LengthClass is null. As with the diameter classes, any
                    // value other than the two listed throws.
                    switch (oldClassified.LengthDefinition.LengthClassAdjustment)
                    {
                        case V3p2.LengthClassAdjustmentType.LengthClassAdjustment1:
                            newClassified.LengthDefinition.LengthClassAdjustment = 
                                V3p1.LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case V3p2.LengthClassAdjustmentType.LengthClassAdjustment2:
                            newClassified.LengthDefinition.LengthClassAdjustment =
                                V3p1.LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                if (oldClassified.LengthDistributionDefinition != null)
                {
                    // The three scalar fields and the restriction flag copy directly; only the
                    // category needs translating.
                    newClassified.LengthDistributionDefinition = new LengthDistributionDefinitionType
                    {
                        DistributionAllowed = oldClassified.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = oldClassified.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = oldClassified.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = oldClassified.LengthDistributionDefinition.modificationRestricted
                    };

                    // Distribution category accepts only the number-of-logs and
                    // volume-of-logs members; anything else throws.
                    switch (oldClassified.LengthDistributionDefinition.DistributionCategory)
                    {
                        case V3p2.DistributionCategoryType.Numberoflogs:
                            newClassified.LengthDistributionDefinition.DistributionCategory =
                                V3p1.DistributionCategoryType.Numberoflogs;
                            break;
                        case V3p2.DistributionCategoryType.Volumeoflogs:
                            newClassified.LengthDistributionDefinition.DistributionCategory =
                                V3p1.DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                if (oldClassified.LimitationDefinition != null)
                {
                    // Only the restriction flag is set in the initializer; the category and the
                    // result are filled by the two switches below.
                    newClassified.LimitationDefinition =
                        new LimitationDefinitionType
                        {
                            modificationRestricted = oldClassified.LimitationDefinition.modificationRestricted
                        };

                    // Each of the nine limitation categories maps one-to-one by name. An unlisted
                    // value aborts the whole conversion.
                    switch (oldClassified.LimitationDefinition.LimitationCategory)
                    {
                        case V3p2.LimitationCategoryType.Nolimitation:
                            newClassified.LimitationDefinition.LimitationCategory = 
                                V3p1.LimitationCategoryType.Nolimitation;
                            break;
                        case V3p2.LimitationCategoryType.Totalnumberquantityperproduct:
                            newClassified.LimitationDefinition.LimitationCategory =
                                V3p1.LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Totalvolumem3perproduct:
                            newClassified.LimitationDefinition.LimitationCategory =
                                V3p1.LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case V3p2.LimitationCategoryType.Numberperdiameterclassperproduct:
                            newClassified.LimitationDefinition.LimitationCategory =
                                V3p1.LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            newClassified.LimitationDefinition.LimitationCategory =
                                V3p1.LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Numberperlengthclassperproduct:
                            newClassified.LimitationDefinition.LimitationCategory =
                                V3p1.LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Volumeperlengthclassperproduct:
                            newClassified.LimitationDefinition.LimitationCategory =
                                V3p1.LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            newClassified.LimitationDefinition.LimitationCategory =
                                V3p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case V3p2.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            newClassified.LimitationDefinition.LimitationCategory =
                                V3p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // The limitation result is mapped separately from the category, and it accepts
                    // only no action and the two production stops.
                    switch (oldClassified.LimitationDefinition.LimitationResult)
                    {
                        case V3p2.LimitationResultType.Noaction:
                            newClassified.LimitationDefinition.LimitationResult =
                                V3p1.LimitationResultType.Noaction;
                            break;
                        case V3p2.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            newClassified.LimitationDefinition.LimitationResult =
                                V3p1.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case V3p2.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            newClassified.LimitationDefinition.LimitationResult =
                                V3p1.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // A null source organisation leaves the target null; otherwise conversion is
                // handed to CommonConverters.
                if (oldClassified.LoggingOrganisation != null)
                {
                    newClassified.LoggingOrganisation =
                        CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p1(oldClassified.LoggingOrganisation);
                }

                // Stamped on every product regardless of the source, in local time, so no source
                // modification date is preserved at product level.
                newClassified.ModificationDate = new ModificationDateType { Value = DateTime.Now };

                if (oldClassified.PermittedGradesDefinition != null)
                {
                    // Both grade tolerances and the restriction flag copy straight across.
                    newClassified.PermittedGradesDefinition = new PermittedGradesDefinitionType
                        {
                            GradeToleranceButt = oldClassified.PermittedGradesDefinition.GradeToleranceButt,
                            GradeToleranceTop = oldClassified.PermittedGradesDefinition.GradeToleranceTop,
                            modificationRestricted = oldClassified.PermittedGradesDefinition.modificationRestricted,
                        };

                    if (oldClassified.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // ToArray gives the target its own array, so later changes to the source
                        // array do not show up in the result.
                        newClassified.PermittedGradesDefinition.PermittedGradeNumber =
                            oldClassified.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }

                if (oldClassified.PriceDefinition != null)
                {
                    // The under-bark value and the restriction flag copy directly. The three enums
                    // are translated below, and each throws on an unlisted value.
                    newClassified.PriceDefinition = new PriceDefinitionType
                    {
                        modificationRestricted = oldClassified.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = oldClassified.PriceDefinition.VolumeUnderBark
                    };

                    // Only the millimetre and rounded-down centimetre diameter adjustments are
                    // accepted.
                    switch (oldClassified.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case V3p2.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            newClassified.PriceDefinition.VolumeDiameterAdjustment =
                                V3p1.VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case V3p2.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            newClassified.PriceDefinition.VolumeDiameterAdjustment =
                                V3p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    if (oldClassified.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        // The top-position value is copied with the category, and the category
                        // itself is then translated from five accepted members.
                        newClassified.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType
                        {
                            volumeDiameterTopPosition = oldClassified.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
                        };

                        switch (oldClassified.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case V3p2.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                newClassified.PriceDefinition.VolumeDiameterCategory.Value =
                                    V3p1.VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case V3p2.VolumeDiameterCategoryType.Top:
                                newClassified.PriceDefinition.VolumeDiameterCategory.Value =
                                    V3p1.VolumeDiameterCategoryType.Top;
                                break;
                            case V3p2.VolumeDiameterCategoryType.Mid:
                                newClassified.PriceDefinition.VolumeDiameterCategory.Value =
                                    V3p1.VolumeDiameterCategoryType.Mid;
                                break;
                            case V3p2.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                newClassified.PriceDefinition.VolumeDiameterCategory.Value =
                                    V3p1.VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case V3p2.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                newClassified.PriceDefinition.VolumeDiameterCategory.Value =
                                    V3p1.VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // Runs whenever PriceDefinition exists; four length categories are accepted.
                    switch (oldClassified.PriceDefinition.VolumeLengthCategory)
                    {
                        case V3p2.VolumeLengthCategoryType.Physicallengthcm:
                            newClassified.PriceDefinition.VolumeLengthCategory =
                                V3p1.VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case V3p2.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            newClassified.PriceDefinition.VolumeLengthCategory =
                                V3p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case V3p2.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            newClassified.PriceDefinition.VolumeLengthCategory =
                                V3p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case V3p2.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            newClassified.PriceDefinition.VolumeLengthCategory =
                                V3p1.VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Buyer conversion is delegated, and an absent buyer stays null.
                if (oldClassified.ProductBuyer != null)
                {
                    newClassified.ProductBuyer =
                        CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1(oldClassified.ProductBuyer);
                }

                // ProductCondition is not inside any null check, so this switch runs for every
                // product and must meet one of the three listed members.
                switch (oldClassified.ProductCondition)
                {
                    case V3p2.ProductConditionType.Buckalways:
                        newClassified.ProductCondition = V3p1.ProductConditionType.Buckalways;
                        break;
                    case V3p2.ProductConditionType.Buckbuttlogonly:
                        newClassified.ProductCondition = V3p1.ProductConditionType.Buckbuttlogonly;
                        break;
                    case V3p2.ProductConditionType.Donotbuckbuttlog:
                        newClassified.ProductCondition = V3p1.ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }


                // The date and its Specified flag are copied together, so an absent creation date
                // stays absent in the output.
                newClassified.ProductCreationDate = oldClassified.ProductCreationDate;
                newClassified.ProductCreationDateSpecified = oldClassified.ProductCreationDateSpecified;

                if (oldClassified.ProductInfo != null)
                {
                    newClassified.ProductInfo = new InfoType
                    {
                        modificationRestricted = oldClassified.ProductInfo.modificationRestricted,
                        Value = oldClassified.ProductInfo.Value
                    };
                }

                // Each destination is converted independently through the same contact converter
                // and kept in order. A null array stays null, but the elements are handed to the
                // converter as they are.
                if (oldClassified.ProductDestination != null)
                {
                    newClassified.ProductDestination = 
                        oldClassified.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p1).ToArray();
                }

                if (oldClassified.ProductMatrixes != null)
                {
                    // Only the five restriction flags are copied here; the items are rebuilt one
                    // by one below.
                    newClassified.ProductMatrixes = new ProductMatrixType
                    {
                        modificationRestrictedBuckingCriteria = oldClassified.ProductMatrixes.modificationRestrictedBuckingCriteria, 
                        modificationRestrictedDistribution = oldClassified.ProductMatrixes.modificationRestrictedDistribution, 
                        modificationRestrictedLimitation = oldClassified.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = oldClassified.ProductMatrixes.modificationRestrictedLogColorMarking, 
                        modificationRestrictedPrice = oldClassified.ProductMatrixes.modificationRestrictedPrice
                    };

                    var productMatrixItems = new System.Collections.Generic.List<ProductMatrixItemType>();

                    // ProductMatrixItem is not null-checked, so a matrix section without an item
                    // array throws NullReferenceException.
                    foreach (var matrixItem in oldClassified.ProductMatrixes.ProductMatrixItem)
                    {
                        // Class limits and the distribution, limitation and price values copy
                        // directly. The bucking criteria enum and the colour marking are handled
                        // separately.
                        var item = new ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = matrixItem.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = matrixItem.diameterClassLowerLimit,
                            Distribution = matrixItem.Distribution,
                            lengthClassLowerLimit = matrixItem.lengthClassLowerLimit,
                            Limitation = matrixItem.Limitation,
                            Price = matrixItem.Price
                        };

                        // This switch runs even when BuckingCriteriaSpecified is false. In that
                        // case the source enum still holds some value, and that value must be one
                        // of the four listed or the conversion throws.
                        switch (matrixItem.BuckingCriteria)
                        {
                            case V3p2.BuckingCriteriaType.Nolimit:
                                item.BuckingCriteria =
                                    V3p1.BuckingCriteriaType.Nolimit;
                                break;
                            case V3p2.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                item.BuckingCriteria =
                                    V3p1.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case V3p2.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                item.BuckingCriteria =
                                    V3p1.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case V3p2.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                item.BuckingCriteria =
                                    V3p1.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        if (matrixItem.LogColorMarking != null)
                        {
                            // A marking with all three colours false is dropped and
                            // item.LogColorMarking stays null. For example, false/true/false is
                            // kept with all three values copied.
                            if (matrixItem.LogColorMarking.Color1 || matrixItem.LogColorMarking.Color2 || matrixItem.LogColorMarking.Color3)
                            {
                                item.LogColorMarking = new LogColorMarkingType();
                                item.LogColorMarking.Color1 = matrixItem.LogColorMarking.Color1;
                                item.LogColorMarking.Color2 = matrixItem.LogColorMarking.Color2;
                                item.LogColorMarking.Color3 = matrixItem.LogColorMarking.Color3;
                            }
                        }

                        // Items keep their source order.
                        productMatrixItems.Add(item);
                    }
                    newClassified.ProductMatrixes.ProductMatrixItem = productMatrixItems.ToArray();
                }

                // The version is rebuilt with its value and restriction flag only when the source
                // has one.
                if (oldClassified.ProductVersion != null)
                {
                    newClassified.ProductVersion = new VersionType
                    {
                        modificationRestricted = oldClassified.ProductVersion.modificationRestricted,
                        Value = oldClassified.ProductVersion.Value
                    };
                }

                // Agency handling is the same as for ProductUserID above.
                if (oldClassified.SpeciesGroupUserID != null)
                {
                    newClassified.SpeciesGroupUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p2ToV3p1(oldClassified.SpeciesGroupUserID.agency),
                        agencySpecified = oldClassified.SpeciesGroupUserID.agencySpecified,
                        Value = oldClassified.SpeciesGroupUserID.Value
                    };
                }


                // The classified product is attached only after every section has been built, so
                // each definition in the result carries a complete item.
                productInstruction.Item = newClassified;

                productInstructions.Add(productInstruction);

                // Reassigned from the growing list on each pass, so after the last pass it holds
                // every converted definition. For example, three source definitions produce arrays
                // of one, then two, and finally three items.
                convertedPin.ProductDefinition = productInstructions.ToArray();
            }

            // Reached only when every definition converted without throwing.
            return convertedPin;
        }
    }
}
