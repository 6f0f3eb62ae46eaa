/*
 * Builds a new StanForD 2010 version 3.2 product instruction from a 3.1 instruction, one object at
 * a time. The single converter method first sets the message attributes and the header. It then
 * walks each 3.1 product definition and rebuilds its classified definition part by part. A nested
 * 3.2 object is created only when its 3.1 counterpart is non-null, scalar values are assigned as
 * they are, and each enumeration is translated case by case through a switch. Agencies, logging
 * organisations and contact information are handed to CommonConverters, which also supplies the
 * name-and-version text for the header. The header and each product take DateTime.Now as their
 * modification date, so two runs on the same input differ in those dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;
// ReSharper disable ConditionIsAlwaysTrueOrFalse

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {


        // ReSharper disable ExpressionIsAlwaysNull
        public static ProductInstructionType ConvertPinFromV3P1ToV3P2(StanForD2010.V3p1.ProductInstructionType convertFromPin)
        {
            // The header always states version 3.2 and fixes every unit to Item1 regardless of the
            // 3.1 units, so values are copied unscaled and are only right when the source used the
            // same units.
            ProductInstructionType pin = new ProductInstructionType
            {
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                messageType = StanForD2010.V3p2.MessageCategoryType.pin,
                volumeUnit = VolumeUnitType.Item1,
                areaUnit = AreaUnitType.Item1,
                diameterUnit = DiameterUnitType.Item1,
                lengthUnit = LengthUnitType.Item1,
                weightUnit = WeightUnitType.Item1,
                ProductInstructionHeader = convertFromPin.ProductInstructionHeader == null ? null : new StanForD2010.V3p2.MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode,
                    CreationDate = convertFromPin.ProductInstructionHeader.CreationDate,
                    ModificationDate = new ModificationDateType { Value = DateTime.Now }
                }


            };

            // A header whose creator text is null, empty or whitespace is credited to this
            // converter, so ApplicationVersionCreated is never left blank in the output.
            if (pin.ProductInstructionHeader != null && string.IsNullOrWhiteSpace(pin.ProductInstructionHeader.ApplicationVersionCreated))
            {
                // The replacement is the same name-and-version text already placed in
                // ApplicationVersionModified, so a header with no known creator names this
                // converter as both creator and modifier.
                pin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
            }

            // Each pass of the loop adds exactly one output product, in the input position, so the
            // 3.1 and 3.2 ProductDefinition arrays line up index for index.
            var pdList = new List<ProductDefinitionProductInstructionType>();
            // ProductDefinition is enumerated without a null check, so a 3.1 instruction with no
            // product definitions throws instead of giving an empty list; the output keeps the
            // input order.
            foreach (StanForD2010.V3p1.ProductDefinitionProductInstructionType pdV31 in convertFromPin.ProductDefinition)
            {
                // pd is the wrapper that holds the optional user ID and, in Item, the classified
                // definition; the user ID is set now and Item only at the end of the iteration.
                ProductDefinitionProductInstructionType pd = new ProductDefinitionProductInstructionType();
                // A product without a user ID keeps a null ProductUserID in the output.
                if (pdV31.ProductUserID != null)
                {
                    // agencySpecified is copied unchanged next to the mapped agency, so the pair
                    // keeps the same set or unset state it had in the 3.1 ID.
                    pd.ProductUserID = new UserIDType
                    {
                        agencySpecified = pdV31.ProductUserID.agencySpecified,
                        agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(pdV31.ProductUserID.agency),
                        Value = pdV31.ProductUserID.Value
                    };
                }

                // Item is read without a null check, and the object initializer below dereferences
                // it at once, so every product definition must carry a classified definition.
                StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType pdv31item = pdV31.Item;

                // These scalar fields are assigned with no conversion or range check, so any value
                // the 3.1 object held, defaults included, reaches the 3.2 output as it is; fields
                // not set here or below keep whatever the 3.2 constructor gives them.
                var pdv32item = new ClassifiedProductDefinitionProductInstructionType
                {
                    LongLogButtHeight = pdv31item.LongLogButtHeight,
                    ManualFreeBuck = pdv31item.ManualFreeBuck,
                    ProductGroupName = pdv31item.ProductGroupName,
                    ProductName = pdv31item.ProductName,
                    ProductPresentationOrder = pdv31item.ProductPresentationOrder,
                    StemTypeCode = pdv31item.StemTypeCode,
                    TopLogFreeBuck = pdv31item.TopLogFreeBuck,
                    ProductClass = pdv31item.ProductClass
                };

                
                // A missing cutting window stays missing; a present one has its two length limits
                // and the restriction flag copied, with no check that the lower limit is below the
                // upper one.
                if (pdv31item.CuttingWindowDefinition != null)
                {
                    pdv32item.CuttingWindowDefinition = new CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = pdv31item.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = pdv31item.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = pdv31item.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                // The whole diameter block runs only when the 3.1 product has a
                // DiameterDefinition, including the class list and both enum switches inside it;
                // otherwise the 3.2 DiameterDefinition stays null.
                if (pdv31item.DiameterDefinition != null)
                {
                    // An unparsable, empty or zero butt maximum becomes 999, so the 3.2 output
                    // always carries a numeric DiameterMAXButt; for example "" or "abc" both give
                    // "999", while "450" stays "450".
                    int maxButt;
                    // The return value is not checked, because a failed parse leaves maxButt at 0,
                    // which the next test handles like an explicit zero; leading and trailing
                    // spaces are accepted, so " 450 " is written back as "450".
                    int.TryParse(pdv31item.DiameterDefinition.DiameterMAXButt, out maxButt);
                    // Only zero is replaced, so a negative text such as "-20" parses to -20 and is
                    // kept as a negative number rather than replaced by the fallback.
                    if (maxButt == 0)
                    {
                        // A null text and a whitespace-only text also reach this line, since
                        // int.TryParse returns false for both and leaves the value at 0.
                        maxButt = 999;
                    }
                    // Because the text is rebuilt from the parsed number, leading zeros and a plus
                    // sign are dropped; for example "0450" and "+450" both come out as "450".
                    pdv32item.DiameterDefinition = new DiameterDefinitionType
                    {
                        DiameterMAXButt = maxButt.ToString(),
                        DiameterTopPosition = pdv31item.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = pdv31item.DiameterDefinition.modificationRestricted
                    };
                    // A top minimum is written only when it parses to a nonzero number; "0", empty
                    // or unparsable input leaves DiameterMINTop unset instead of copying the 3.1
                    // text.
                    int pos;
                    // Unlike the butt maximum, no default is substituted here; a value that is
                    // written is still normalised, so "080" becomes "80".
                    if (int.TryParse(pdv31item.DiameterDefinition.DiameterMINTop, out pos))
                    {
                        if (pos != 0)
                        {
                            pdv32item.DiameterDefinition.DiameterMINTop = pos.ToString();
                        }
                    }
                    // The diameter class settings are rebuilt only when DiameterClasses exists;
                    // without it, neither the class list nor the adjustment and category enums are
                    // set on the 3.2 definition.
                    if (pdv31item.DiameterDefinition.DiameterClasses != null)
                    {
                        // DiameterClassMAX and DiameterUnderBark are copied directly; the class
                        // list and the two enums are then filled in on this same object.
                        pdv32item.DiameterDefinition.DiameterClasses = new DiameterClassesType
                        {
                            DiameterClassMAX = pdv31item.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = pdv31item.DiameterDefinition.DiameterClasses.DiameterUnderBark
                        };
                        if (pdv31item.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            var classes = new List<DiameterClassType>();
                            // Each 3.1 class becomes one new 3.2 class carrying its lower limit
                            // and name; nothing is sorted or deduplicated, so repeated lower
                            // limits pass through as they are.
                            foreach (StanForD2010.V3p1.DiameterClassType ddv31 in pdv31item.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                classes.Add(new DiameterClassType
                                {
                                    DiameterClassLowerLimit = ddv31.DiameterClassLowerLimit,
                                    DiameterClassName = ddv31.DiameterClassName
                                });
                            }
                            // Classes keep their 3.1 order; a null 3.1 list leaves the 3.2 list
                            // null, not empty.
                            pdv32item.DiameterDefinition.DiameterClasses.DiameterClass = classes.ToArray();
                        }

                        // The adjustment and category switches run whenever DiameterClasses
                        // exists, even with no classes listed.
                        switch (pdv31item.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            // Values are translated by member name rather than by casting the
                            // underlying number, so the result does not depend on the two
                            // generated enums declaring their members in the same order.
                            case StanForD2010.V3p1.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                pdv32item.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case StanForD2010.V3p1.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                pdv32item.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                // Each enum switch maps member by member and throws on any value
                                // it does not list, so an undefined or cast-in numeric value stops
                                // the whole conversion instead of producing a partial instruction.
                                throw new ArgumentOutOfRangeException();
                        }

                        // The category switch runs after the adjustment switch, so an unlisted
                        // adjustment throws before the category is ever looked at.
                        switch (pdv31item.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            case StanForD2010.V3p1.DiameterClassCategoryType.Top:
                                pdv32item.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
                                break;
                            case StanForD2010.V3p1.DiameterClassCategoryType.Midpoint:
                                pdv32item.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // Length settings follow the same pattern as the diameter ones: a null 3.1
                // LengthDefinition leaves the 3.2 one null and skips the length adjustment switch
                // entirely.
                if (pdv31item.LengthDefinition != null)
                {
                    pdv32item.LengthDefinition = new LengthDefinitionType
                    {
                        LengthClassMAX = pdv31item.LengthDefinition.LengthClassMAX,
                        modificationRestricted = pdv31item.LengthDefinition.modificationRestricted
                    };
                    if (pdv31item.LengthDefinition.LengthClass != null)
                    {
                        var classes = new List<LengthClassType>();
                        foreach (StanForD2010.V3p1.LengthClassType ldv31 in pdv31item.LengthDefinition.LengthClass)
                        {
                            // LengthClassLowerLimit and LengthClassMargin are copied unchanged,
                            // with no comparison against neighbouring classes.
                            classes.Add(new LengthClassType
                            {
                                LengthClassLowerLimit = ldv31.LengthClassLowerLimit,
                                LengthClassMargin = ldv31.LengthClassMargin
                            });
                            // Length classes without a LongTimberDefinition keep a null one rather
                            // than an empty object.
                            if (ldv31.LongTimberDefinition != null)
                            {
                                // Last() refers to the class added just above, so this long timber
                                // definition belongs to the same length class; the Add must stay
                                // before this assignment.
                                classes.Last().LongTimberDefinition = new LongTimberDefinitionType
                                {
                                    LongLogButtMAX = ldv31.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = ldv31.LongTimberDefinition.LongLogButtMIN
                                };
                            }
                        }
                        // Classes keep their 3.1 order, which the lower limits of the matrix items
                        // refer to.
                        pdv32item.LengthDefinition.LengthClass = classes.ToArray();
                    }

                    // The length adjustment is mapped whenever LengthDefinition exists, even when
                    // no length classes are listed.
                    switch (pdv31item.LengthDefinition.LengthClassAdjustment)
                    {
                        case StanForD2010.V3p1.LengthClassAdjustmentType.LengthClassAdjustment1:
                            pdv32item.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case StanForD2010.V3p1.LengthClassAdjustmentType.LengthClassAdjustment2:
                            pdv32item.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Distribution flags and MAXDeviation are copied as they are, and only
                // DistributionCategory needs translating; a missing definition leaves the 3.2 one
                // null.
                if (pdv31item.LengthDistributionDefinition != null)
                {
                    pdv32item.LengthDistributionDefinition = new LengthDistributionDefinitionType
                    {
                        DistributionAllowed = pdv31item.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = pdv31item.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = pdv31item.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = pdv31item.LengthDistributionDefinition.modificationRestricted
                    };

                    switch (pdv31item.LengthDistributionDefinition.DistributionCategory)
                    {
                        case StanForD2010.V3p1.DistributionCategoryType.Numberoflogs:
                            pdv32item.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Numberoflogs;
                            break;
                        case StanForD2010.V3p1.DistributionCategoryType.Volumeoflogs:
                            pdv32item.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    
                }

                // A limitation definition carries only the restriction flag and two enums, so both
                // switches below must succeed for the product to be converted.
                if (pdv31item.LimitationDefinition != null)
                {
                    pdv32item.LimitationDefinition = new LimitationDefinitionType
                    {
                        modificationRestricted = pdv31item.LimitationDefinition.modificationRestricted
                    };

                    // Only the nine categories named in this switch can appear in the output; each
                    // maps to the 3.2 member of the same name.
                    switch (pdv31item.LimitationDefinition.LimitationCategory)
                    {
                        case StanForD2010.V3p1.LimitationCategoryType.Nolimitation:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                            break;
                        case StanForD2010.V3p1.LimitationCategoryType.Totalnumberquantityperproduct:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case StanForD2010.V3p1.LimitationCategoryType.Totalvolumem3perproduct:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case StanForD2010.V3p1.LimitationCategoryType.Numberperdiameterclassperproduct:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case StanForD2010.V3p1.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case StanForD2010.V3p1.LimitationCategoryType.Numberperlengthclassperproduct:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case StanForD2010.V3p1.LimitationCategoryType.Volumeperlengthclassperproduct:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case StanForD2010.V3p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case StanForD2010.V3p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            pdv32item.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // LimitationResult is mapped independently of the category, so a Nolimitation
                    // category can still carry a stopping result; the pair is not checked against
                    // each other.
                    switch (pdv31item.LimitationDefinition.LimitationResult)
                    {
                        case StanForD2010.V3p1.LimitationResultType.Noaction:
                            pdv32item.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                            break;
                        case StanForD2010.V3p1.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            pdv32item.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case StanForD2010.V3p1.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            pdv32item.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Logging organisation conversion is delegated to the shared converter, which is
                // called here only with a non-null argument.
                if (pdv31item.LoggingOrganisation != null)
                {
                    pdv32item.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p2(pdv31item.LoggingOrganisation);
                }

                // Every converted product gets the local current time as its modification date,
                // overwriting whatever date the 3.1 product had.
                pdv32item.ModificationDate = new ModificationDateType { Value = DateTime.Now };

                // Grade tolerances and the flag are copied as they are; PermittedGradeNumber stays
                // null in 3.2 whenever it is null in 3.1.
                if (pdv31item.PermittedGradesDefinition != null)
                {
                    pdv32item.PermittedGradesDefinition = new PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = pdv31item.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = pdv31item.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = pdv31item.PermittedGradesDefinition.modificationRestricted
                    };

                    if (pdv31item.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // ToArray makes a new array, so later edits to the 3.2 grade list do not
                        // change the 3.1 input.
                        pdv32item.PermittedGradesDefinition.PermittedGradeNumber = pdv31item.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }
                
                // VolumeUnderBark and the flag are copied directly; the diameter adjustment, the
                // optional diameter category and the length category are then translated in that
                // order, and any one of them throwing ends the conversion.
                if (pdv31item.PriceDefinition != null)
                {
                    pdv32item.PriceDefinition = new PriceDefinitionType
                    {
                        modificationRestricted = pdv31item.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = pdv31item.PriceDefinition.VolumeUnderBark
                    };

                    // This switch runs before the null check on VolumeDiameterCategory, so the
                    // adjustment is mapped even when no diameter category is given.
                    switch (pdv31item.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case StanForD2010.V3p1.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            pdv32item.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case StanForD2010.V3p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            pdv32item.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }


                    // VolumeDiameterCategory is a wrapper whose Value holds the enum;
                    // volumeDiameterTopPosition is copied as is, and a null wrapper stays null so
                    // its switch is skipped.
                    if (pdv31item.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        pdv32item.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType
                        {
                            volumeDiameterTopPosition = pdv31item.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
                        };
                        // Five categories are listed, including the two calculated mid variants,
                        // and the 3.2 Value is set only through this switch, so no category
                        // reaches the output unmapped.
                        switch (pdv31item.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case StanForD2010.V3p1.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                pdv32item.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case StanForD2010.V3p1.VolumeDiameterCategoryType.Top:
                                pdv32item.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Top;
                                break;
                            case StanForD2010.V3p1.VolumeDiameterCategoryType.Mid:
                                pdv32item.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
                                break;
                            case StanForD2010.V3p1.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                pdv32item.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case StanForD2010.V3p1.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                pdv32item.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // The length category is mapped on every price definition, so an unlisted
                    // value throws even when no volume diameter category is present.
                    switch (pdv31item.PriceDefinition.VolumeLengthCategory)
                    {
                        case StanForD2010.V3p1.VolumeLengthCategoryType.Physicallengthcm:
                            pdv32item.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case StanForD2010.V3p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            pdv32item.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case StanForD2010.V3p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            pdv32item.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case StanForD2010.V3p1.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            pdv32item.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                }

                // Buyer contact information goes through the same contact converter that is
                // applied to each destination further down.
                if (pdv31item.ProductBuyer != null)
                {
                    pdv32item.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2(pdv31item.ProductBuyer);
                }

                // ProductCondition is mapped for every product, outside any null check, so each
                // 3.1 product must hold one of the three listed conditions or the conversion
                // throws.
                switch (pdv31item.ProductCondition)
                {
                    case StanForD2010.V3p1.ProductConditionType.Buckalways:
                        pdv32item.ProductCondition = ProductConditionType.Buckalways;
                        break;
                    case StanForD2010.V3p1.ProductConditionType.Buckbuttlogonly:
                        pdv32item.ProductCondition = ProductConditionType.Buckbuttlogonly;
                        break;
                    case StanForD2010.V3p1.ProductConditionType.Donotbuckbuttlog:
                        pdv32item.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                // The creation date is copied together with its Specified flag, unlike
                // ModificationDate, which was replaced by the current time; these two lines belong
                // together so the date and its present-or-absent flag stay in step.
                pdv32item.ProductCreationDate = pdv31item.ProductCreationDate;
                pdv32item.ProductCreationDateSpecified = pdv31item.ProductCreationDateSpecified;

                // ProductInfo is rebuilt as an InfoType holding its text and restriction flag; a
                // null source stays null.
                if (pdv31item.ProductInfo != null)
                {
                    pdv32item.ProductInfo = new InfoType
                    {
                        modificationRestricted = pdv31item.ProductInfo.modificationRestricted,
                        Value = pdv31item.ProductInfo.Value
                    };
                }

               // Select hands every element to the converter, so a null entry inside the 3.1 array
               // is passed to the converter as null rather than skipped.
               if (pdv31item.ProductDestination != null)
                {
                   
                    // Each destination goes through the shared contact converter in input order;
                    // an empty array stays empty.
                    pdv32item.ProductDestination = pdv31item.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p2).ToArray();
                }

               // The matrix wrapper keeps all five restriction flags from 3.1; its items are then
               // rebuilt one at a time in input order.
               if (pdv31item.ProductMatrixes != null)
                {

                    pdv32item.ProductMatrixes = new ProductMatrixType
                    {
                        modificationRestrictedBuckingCriteria = pdv31item.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = pdv31item.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = pdv31item.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = pdv31item.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = pdv31item.ProductMatrixes.modificationRestrictedPrice
                    };

                    var items = new List<ProductMatrixItemType>();
                    // ProductMatrixItem is enumerated without a null check, so a ProductMatrixes
                    // element with no items throws a NullReferenceException here.
                    foreach (StanForD2010.V3p1.ProductMatrixItemType itemV31 in pdv31item.ProductMatrixes.ProductMatrixItem)
                    {
                        // Distribution, Limitation and Price are assigned directly, with no check
                        // against this product's LimitationDefinition or PriceDefinition, and the
                        // two class lower limits are carried over as plain values.
                        ProductMatrixItemType item = new ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = itemV31.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = itemV31.diameterClassLowerLimit,
                            Distribution = itemV31.Distribution,
                            lengthClassLowerLimit = itemV31.lengthClassLowerLimit,
                            Limitation = itemV31.Limitation,
                            Price = itemV31.Price
                        };

                        // BuckingCriteria is translated even when BuckingCriteriaSpecified is
                        // false, so an item whose criteria are marked unset must still hold one of
                        // the four listed values, or the conversion throws.
                        switch (itemV31.BuckingCriteria)
                        {
                            case StanForD2010.V3p1.BuckingCriteriaType.Nolimit:
                                item.BuckingCriteria = BuckingCriteriaType.Nolimit;
                                break;
                            case StanForD2010.V3p1.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                item.BuckingCriteria = BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case StanForD2010.V3p1.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                item.BuckingCriteria = BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case StanForD2010.V3p1.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                item.BuckingCriteria = BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // A null marking stays null, which gives the same output as a marking with
                        // every flag off.
                        if (itemV31.LogColorMarking != null)
                        {
                            // A colour marking whose three flags are all false is dropped rather
                            // than copied, so the 3.2 item has no LogColorMarking at all in that
                            // case.
                            if (itemV31.LogColorMarking.Color1 || itemV31.LogColorMarking.Color2 || itemV31.LogColorMarking.Color3)
                            {
                                // The marking is created empty and the three flags are copied one
                                // by one, so a pattern such as false, true, false is kept exactly.
                                item.LogColorMarking = new LogColorMarkingType();
                                item.LogColorMarking.Color1 = itemV31.LogColorMarking.Color1;
                                item.LogColorMarking.Color2 = itemV31.LogColorMarking.Color2;
                                item.LogColorMarking.Color3 = itemV31.LogColorMarking.Color3;
                            }
                        }

                        items.Add(item);
                    }

                    // ToArray keeps the item order, and an empty 3.1 item array gives an empty 3.2
                    // array rather than null.
                    pdv32item.ProductMatrixes.ProductMatrixItem = items.ToArray();
                }

                // An empty or null version string is skipped.
                if (!string.IsNullOrEmpty(pdv31item.ProductVersion?.Value))
                {
                    // The null-conditional check above means this block runs only when
                    // ProductVersion is non-null, so the direct reads of its members here cannot
                    // dereference null.
                    pdv32item.ProductVersion = new VersionType
                    {
                        modificationRestricted = pdv31item.ProductVersion.modificationRestricted,
                        Value = pdv31item.ProductVersion.Value
                    };
                }

                // The species group ID is rebuilt with the agency mapped through the shared
                // converter and its specified flag copied, like ProductUserID above.
                if (pdv31item.SpeciesGroupUserID != null)
                {
                    pdv32item.SpeciesGroupUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p1ToV3p2(pdv31item.SpeciesGroupUserID.agency),
                        agencySpecified = pdv31item.SpeciesGroupUserID.agencySpecified,
                        Value = pdv31item.SpeciesGroupUserID.Value
                    };
                }

                
                

                // The classified definition is attached only after all its parts are filled, so a
                // throw partway through never adds a half-built product to the list.
                pd.Item = pdv32item;
                // pd is added once per input product, after Item is set; its ProductUserID may
                // still be null when the 3.1 product had none.
                pdList.Add(pd);
            }

                // The array is assigned once after the loop, so an exception leaves the returned
                // instruction unbuilt rather than holding some products.
                pin.ProductDefinition = pdList.ToArray();
            // The result is a newly built object whose ProductDefinition array has the same length
            // and order as the 3.1 array.
            return pin;
        }

    }
}
