/*
 * Converts a StanForD 2010 product instruction from the V3p0 schema types into a new V2p1 object
 * graph, copying it field by field. ConvertPinFromV3P0ToV2P1 first builds the root with fixed unit
 * and version attributes and copies the header. It then walks each product definition and rebuilds
 * its classified definition one section at a time, skipping any optional section that is null.
 * Enumerations are mapped member by member through switch statements that throw
 * ArgumentOutOfRangeException on any value with no counterpart, so one unmapped value aborts the
 * whole conversion and no partial result is returned. CommonConverters helpers convert agencies,
 * contact information and logging organisations, and supply the name and version stamped into the
 * header.
 */
using System;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Builds and returns a new V2p1 instruction and only reads from convertFromPin.
        /// convertFromPin and its ProductDefinition collection must be non-null, because both are
        /// dereferenced without a check. Every product definition must also carry a non-null Item,
        /// since its members are read straight away. Nested optional sections are checked for null
        /// one by one, and an absent section is simply left unassigned on the result.
        /// </summary>
        public static V2p1.ProductInstructionType ConvertPinFromV3P0ToV2P1(V3p0.ProductInstructionType convertFromPin)
        {
            // The root attributes are fixed values: hectares, millimetres, centimetres, kilograms
            // and cubic metres, message type pin and version "2.1". The version date comes from
            // StanForD2010Helpers for that same string. None of the source's unit attributes are
            // read, and numeric values copied later are carried over unchanged.
            var convertedPin = new V2p1.ProductInstructionType
            {
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                messageType = MessageCategoryType.pin,
                weightUnit = WeightUnitType.kg,
                version = "2.1",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("2.1"),
                volumeUnit = VolumeUnitType.m3
            };
            // Without a source header, the result's ProductInstructionHeader is never assigned.
            // Only CountryCode, CreationDate and ApplicationVersionCreated are taken from the
            // source header.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // ApplicationVersionModified is always this converter's own name and version, and
                // ModificationDate is the local DateTime.Now at conversion time. Two conversions
                // of the same input therefore differ in this header.
                convertedPin.ProductInstructionHeader = new V2p1.MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode,
                    CreationDate = convertFromPin.ProductInstructionHeader.CreationDate,
                    ModificationDate = new V2p1.ModificationDateType
                    {
                        Value = DateTime.Now
                    }
                };
                // Fills in a missing creator. For example, a source value of null, "" or "   " is
                // replaced with GetNameAndVersion, so Created and Modified then hold the same
                // text.
                if (string.IsNullOrWhiteSpace(convertedPin.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    convertedPin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }

            // Collects the converted product definitions in the same order as the source.
            var productDefinitionForBareBoneVersion =
                new System.Collections.Generic.List<V2p1.ProductDefinitionProductInstructionType>();

            // An empty ProductDefinition collection means the loop body never runs, so
            // convertedPin.ProductDefinition is never assigned.
            foreach (V3p0.ProductDefinitionProductInstructionType productDefinition in
                convertFromPin.ProductDefinition)
            {
                // Outer V2p1 wrapper that holds the optional product user ID and the classified
                // definition set as its Item at the end of the loop body.
                var tempProductDefinition = new V2p1.ProductDefinitionProductInstructionType();
                // The user ID is optional. Its agency goes through the CommonConverters agency
                // mapping, while agencySpecified and Value are copied as they are.
                if (productDefinition.ProductUserID != null)
                {
                    tempProductDefinition.ProductUserID = new V2p1.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(productDefinition.ProductUserID
                            .agency),
                        agencySpecified = productDefinition.ProductUserID.agencySpecified,
                        Value = productDefinition.ProductUserID.Value
                    };
                }

                // Every later read in this iteration goes through this Item, so a null Item fails
                // here rather than being skipped.
                V3p0.ClassifiedProductDefinitionProductInstructionType inputProductDefinition = productDefinition.Item;
                // These scalar members share names and types across both schemas and are copied
                // directly, with no null checks or conversion.
                var classifiedProductDefinition = new V2p1.ClassifiedProductDefinitionProductInstructionType
                {
                    LongLogButtHeight = inputProductDefinition.LongLogButtHeight,
                    ManualFreeBuck = inputProductDefinition.ManualFreeBuck,
                    ProductGroupName = inputProductDefinition.ProductGroupName,
                    ProductName = inputProductDefinition.ProductName,
                    ProductPresentationOrder = inputProductDefinition.ProductPresentationOrder,
                    StemTypeCode = inputProductDefinition.StemTypeCode,
                    TopLogFreeBuck = inputProductDefinition.TopLogFreeBuck
                };
                // The cutting window is copied only when present, and its limits and
                // modificationRestricted flag pass through unchanged.
                if (inputProductDefinition.CuttingWindowDefinition != null)
                {
                    classifiedProductDefinition.CuttingWindowDefinition = new V2p1.CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = inputProductDefinition.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = inputProductDefinition.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = inputProductDefinition.CuttingWindowDefinition.UpperLengthLimit
                    };
                }
                if (inputProductDefinition.DiameterDefinition != null)
                {
                    // The TryParse result is discarded: unparsable or null text leaves tempInt at
                    // 0, which the next check treats the same as an explicit zero.
                    int.TryParse(inputProductDefinition.DiameterDefinition.DiameterMAXButt, out int tempInt);
                    // Substitutes 999 for a zero or unreadable maximum. For example "450" gives
                    // 450, while "0", "" or "abc" all become 999.
                    if (tempInt == 0)
                    {
                        tempInt = 999;
                    }
                    // DiameterMAXButt is always written back as int.ToString text, so "0450" or "
                    // 450 " come out as "450". DiameterTopPosition and the restriction flag are
                    // copied unchanged.
                    classifiedProductDefinition.DiameterDefinition = new V2p1.DiameterDefinitionType
                    {
                        DiameterMAXButt = tempInt.ToString(),
                        DiameterTopPosition =
                            inputProductDefinition.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = inputProductDefinition.DiameterDefinition.modificationRestricted
                    };
                    // The minimum top diameter is optional in the output. "80" becomes "80", but
                    // "0" or unparsable text leaves DiameterMINTop unassigned instead of falling
                    // back to a default like the butt maximum does.
                    if (int.TryParse(inputProductDefinition.DiameterDefinition.DiameterMINTop, out int tempInt2) && tempInt2 != 0)
                    {
                        classifiedProductDefinition.DiameterDefinition.DiameterMINTop = tempInt2.ToString();
                    }
                    // The class list, the adjustment and the category are mapped only inside this
                    // branch, so a definition without DiameterClasses skips both switch statements
                    // below and cannot throw from them.
                    if (inputProductDefinition.DiameterDefinition.DiameterClasses != null)
                    {
                        classifiedProductDefinition.DiameterDefinition.DiameterClasses =
                            new V2p1.DiameterClassesType
                            {
                                DiameterClassMAX = inputProductDefinition.DiameterDefinition.DiameterClasses
                                    .DiameterClassMAX,
                                DiameterUnderBark = inputProductDefinition.DiameterDefinition.DiameterClasses
                                    .DiameterUnderBark
                            };
                        if (inputProductDefinition.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            // Each diameter class keeps its lower limit and name, and the output
                            // order matches the source order.
                            var diameterClass = new System.Collections.Generic
                                .List<V2p1.DiameterClassType>();
                            foreach (V3p0.DiameterClassType innerProductDefinition in inputProductDefinition
                                .DiameterDefinition
                                .DiameterClasses.DiameterClass)
                            {
                                diameterClass.Add(new V2p1.DiameterClassType
                                {
                                    DiameterClassLowerLimit = innerProductDefinition.DiameterClassLowerLimit,
                                    DiameterClassName = innerProductDefinition.DiameterClassName
                                });
                            }

                            classifiedProductDefinition.DiameterDefinition.DiameterClasses.DiameterClass =
                                diameterClass.ToArray();
                        }

                        // The adjustment is mapped by member name rather than by numeric value.
                        // Only the two adjustment members are accepted, and any other value aborts
                        // the conversion.
                        switch (inputProductDefinition.DiameterDefinition.DiameterClasses
                            .DiameterClassAdjustment)
                        {
                            case V3p0.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                classifiedProductDefinition.DiameterDefinition.DiameterClasses
                                        .DiameterClassAdjustment =
                                    V2p1.DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case V3p0.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                classifiedProductDefinition.DiameterDefinition.DiameterClasses
                                        .DiameterClassAdjustment =
                                    V2p1.DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // Only the Top and Midpoint diameter class categories are mapped. Anything
                        // else throws ArgumentOutOfRangeException.
                        switch (inputProductDefinition.DiameterDefinition.DiameterClasses
                            .diameterClassCategory)
                        {
                            case V3p0.DiameterClassCategoryType.Top:
                                classifiedProductDefinition.DiameterDefinition.DiameterClasses
                                        .diameterClassCategory =
                                    V2p1.DiameterClassCategoryType.Top;
                                break;
                            case V3p0.DiameterClassCategoryType.Midpoint:
                                classifiedProductDefinition.DiameterDefinition.DiameterClasses
                                        .diameterClassCategory =
                                    V2p1.DiameterClassCategoryType.Midpoint;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // LengthClassMAX and the restriction flag are copied directly. The classes and the
                // adjustment are handled below.
                if (inputProductDefinition.LengthDefinition != null)
                {
                    classifiedProductDefinition.LengthDefinition = new V2p1.LengthDefinitionType
                    {
                        LengthClassMAX = inputProductDefinition.LengthDefinition.LengthClassMAX,
                        modificationRestricted = inputProductDefinition.LengthDefinition.modificationRestricted
                    };
                    // A null LengthClass leaves the output list unassigned, but the adjustment
                    // switch after this block still runs.
                    if (inputProductDefinition.LengthDefinition.LengthClass != null)
                    {
                        var lengthClass = new System.Collections.Generic.List<V2p1.LengthClassType>();
                        foreach (V3p0.LengthClassType innerInputProductDefinition in inputProductDefinition
                            .LengthDefinition.LengthClass)
                        {
                            // Each length class keeps its lower limit and margin, in source order.
                            lengthClass.Add(new V2p1.LengthClassType
                            {
                                LengthClassLowerLimit = innerInputProductDefinition.LengthClassLowerLimit,
                                LengthClassMargin = innerInputProductDefinition.LengthClassMargin
                            });
                            // The long timber limits are attached to the entry just added to the
                            // list, which Last returns at this point. Length classes without them
                            // get no LongTimberDefinition.
                            if (innerInputProductDefinition.LongTimberDefinition != null)
                            {
                                lengthClass.Last().LongTimberDefinition = new V2p1.LongTimberDefinitionType
                                {
                                    LongLogButtMAX =
                                        innerInputProductDefinition.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = innerInputProductDefinition.LongTimberDefinition
                                        .LongLogButtMIN
                                };
                            }
                        }

                        classifiedProductDefinition.LengthDefinition.LengthClass = lengthClass.ToArray();
                    }

                    // This switch sits outside the LengthClass null check, so every present
                    // LengthDefinition needs a mappable adjustment even when it has no classes.
                    switch (inputProductDefinition.LengthDefinition.LengthClassAdjustment)
                    {
                        case V3p0.LengthClassAdjustmentType.LengthClassAdjustment1:
                            classifiedProductDefinition.LengthDefinition.LengthClassAdjustment =
                                V2p1.LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case V3p0.LengthClassAdjustmentType.LengthClassAdjustment2:
                            classifiedProductDefinition.LengthDefinition.LengthClassAdjustment =
                                V2p1.LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The distribution flags, MAXDeviation and the restriction flag are copied
                // directly. The category is mapped separately below.
                if (inputProductDefinition.LengthDistributionDefinition != null)
                {
                    classifiedProductDefinition.LengthDistributionDefinition = new V2p1
                        .LengthDistributionDefinitionType
                    {
                        DistributionAllowed = inputProductDefinition.LengthDistributionDefinition
                            .DistributionAllowed,
                        DistributionWithinProduct = inputProductDefinition.LengthDistributionDefinition
                            .DistributionWithinProduct,
                        MAXDeviation = inputProductDefinition.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = inputProductDefinition.LengthDistributionDefinition
                            .modificationRestricted
                    };
                    // Only the number and volume of logs categories exist in the mapping. Any
                    // other value throws.
                    switch (inputProductDefinition.LengthDistributionDefinition.DistributionCategory)
                    {
                        case V3p0.DistributionCategoryType.Numberoflogs:
                            classifiedProductDefinition.LengthDistributionDefinition.DistributionCategory =
                                V2p1.DistributionCategoryType.Numberoflogs;
                            break;
                        case V3p0.DistributionCategoryType.Volumeoflogs:
                            classifiedProductDefinition.LengthDistributionDefinition.DistributionCategory =
                                V2p1.DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Only modificationRestricted is copied as is. The category and the result must
                // both map, or the conversion throws.
                if (inputProductDefinition.LimitationDefinition != null)
                {
                    classifiedProductDefinition.LimitationDefinition = new V2p1.LimitationDefinitionType
                    {
                        modificationRestricted = inputProductDefinition.LimitationDefinition
                            .modificationRestricted
                    };
                    // All nine limitation categories are mapped one to one by name.
                    switch (inputProductDefinition.LimitationDefinition.LimitationCategory)
                    {
                        case V3p0.LimitationCategoryType.Nolimitation:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Nolimitation;
                            break;
                        case V3p0.LimitationCategoryType.Totalnumberquantityperproduct:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case V3p0.LimitationCategoryType.Totalvolumem3perproduct:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case V3p0.LimitationCategoryType.Numberperdiameterclassperproduct:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case V3p0.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case V3p0.LimitationCategoryType.Numberperlengthclassperproduct:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case V3p0.LimitationCategoryType.Volumeperlengthclassperproduct:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case V3p0.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case V3p0.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            classifiedProductDefinition.LimitationDefinition.LimitationCategory =
                                V2p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Three limitation results are mapped one to one. Any other value throws.
                    switch (inputProductDefinition.LimitationDefinition.LimitationResult)
                    {
                        case V3p0.LimitationResultType.Noaction:
                            classifiedProductDefinition.LimitationDefinition.LimitationResult =
                                V2p1.LimitationResultType.Noaction;
                            break;
                        case V3p0.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            classifiedProductDefinition.LimitationDefinition.LimitationResult =
                                V2p1.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case V3p0.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            classifiedProductDefinition.LimitationDefinition.LimitationResult =
                                V2p1.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The logging organisation is converted entirely by the CommonConverters helper
                // when present.
                if (inputProductDefinition.LoggingOrganisation != null)
                {
                    classifiedProductDefinition.LoggingOrganisation =
                        CommonConverters.ConvertLoggingOrganisationFromV3p0ToV2p1(inputProductDefinition
                            .LoggingOrganisation);
                }

                // The product's ModificationDate is not read from the source. Every converted
                // product gets the local time of this conversion.
                classifiedProductDefinition.ModificationDate = new V2p1.ModificationDateType
                {
                    Value = DateTime.Now
                };

                // Both grade tolerances and the restriction flag are copied directly. The grade
                // numbers are handled just below.
                if (inputProductDefinition.PermittedGradesDefinition != null)
                {
                    classifiedProductDefinition.PermittedGradesDefinition = new V2p1.PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = inputProductDefinition.PermittedGradesDefinition
                            .GradeToleranceButt,
                        GradeToleranceTop = inputProductDefinition.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = inputProductDefinition.PermittedGradesDefinition
                            .modificationRestricted
                    };

                    if (inputProductDefinition.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // Enumerable.ToArray creates a separate array, so resizing or replacing
                        // entries in one array does not change the other.
                        classifiedProductDefinition.PermittedGradesDefinition.PermittedGradeNumber =
                            inputProductDefinition.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }

                // VolumeUnderBark and the restriction flag are copied directly. Three settings are
                // then mapped below: the diameter adjustment, the optional diameter category and
                // the length category.
                if (inputProductDefinition.PriceDefinition != null)
                {
                    classifiedProductDefinition.PriceDefinition = new V2p1.PriceDefinitionType
                    {
                        modificationRestricted = inputProductDefinition.PriceDefinition
                            .modificationRestricted,
                        VolumeUnderBark = inputProductDefinition.PriceDefinition.VolumeUnderBark
                    };
                    // Only the millimetre and the rounded-down-to-centimetre adjustments are
                    // mapped.
                    switch (inputProductDefinition.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case V3p0.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            classifiedProductDefinition.PriceDefinition.VolumeDiameterAdjustment =
                                V2p1.VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case V3p0.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            classifiedProductDefinition.PriceDefinition.VolumeDiameterAdjustment =
                                V2p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // The diameter category is optional and skipped when null, whereas the length
                    // category below is always mapped once a PriceDefinition exists.
                    if (inputProductDefinition.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory =
                            new V2p1.VolumeDiameterCategoryBaseType
                            {
                                volumeDiameterTopPosition = inputProductDefinition.PriceDefinition
                                    .VolumeDiameterCategory.volumeDiameterTopPosition
                            };

                        // Five diameter categories are mapped by name. The top-position attribute
                        // was copied in the initializer above.
                        switch (inputProductDefinition.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case V3p0.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory.Value =
                                    V2p1.VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case V3p0.VolumeDiameterCategoryType.Top:
                                classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory.Value =
                                    V2p1.VolumeDiameterCategoryType.Top;
                                break;
                            case V3p0.VolumeDiameterCategoryType.Mid:
                                classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory.Value =
                                    V2p1.VolumeDiameterCategoryType.Mid;
                                break;
                            case V3p0.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory.Value =
                                    V2p1.VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case V3p0.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory.Value =
                                    V2p1.VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // Four length categories are mapped by name, and any other value throws.
                    switch (inputProductDefinition.PriceDefinition.VolumeLengthCategory)
                    {
                        case V3p0.VolumeLengthCategoryType.Physicallengthcm:
                            classifiedProductDefinition.PriceDefinition.VolumeLengthCategory =
                                V2p1.VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case V3p0.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            classifiedProductDefinition.PriceDefinition.VolumeLengthCategory =
                                V2p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case V3p0.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            classifiedProductDefinition.PriceDefinition.VolumeLengthCategory =
                                V2p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case V3p0.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            classifiedProductDefinition.PriceDefinition.VolumeLengthCategory =
                                V2p1.VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The buyer goes through the same contact-information helper used for destinations
                // below.
                if (inputProductDefinition.ProductBuyer != null)
                {
                    classifiedProductDefinition.ProductBuyer =
                        CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1(inputProductDefinition
                            .ProductBuyer);
                }

                // ProductCondition has no null guard and is always mapped. A value outside
                // Buckalways, Buckbuttlogonly and Donotbuckbuttlog throws.
                switch (inputProductDefinition.ProductCondition)
                {
                    case V3p0.ProductConditionType.Buckalways:
                        classifiedProductDefinition.ProductCondition = V2p1.ProductConditionType.Buckalways;
                        break;
                    case V3p0.ProductConditionType.Buckbuttlogonly:
                        classifiedProductDefinition.ProductCondition = V2p1.ProductConditionType.Buckbuttlogonly;
                        break;
                    case V3p0.ProductConditionType.Donotbuckbuttlog:
                        classifiedProductDefinition.ProductCondition = V2p1.ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The date and its Specified flag are copied together, so the output marks the
                // date as present exactly when the source does.
                classifiedProductDefinition.ProductCreationDate = inputProductDefinition.ProductCreationDate;
                classifiedProductDefinition.ProductCreationDateSpecified = inputProductDefinition.ProductCreationDateSpecified;

                // Only the wrapped Value of ProductInfo is carried over into the V2p1 property.
                if (inputProductDefinition.ProductInfo != null)
                {
                    classifiedProductDefinition.ProductInfo = inputProductDefinition.ProductInfo.Value;
                }

                // Each destination is converted by the shared helper, and Select keeps the source
                // order.
                if (inputProductDefinition.ProductDestination != null)
                {
                    classifiedProductDefinition.ProductDestination = inputProductDefinition.ProductDestination
                        .Select(CommonConverters.ConvertContactInformationTypeFromV3p0ToV2p1).ToArray();
                }

                // The V2p1 modificationRestricted flag is taken from the source's
                // modificationRestrictedPrice. ProductMatrixItem is iterated without a null check,
                // so it must be non-null whenever ProductMatrixes is present.
                if (inputProductDefinition.ProductMatrixes != null)
                {
                    classifiedProductDefinition.ProductMatrixes = new V2p1.ProductMatrixType
                    {
                        modificationRestricted =
                            inputProductDefinition.ProductMatrixes.modificationRestrictedPrice
                    };
                    var productMatrixItem = new System.Collections.Generic.List<V2p1.ProductMatrixItemType>();
                    foreach (V3p0.ProductMatrixItemType pdItem in inputProductDefinition.ProductMatrixes
                        .ProductMatrixItem)
                    {
                        // Class limits, distribution, limitation, price and
                        // BuckingCriteriaSpecified are copied directly.
                        var productMatrixItemType = new V2p1.ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = pdItem.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = pdItem.diameterClassLowerLimit,
                            Distribution = pdItem.Distribution,
                            lengthClassLowerLimit = pdItem.lengthClassLowerLimit,
                            Limitation = pdItem.Limitation,
                            Price = pdItem.Price
                        };

                        // The criteria switch runs even when BuckingCriteriaSpecified is false, so
                        // an unmapped BuckingCriteria value throws in that case too.
                        switch (pdItem.BuckingCriteria)
                        {
                            case V3p0.BuckingCriteriaType.Nolimit:
                                productMatrixItemType.BuckingCriteria = V2p1.BuckingCriteriaType.Nolimit;
                                break;
                            case V3p0.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                productMatrixItemType.BuckingCriteria = V2p1.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case V3p0.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                productMatrixItemType.BuckingCriteria = V2p1.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case V3p0.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                productMatrixItemType.BuckingCriteria = V2p1.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // A colour marking is written only when at least one colour flag is set.
                        // For example, Color1, Color2 and Color3 all false produce no
                        // LogColorMarking on the output item.
                        if (pdItem.LogColorMarking != null)
                        {
                            if (pdItem.LogColorMarking.Color1 ||
                                pdItem.LogColorMarking.Color2 ||
                                pdItem.LogColorMarking.Color3)
                            {
                                productMatrixItemType.LogColorMarking = new V2p1.LogColorMarkingType();
                                productMatrixItemType.LogColorMarking.Color1 = pdItem.LogColorMarking.Color1;
                                productMatrixItemType.LogColorMarking.Color2 = pdItem.LogColorMarking.Color2;
                                productMatrixItemType.LogColorMarking.Color3 = pdItem.LogColorMarking.Color3;
                            }
                        }

                        // Matrix items keep their source order.
                        productMatrixItem.Add(productMatrixItemType);
                    }

                    classifiedProductDefinition.ProductMatrixes.ProductMatrixItem = productMatrixItem.ToArray();
                }

                // Only the wrapped Value of ProductVersion is carried over.
                if (inputProductDefinition.ProductVersion != null)
                {
                    classifiedProductDefinition.ProductVersion =
                        inputProductDefinition.ProductVersion.Value;
                }

                // Built the same way as ProductUserID: the agency goes through the helper, while
                // agencySpecified and Value are copied.
                if (inputProductDefinition.SpeciesGroupUserID != null)
                {
                    classifiedProductDefinition.SpeciesGroupUserID = new V2p1.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p0ToV2p1(inputProductDefinition
                            .SpeciesGroupUserID.agency),
                        agencySpecified = inputProductDefinition.SpeciesGroupUserID.agencySpecified,
                        Value = inputProductDefinition.SpeciesGroupUserID.Value
                    };
                }

                // The classified definition becomes the wrapper's Item. The wrapper is then added
                // to the accumulating list.
                tempProductDefinition.Item = classifiedProductDefinition;
                productDefinitionForBareBoneVersion.Add(tempProductDefinition);
                // The result array is rebuilt on every iteration. With three source definitions it
                // holds one, then two, then three entries, and only the last assignment matters.
                convertedPin.ProductDefinition = productDefinitionForBareBoneVersion.ToArray();
            }

            // Returns the fully built instruction. Any unmapped enumeration value would already
            // have thrown before this point.
            return convertedPin;
        }
    }
}
