/*
 * Turns a StanForD 2010 version 3.6 product instruction into a newly built version 3.5
 * instruction, as one method of the partial ProductInstructionConverters class. The method first
 * fixes the message-level units and version, then rebuilds the header, then walks each product
 * definition and rebuilds its classified definition one element at a time. Each optional
 * sub-element is built only when its source counterpart is non-null. Enums are mapped by name
 * through switch statements that throw on any unlisted value. Country codes, agencies, logging
 * organisations, contact details and the converter's own name and version are handled by helpers
 * on CommonConverters, which this method calls but does not define.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {

        /// <summary>
        /// Builds a new 3.5 product instruction from a 3.6 one. The source is read and never
        /// modified, and the result shares only the values and arrays copied by reference. A null
        /// convertFromPin, or a null ProductDefinition collection on it, throws
        /// NullReferenceException. Any enum value outside the cases listed in a switch throws
        /// ArgumentOutOfRangeException, so one unmapped value in any product aborts the whole
        /// conversion.
        /// </summary>
        public static ProductInstructionType ConvertPinFromV3P6toV3P5(Schema.StanForD.StanForD2010.V3p6.ProductInstructionType convertFromPin)
        {
            // The unit attributes are always set to these fixed values; the source message's units
            // are not read. Length and diameter numbers are copied unchanged, so they keep
            // whatever scale the source used.
            var result = new ProductInstructionType
            {
                areaUnit = AreaUnitType.centimetersquared,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                messageType = MessageCategoryType.pin,
                weightUnit = WeightUnitType.kg,
                version = "3.5",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"),
                volumeUnit = VolumeUnitType.dm3
            };
            // A source without a header yields a result without one. ModificationDate and
            // ApplicationVersionModified are then not stamped at message level.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // The header is built fresh rather than reused. ApplicationVersionModified always
                // gets this converter's name and version, and the source's own modified value is
                // not read. The country code goes through the shared country converter.
                // CreationDate is copied as is. ModificationDate is DateTime.Now, which is local
                // time, so two headers built in the same conversion can differ by the time the
                // loop takes.
                result.ProductInstructionHeader = new MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p6ToV3p5(convertFromPin.ProductInstructionHeader.CountryCode),
                    CreationDate = convertFromPin.ProductInstructionHeader.CreationDate,
                    ModificationDate = new ModificationDateType
                    {
                        Value = DateTime.Now
                    }
                };
                // Falls back to this converter's name and version when the creating application is
                // blank or whitespace, so the created field is never left empty when a header
                // exists.
                if (string.IsNullOrWhiteSpace(result.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    // IsNullOrWhiteSpace treats null, "" and "   " the same, so all three are
                    // replaced. A value with any visible character, such as " App 1 ", is kept as
                    // is, surrounding spaces included.
                    result.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }

            // Collects the converted wrappers in source order. It is turned into an array at the
            // end of each pass of the loop.
            var resultProductDefinitions = new List<ProductDefinitionProductInstructionType>();
            // Each source definition becomes exactly one output definition, in the same order.
            // Duplicates are kept as they are.
            foreach (var productDefinition in convertFromPin.ProductDefinition)
            {
                // The outer wrapper carries the product's user ID and, in Item, the classified
                // definition built below. Item is attached near the end of the loop body, after
                // every sub-element has been filled in.
                var temporaryProductDefinition = new ProductDefinitionProductInstructionType();
                // When the source has no ProductUserID, the wrapper's ProductUserID is left
                // unassigned instead of being given an empty ID.
                if (productDefinition.ProductUserID != null)
                {
                    // agencySpecified is copied next to the converted agency, so a source that
                    // omits the agency attribute still omits it in the result. Value is copied
                    // unchanged.
                    temporaryProductDefinition.ProductUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(productDefinition.ProductUserID.agency),
                        agencySpecified = productDefinition.ProductUserID.agencySpecified,
                        Value = productDefinition.ProductUserID.Value
                    };
                }
                // Item is dereferenced without a null check; a product definition with no Item
                // throws NullReferenceException.
                var item = productDefinition.Item;
                // These scalar fields, ProductClass among them, keep their source values with no
                // conversion. Every nested element below is assigned separately, and only when its
                // source element is present.
                var singleProductDefinition = new ClassifiedProductDefinitionProductInstructionType
                {
                    LongLogButtHeight = item.LongLogButtHeight,
                    ManualFreeBuck = item.ManualFreeBuck,
                    ProductGroupName = item.ProductGroupName,
                    ProductName = item.ProductName,
                    ProductPresentationOrder = item.ProductPresentationOrder,
                    StemTypeCode = item.StemTypeCode,
                    TopLogFreeBuck = item.TopLogFreeBuck,
                    ProductClass = item.ProductClass
                };
                // With no cutting window in the source, the result has none either. Both limits
                // keep the source's numbers and scale.
                if (item.CuttingWindowDefinition != null)
                {
                    // modificationRestricted is copied along with the two limits, so any lock on
                    // editing the window survives the conversion.
                    singleProductDefinition.CuttingWindowDefinition = new CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = item.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = item.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = item.CuttingWindowDefinition.UpperLengthLimit
                    };
                }
                // Everything below depends on DiameterDefinition. A product without it gets no
                // diameter limits, no diameter classes and none of the class enum mappings.
                if (item.DiameterDefinition != null)
                {
                    // TryParse sets buttValue to 0 when DiameterMAXButt is null, empty or not an
                    // integer, so the initial 0 here is overwritten either way and the next check
                    // sees 0 for every unreadable input.
                    var buttValue = 0;
                    // The boolean result is ignored here, because the zero check below catches
                    // failed parses. TryParse with default settings accepts surrounding whitespace
                    // and a leading sign. " 450 " parses to 450, "0450" to 450, and "-20" to -20,
                    // which is non-zero and so is kept.
                    int.TryParse(item.DiameterDefinition.DiameterMAXButt, out buttValue);
                    // An unparsable, missing or zero butt maximum becomes 999. A value of "abc" or
                    // "0" is written out as "999", and "450" stays "450". Any non-integer text,
                    // such as "45.5", is also replaced by 999.
                    if (buttValue == 0)
                    {
                        // After this line buttValue is never 0, so DiameterMAXButt is always
                        // written with some value whenever a DiameterDefinition exists.
                        buttValue = 999;
                    }
                    // The butt maximum is written back as plain integer text, not as the source
                    // text. "0450" becomes "450" and " 450 " becomes "450". DiameterTopPosition
                    // and modificationRestricted are copied unchanged.
                    singleProductDefinition.DiameterDefinition = new DiameterDefinitionType
                    {
                        DiameterMAXButt = buttValue.ToString(),
                        DiameterTopPosition = item.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = item.DiameterDefinition.modificationRestricted
                    };
                    // Unlike the butt maximum, the top minimum gets no default. It is set only
                    // when the source parses as a non-zero integer; otherwise DiameterMINTop is
                    // left unassigned on the new object.
                    int topValue;
                    // Here the TryParse result is checked, unlike for the butt value. Text that
                    // does not parse leaves DiameterMINTop untouched, with no fallback.
                    if (int.TryParse(item.DiameterDefinition.DiameterMINTop, out topValue))
                    {
                        // A top minimum of "0" is treated like an unreadable one and is not
                        // written. "12" and " 12 " both come out as "12".
                        if (topValue != 0)
                        {
                            singleProductDefinition.DiameterDefinition.DiameterMINTop = topValue.ToString();
                        }
                    }
                    // Diameter classes are rebuilt only when the source has them. DiameterClassMAX
                    // and DiameterUnderBark are copied as they are.
                    if (item.DiameterDefinition.DiameterClasses != null)
                    {
                        singleProductDefinition.DiameterDefinition.DiameterClasses = new DiameterClassesType
                        {
                            DiameterClassMAX = item.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = item.DiameterDefinition.DiameterClasses.DiameterUnderBark
                        };
                        if (item.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            // Classes keep their source order. The lower limits are not sorted or
                            // compared, so the result's classes are exactly as ordered and spaced
                            // as the source's.
                            var diameterClasses = new List<DiameterClassType>();
                            foreach (var diameterClass in item.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                // Each class becomes a new object holding its lower limit and
                                // name, so the result does not share class objects with the
                                // source.
                                diameterClasses.Add(new DiameterClassType
                                {
                                    DiameterClassLowerLimit = diameterClass.DiameterClassLowerLimit,
                                    DiameterClassName = diameterClass.DiameterClassName
                                });
                            }
                            // An empty source array gives an empty result array here, not an unset
                            // one, because the list is converted even when nothing was added.
                            singleProductDefinition.DiameterDefinition.DiameterClasses.DiameterClass = diameterClasses.ToArray();
                        }
                        // Both class enums are mapped one to one by name. The switches run even
                        // when DiameterClass is null, so the class adjustment and category are
                        // still required.
                        switch (item.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            // Adjustment 1 and 2 map to the same-named 3.5 members. Any other
                            // value falls to the default case.
                            case Schema.StanForD.StanForD2010.V3p6.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                singleProductDefinition.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                singleProductDefinition.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                // Any adjustment value other than the two listed members ends up
                                // here and stops the whole conversion.
                                throw new ArgumentOutOfRangeException();
                        }
                        // The category is mapped after the adjustment, so an unlisted adjustment
                        // throws before the category is looked at.
                        switch (item.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            // Top and Midpoint are the two listed categories. Each maps to the
                            // same-named member.
                            case Schema.StanForD.StanForD2010.V3p6.DiameterClassCategoryType.Top:
                                singleProductDefinition.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.DiameterClassCategoryType.Midpoint:
                                singleProductDefinition.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }
                // LengthClassAdjustment is mapped whenever LengthDefinition exists, whether or not
                // there are length classes.
                if (item.LengthDefinition != null)
                {
                    // The trailing comma in the initializer has no effect. LengthClassMAX and
                    // modificationRestricted are copied unchanged.
                    singleProductDefinition.LengthDefinition = new LengthDefinitionType
                    {
                        LengthClassMAX = item.LengthDefinition.LengthClassMAX,
                        modificationRestricted = item.LengthDefinition.modificationRestricted,
                    };
                    // With no source length classes, LengthClass is left unassigned. With an empty
                    // source array, it becomes an empty array.
                    if (item.LengthDefinition.LengthClass != null)
                    {
                        var lengthClasses = new List<LengthClassType>();
                        // Length classes are converted one by one in source order. Each gets its
                        // lower limit and margin, and long timber limits when the source has them.
                        foreach (var lengthClass in item.LengthDefinition.LengthClass)
                        {
                            lengthClasses.Add(new LengthClassType
                            {
                                LengthClassLowerLimit = lengthClass.LengthClassLowerLimit,
                                LengthClassMargin = lengthClass.LengthClassMargin,
                            });
                            // Last() is the LengthClassType added just above, so the long timber
                            // limits attach to the class built from the same source entry.
                            if (lengthClass.LongTimberDefinition != null)
                            {
                                // The butt minimum and maximum for long logs are copied without
                                // comparing them with each other or with the class limits.
                                lengthClasses.Last().LongTimberDefinition = new LongTimberDefinitionType
                                {
                                    LongLogButtMAX = lengthClass.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = lengthClass.LongTimberDefinition.LongLogButtMIN
                                };
                            }
                        }
                        // The array is assigned once, after every class and its optional long
                        // timber limits have been added.
                        singleProductDefinition.LengthDefinition.LengthClass = lengthClasses.ToArray();
                    }
                    // Two adjustment members are listed. A value outside them throws, even when
                    // the product has no length classes.
                    switch (item.LengthDefinition.LengthClassAdjustment)
                    {
                        case Schema.StanForD.StanForD2010.V3p6.LengthClassAdjustmentType.LengthClassAdjustment1:
                            singleProductDefinition.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LengthClassAdjustmentType.LengthClassAdjustment2:
                            singleProductDefinition.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                // A length distribution is rebuilt only when present. DistributionAllowed,
                // DistributionWithinProduct and MAXDeviation keep their source values.
                if (item.LengthDistributionDefinition != null)
                {
                    singleProductDefinition.LengthDistributionDefinition = new LengthDistributionDefinitionType
                    {
                        DistributionAllowed = item.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = item.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = item.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = item.LengthDistributionDefinition.modificationRestricted
                    };
                    // The distribution is counted either by number or by volume of logs, and each
                    // maps to the 3.5 member with the same name.
                    switch (item.LengthDistributionDefinition.DistributionCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p6.DistributionCategoryType.Numberoflogs:
                            singleProductDefinition.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Numberoflogs;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.DistributionCategoryType.Volumeoflogs:
                            singleProductDefinition.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                // Limitation settings are rebuilt when present. Apart from modificationRestricted,
                // both of its values go through the switches below.
                if (item.LimitationDefinition != null)
                {
                    singleProductDefinition.LimitationDefinition = new LimitationDefinitionType
                    {
                        modificationRestricted = item.LimitationDefinition.modificationRestricted
                    };
                    // Nine category members are listed, covering totals, per diameter class, per
                    // length class, per matrix cell and no limitation. Each maps to the member
                    // with the same name.
                    switch (item.LimitationDefinition.LimitationCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Totalnumberquantityperproduct:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Totalvolumem3perproduct:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Numberperdiameterclassperproduct:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Numberperlengthclassperproduct:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Volumeperlengthclassperproduct:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Nolimitation:
                            singleProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    // Three result members are listed: no action and the two production-stop
                    // variants. The category is mapped first, so a bad category throws before the
                    // result is read.
                    switch (item.LimitationDefinition.LimitationResult)
                    {
                        case Schema.StanForD.StanForD2010.V3p6.LimitationResultType.Noaction:
                            singleProductDefinition.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            singleProductDefinition.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            singleProductDefinition.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                if (item.LoggingOrganisation != null)
                {
                    // The logging organisation is handed to the shared converter. Whatever that
                    // helper returns is stored as is.
                    singleProductDefinition.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p6ToV3p5(item.LoggingOrganisation);
                }

                // Every converted product gets the current local time as its modification date,
                // even if the source product had none.
                singleProductDefinition.ModificationDate = new ModificationDateType
                {
                    Value = DateTime.Now
                };

                // Grade tolerances for butt and top are copied unchanged, together with the
                // modification lock.
                if (item.PermittedGradesDefinition != null)
                {
                    singleProductDefinition.PermittedGradesDefinition = new PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = item.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = item.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = item.PermittedGradesDefinition.modificationRestricted
                    };
                    // Without this check ToArray would be called on null. When the source has no
                    // grade numbers, PermittedGradeNumber is left unassigned.
                    if (item.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // ToArray copies the grade number sequence into a new array, so later
                        // changes to the source collection do not show in the result.
                        singleProductDefinition.PermittedGradesDefinition.PermittedGradeNumber = item.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }
                // VolumeUnderBark and modificationRestricted are copied directly. The enum
                // settings that control how volume is worked out are mapped below.
                if (item.PriceDefinition != null)
                {
                    singleProductDefinition.PriceDefinition = new PriceDefinitionType
                    {
                        modificationRestricted = item.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = item.PriceDefinition.VolumeUnderBark
                    };
                    // VolumeDiameterAdjustment and VolumeLengthCategory are always mapped when
                    // PriceDefinition exists. VolumeDiameterCategory is optional and mapped only
                    // when present.
                    switch (item.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        // The two listed diameter adjustments, measured millimetres and rounded
                        // down to centimetres, map by name.
                        case Schema.StanForD.StanForD2010.V3p6.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            singleProductDefinition.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            singleProductDefinition.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    if (item.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        // volumeDiameterTopPosition is copied before the category's enum value is
                        // mapped into Value.
                        singleProductDefinition.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType
                        {
                            volumeDiameterTopPosition = item.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
                        };
                        // Five diameter categories are listed: top, all-diameter solid volume,
                        // mid, and the two calculated mid variants. Any other value throws.
                        switch (item.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.Top:
                                singleProductDefinition.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Top;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                singleProductDefinition.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.Mid:
                                singleProductDefinition.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                singleProductDefinition.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                singleProductDefinition.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    // Four length categories are listed, from physical length in centimetres to
                    // the rounded decimetre forms. This switch runs whether or not a
                    // VolumeDiameterCategory was present.
                    switch (item.PriceDefinition.VolumeLengthCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType.Physicallengthcm:
                            singleProductDefinition.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            singleProductDefinition.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            singleProductDefinition.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            singleProductDefinition.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                if (item.ProductBuyer != null)
                {
                    // The buyer goes through the same contact converter as each ProductDestination
                    // entry, so both are converted in the same way.
                    singleProductDefinition.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5(item.ProductBuyer);
                }
                // ProductCondition is mapped for every product, with no null guard. An undefined
                // value throws.
                switch (item.ProductCondition)
                {
                    // The three listed conditions map by name. Because there is no guard, every
                    // product needs one of them to convert.
                    case Schema.StanForD.StanForD2010.V3p6.ProductConditionType.Buckalways:
                        singleProductDefinition.ProductCondition = ProductConditionType.Buckalways;
                        break;
                    case Schema.StanForD.StanForD2010.V3p6.ProductConditionType.Buckbuttlogonly:
                        singleProductDefinition.ProductCondition = ProductConditionType.Buckbuttlogonly;
                        break;
                    case Schema.StanForD.StanForD2010.V3p6.ProductConditionType.Donotbuckbuttlog:
                        singleProductDefinition.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                // The Specified flag is copied with the date, so an unset source date stays unset
                // instead of being written as a default date.
                singleProductDefinition.ProductCreationDate = item.ProductCreationDate;
                singleProductDefinition.ProductCreationDateSpecified = item.ProductCreationDateSpecified;
                // When ProductInfo is present, its text and modification lock are copied into a
                // new InfoType.
                if (item.ProductInfo != null)
                {
                    singleProductDefinition.ProductInfo = new InfoType
                    {
                        modificationRestricted = item.ProductInfo.modificationRestricted,
                        Value = item.ProductInfo.Value
                    };
                }
                if (item.ProductDestination != null)
                {
                    // Each destination is converted separately, keeping its order and count.
                    singleProductDefinition.ProductDestination = item.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p6ToV3p5).ToArray();
                }
                // All five modification flags are copied before the items are converted, and each
                // flag governs one column of the matrix: bucking criteria, distribution,
                // limitation, colour marking and price.
                if (item.ProductMatrixes != null)
                {
                    singleProductDefinition.ProductMatrixes = new ProductMatrixType
                    {
                        modificationRestrictedBuckingCriteria = item.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = item.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = item.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = item.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = item.ProductMatrixes.modificationRestrictedPrice
                    };
                    // Matrix items keep their source order and count, one output item for each
                    // source item.
                    var productMatrixItems = new List<ProductMatrixItemType>();
                    // ProductMatrixItem is enumerated with no null check; a matrixes element with
                    // no items throws NullReferenceException.
                    foreach (var productMatrixsItem in item.ProductMatrixes.ProductMatrixItem)
                    {
                        // Distribution, Limitation and Price are copied by reference.
                        var productMatrixItem = new ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = productMatrixsItem.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = productMatrixsItem.diameterClassLowerLimit,
                            Distribution = productMatrixsItem.Distribution,
                            lengthClassLowerLimit = productMatrixsItem.lengthClassLowerLimit,
                            Limitation = productMatrixsItem.Limitation,
                            Price = productMatrixsItem.Price
                        };
                        // BuckingCriteria is mapped even when BuckingCriteriaSpecified is false,
                        // so an unspecified default must still be one of the four known values.
                        switch (productMatrixsItem.BuckingCriteria)
                        {
                            // Four bucking criteria are listed, from no limit to manual-only
                            // bucking. Each maps to the member with the same name.
                            case Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Nolimit:
                                productMatrixItem.BuckingCriteria = BuckingCriteriaType.Nolimit;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                productMatrixItem.BuckingCriteria = BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                productMatrixItem.BuckingCriteria = BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                productMatrixItem.BuckingCriteria = BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        if (productMatrixsItem.LogColorMarking!= null)
                        {
                            // The marking element is emitted only if at least one colour is set.
                            // An all-false marking is dropped rather than written with three false
                            // flags.
                            if (productMatrixsItem.LogColorMarking.Color1 || productMatrixsItem.LogColorMarking.Color2 || productMatrixsItem.LogColorMarking.Color3)
                            {
                                // A new marking object is built for the result instead of reusing
                                // the source's. For example, Color1 false, Color2 true and Color3
                                // false give a marking with exactly those three flags.
                                productMatrixItem.LogColorMarking = new LogColorMarkingType();
                                productMatrixItem.LogColorMarking.Color1 = productMatrixsItem.LogColorMarking.Color1;
                                productMatrixItem.LogColorMarking.Color2 = productMatrixsItem.LogColorMarking.Color2;
                                productMatrixItem.LogColorMarking.Color3 = productMatrixsItem.LogColorMarking.Color3;
                            }
                        }
                        // Every matrix item is added, whether or not its colour marking was kept.
                        productMatrixItems.Add(productMatrixItem);
                    }
                    // The array is assigned after all items are converted. A source with an empty
                    // item array yields an empty array here.
                    singleProductDefinition.ProductMatrixes.ProductMatrixItem = productMatrixItems.ToArray();
                }
                if (item.ProductVersion != null)
                {
                    // The product version text and its modification lock are copied into a new
                    // VersionType.
                    singleProductDefinition.ProductVersion = new VersionType
                    {
                        modificationRestricted = item.ProductVersion.modificationRestricted,
                        Value = item.ProductVersion.Value
                    };

                }
                // Converted with the same agency mapping as ProductUserID.
                if (item.SpeciesGroupUserID != null)
                {
                    // agencySpecified is copied as it is, so an omitted species group agency stays
                    // omitted, just as with the product user ID.
                    singleProductDefinition.SpeciesGroupUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p6ToV3p5(item.SpeciesGroupUserID.agency),
                        agencySpecified = item.SpeciesGroupUserID.agencySpecified,
                        Value = item.SpeciesGroupUserID.Value
                    };
                }

                // The classified definition is attached only after every sub-element above has
                // been set, so a throw anywhere in this product leaves nothing half-built in the
                // result list.
                temporaryProductDefinition.Item = singleProductDefinition;
                // Adding happens before the array is rebuilt below, so the array made on this pass
                // already includes the current product.
                resultProductDefinitions.Add(temporaryProductDefinition);

                // This reassigns the whole array on every pass; after the final product it holds
                // every converted definition. With no products the loop never runs and
                // ProductDefinition stays unset rather than becoming an empty array.
                result.ProductDefinition = resultProductDefinitions.ToArray();
            }
            
            
            // The returned instruction may have no header and no ProductDefinition array,
            // depending on the source. Callers have to allow for both being unset.
            return result;
        }
    }
}
