/*
 * Converts a version 3.3 product instruction into a newly built version 3.2 object graph by
 * walking the source from the top down: message attributes, then the header, then each product
 * definition with its classified item and sub-definitions. Scalar values are copied, and most
 * nested objects are rebuilt field by field. Enums are translated member by member in switch
 * statements that throw ArgumentOutOfRangeException for any value not listed. Agency, logging
 * organisation and contact data are handed to CommonConverters helpers. Several values are
 * normalised rather than copied: the units and version are fixed, modification dates take the
 * conversion time, an unusable maximum butt diameter becomes 999, and all-false colour markings
 * are dropped.
 */
using System;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// Converts product instruction messages between versions of the exchange schema so older
    /// control systems can read them.
    /// </summary>
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Builds a new 3.2 message from a 3.3 one; the source is only read. Any unmapped enum
        /// value throws, so partial output is never returned.
        /// </summary>
        public static ProductInstructionType ConvertPinFromV3P3ToV3P2(
            Schema.StanForD.StanForD2010.V3p3.ProductInstructionType convertFromPin)
        {
            // The unit and version attributes are fixed rather than copied, so the output always
            // declares version 3.2 with hectares, millimetres, metres, kilograms and cubic metres
            // solid over bark, whatever the source declared.
            var convertedPin = new ProductInstructionType()
            {
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.m,
                messageType = MessageCategoryType.pin,
                weightUnit = WeightUnitType.kg,
                version = "3.2",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.2"),
                volumeUnit = VolumeUnitType.m3sob
            };
            // Without a source header the converted message has no header at all.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // The modifying application is always this converter, and the modification date is
                // the local time of conversion rather than the source value.
                convertedPin.ProductInstructionHeader = new MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode,
                    CreationDate = convertFromPin.ProductInstructionHeader.CreationDate,
                    ModificationDate = new ModificationDateType { Value = DateTime.Now }
                };
                // An empty or whitespace-only creating application is filled with this converter's
                // name and version so the header never carries a blank creator.
                if (string.IsNullOrWhiteSpace(convertedPin.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    // When the source creator is blank, both the created and modified application
                    // fields end up holding this converter's name and version.
                    convertedPin.ProductInstructionHeader.ApplicationVersionCreated =
                        CommonConverters.GetNameAndVersion();
                }
            }

            // Converted definitions are collected in source order, one per source entry, so the
            // output array keeps the same order and count as the source ProductDefinition.
            var productDefinition = new System.Collections.Generic.List<ProductDefinitionProductInstructionType>();
            // ProductDefinition is enumerated without a null check, so a source message with no
            // product definitions throws here.
            foreach (var oldDefItem in convertFromPin.ProductDefinition)
            {
                // A fresh wrapper is made for each source definition; only ProductUserID and Item
                // are assigned on it, so any other members of the 3.2 wrapper stay at their
                // defaults.
                var convertedDefItem = new ProductDefinitionProductInstructionType();
                // A product without a user ID keeps ProductUserID unset.
                if (oldDefItem.ProductUserID != null)
                {
                    // The agency enum goes through the shared agency converter while
                    // agencySpecified is copied unchanged, so whether the agency is emitted
                    // follows the source flag.
                    convertedDefItem.ProductUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(oldDefItem.ProductUserID.agency),
                        agencySpecified = oldDefItem.ProductUserID.agencySpecified,
                        Value = oldDefItem.ProductUserID.Value
                    };
                }
                // Item is dereferenced without a null check, so every product definition must
                // carry a classified item.
                var oldItem = oldDefItem.Item;
                // Scalar product fields are copied as they are; each sub-definition below is
                // created only when the source has it, so absent optional elements stay null in
                // the output.
                var newItem = new ClassifiedProductDefinitionProductInstructionType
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
                
                // Both cutting window length limits and the restriction flag carry over unchanged
                // when the source has a cutting window.
                if (oldItem.CuttingWindowDefinition != null)
                {
                    newItem.CuttingWindowDefinition = new CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = oldItem.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = oldItem.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = oldItem.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                // The diameter definition is rebuilt field by field; only the two diameter strings
                // are normalised, and the diameter classes are nested inside it.
                if (oldItem.DiameterDefinition != null)
                {
                    // A missing, non-numeric or zero maximum butt diameter leaves dia at 0, which
                    // is replaced by 999; e.g. "" or "abc" becomes "999", while "450" passes
                    // through as "450".
                    int.TryParse(oldItem.DiameterDefinition.DiameterMAXButt, out var dia);
                    // int.TryParse accepts surrounding whitespace, so " 450 " becomes "450". A
                    // negative value such as "-20" is non-zero and is kept as "-20". An
                    // out-of-range value such as "99999999999" fails to parse and becomes "999".
                    if (dia == 0)
                    {
                        dia = 999;
                    }
                    // DiameterMINTop is left out of this initializer; it is set only below, after
                    // its own parse check, so it stays unset unless that check passes.
                    newItem.DiameterDefinition = new DiameterDefinitionType
                    {
                        DiameterMAXButt = dia.ToString(),
                        DiameterTopPosition = oldItem.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = oldItem.DiameterDefinition.modificationRestricted,
                    };
                    // The minimum top diameter is only written when it parses to a nonzero
                    // integer; a missing, non-numeric or "0" value leaves the field unset rather
                    // than carrying over a zero.
                    if (int.TryParse(oldItem.DiameterDefinition.DiameterMINTop, out var diamin))
                    {
                        // For example, "120" is written as "120" and "0" leaves the field unset.
                        // "12.5" fails integer parsing and also leaves it unset, so a fractional
                        // minimum is dropped rather than rounded.
                        if (diamin != 0)
                        {
                            newItem.DiameterDefinition.DiameterMINTop = diamin.ToString();

                        }
                    }

                    // Without source diameter classes the converted definition has none, and the
                    // adjustment and category switches further down are skipped along with them.
                    if (oldItem.DiameterDefinition.DiameterClasses != null)
                    {
                        // The class maximum and under-bark flag are copied first, so the
                        // DiameterClasses object exists before the class list and the two enum
                        // switches write into it.
                        newItem.DiameterDefinition.DiameterClasses = new DiameterClassesType
                        {
                            DiameterClassMAX = oldItem.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = oldItem.DiameterDefinition.DiameterClasses.DiameterUnderBark
                        };
                        // A classes element with no class list keeps DiameterClass null rather
                        // than an empty array; the adjustment and category switches still run in
                        // that case.
                        if (oldItem.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            var diaclass = new System.Collections.Generic.List<DiameterClassType>();
                            foreach (var item in oldItem.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                // Each class keeps only its lower limit and name, in source order,
                                // so output classes line up index for index with the source.
                                diaclass.Add(new DiameterClassType
                                {
                                    DiameterClassLowerLimit = item.DiameterClassLowerLimit,
                                    DiameterClassName = item.DiameterClassName
                                });
                            }
                            // ToArray gives the output its own array; an empty source list yields
                            // an empty output array, not null.
                            newItem.DiameterDefinition.DiameterClasses.DiameterClass = diaclass.ToArray();
                        }

                    // These two switches sit inside the DiameterClasses null check because they
                    // dereference DiameterClasses; an enum value with no counterpart in the target
                    // version throws instead of being dropped.
                    switch (oldItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                    {
                        // Members are matched by identical name, so DiameterClassAdjustment1 in
                        // the source becomes DiameterClassAdjustment1 in the 3.2 message.
                        case Schema.StanForD.StanForD2010.V3p3.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                            newItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment =
                                DiameterClassAdjustmentType.DiameterClassAdjustment1;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                            newItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment =
                                DiameterClassAdjustmentType.DiameterClassAdjustment2;
                            break;
                        default:
                            // The exception carries no message or parameter name, so a caller sees
                            // only the exception type and cannot tell which field failed.
                            throw new ArgumentOutOfRangeException();
                    }
                    // The category switch runs after the adjustment switch, so an unmapped
                    // adjustment throws before the category is examined.
                    switch (oldItem.DiameterDefinition.DiameterClasses.diameterClassCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p3.DiameterClassCategoryType.Top:
                            newItem.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.DiameterClassCategoryType.Midpoint:
                            newItem.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    }


                }

                // The length class maximum and the restriction flag are copied here; the class
                // list and the adjustment are handled in the steps that follow.
                if (oldItem.LengthDefinition != null)
                {
                    newItem.LengthDefinition = new LengthDefinitionType
                    {
                        LengthClassMAX = oldItem.LengthDefinition.LengthClassMAX,
                        modificationRestricted = oldItem.LengthDefinition.modificationRestricted,
                    };
                    // A null class list leaves LengthClass unset; the adjustment switch below
                    // still runs because it sits outside this check.
                    if (oldItem.LengthDefinition.LengthClass != null)
                    {
                        var lengthClasses = new System.Collections.Generic.List<LengthClassType>();
                        foreach (var item in oldItem.LengthDefinition.LengthClass)
                        {
                            // Each source length class yields exactly one output class carrying
                            // its lower limit and margin, so positions match the source list.
                            lengthClasses.Add(new LengthClassType
                            {
                                LengthClassLowerLimit= item.LengthClassLowerLimit,
                                LengthClassMargin = item.LengthClassMargin
                            });
                            // Long timber limits are optional for each class; a class without them
                            // gets no LongTimberDefinition.
                            if (item.LongTimberDefinition != null)
                            {
                                // Last() is the entry added just above, so the long timber limits
                                // attach to the matching length class.
                                lengthClasses.Last().LongTimberDefinition = new LongTimberDefinitionType
                                {
                                    LongLogButtMAX = item.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = item.LongTimberDefinition.LongLogButtMIN
                                };
                            }
                        }

                        // The length class array is built once, after every class in the loop has
                        // been converted.
                        newItem.LengthDefinition.LengthClass = lengthClasses.ToArray();
                    }

                    // Every enum switch below maps a value to the same-named member of the older
                    // schema and throws ArgumentOutOfRangeException for any value without a
                    // counterpart, aborting the whole conversion.
                    switch (oldItem.LengthDefinition.LengthClassAdjustment)
                    {
                        // LengthClassAdjustment is mapped for every length definition, even when
                        // the class list is absent.
                        case Schema.StanForD.StanForD2010.V3p3.LengthClassAdjustmentType.LengthClassAdjustment1:
                            newItem.LengthDefinition.LengthClassAdjustment =
                                LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LengthClassAdjustmentType.LengthClassAdjustment2:
                            newItem.LengthDefinition.LengthClassAdjustment =
                                LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The distribution flags and the maximum deviation are copied as they are; only
                // the category enum needs mapping.
                if (oldItem.LengthDistributionDefinition != null)
                {
                    newItem.LengthDistributionDefinition = new LengthDistributionDefinitionType
                    {
                        DistributionAllowed = oldItem.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = oldItem.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = oldItem.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = oldItem.LengthDistributionDefinition.modificationRestricted
                    };
                    // A distribution definition must carry either Numberoflogs or Volumeoflogs, or
                    // the conversion stops here.
                    switch (oldItem.LengthDistributionDefinition.DistributionCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p3.DistributionCategoryType.Numberoflogs:
                            newItem.LengthDistributionDefinition.DistributionCategory =
                                DistributionCategoryType.Numberoflogs;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.DistributionCategoryType.Volumeoflogs:
                            newItem.LengthDistributionDefinition.DistributionCategory =
                                DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                }

                // The limitation definition holds a restriction flag plus two enums, and both
                // enums must map or the conversion throws.
                if (oldItem.LimitationDefinition != null)
                {
                    newItem.LimitationDefinition = new LimitationDefinitionType
                    {
                        modificationRestricted = oldItem.LimitationDefinition.modificationRestricted
                    };
                    // All nine limitation categories are listed, from Nolimitation through the
                    // per-cell log size classes for each product and tree species, and each maps
                    // to the member of the same name.
                    switch (oldItem.LimitationDefinition.LimitationCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Nolimitation:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Nolimitation;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Totalnumberquantityperproduct:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Totalvolumem3perproduct:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Numberperdiameterclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Numberperlengthclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Volumeperlengthclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            newItem.LimitationDefinition.LimitationCategory =
                                LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // The result switch covers three outcomes: no action, production stopped with
                    // only manual bucking allowed, and production stopped including manual
                    // bucking.
                    switch (oldItem.LimitationDefinition.LimitationResult)
                    {
                        case Schema.StanForD.StanForD2010.V3p3.LimitationResultType.Noaction:
                            newItem.LimitationDefinition.LimitationResult =
                                LimitationResultType.Noaction;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            newItem.LimitationDefinition.LimitationResult =
                                LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            newItem.LimitationDefinition.LimitationResult =
                                LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Conversion of the logging organisation is handed to CommonConverters and is
                // attempted only when the source has one, so that helper is not called with null
                // from here.
                if (oldItem.LoggingOrganisation != null)
                {
                    newItem.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p2(oldItem.LoggingOrganisation);
                }

                // Each converted product gets the conversion time as its modification date,
                // overwriting any date in the source.
                newItem.ModificationDate = new ModificationDateType { Value = DateTime.Now };

                // The grade tolerances and the restriction flag are copied; the grade number list
                // is handled separately, so a null list stays null.
                if (oldItem.PermittedGradesDefinition != null)
                {
                    newItem.PermittedGradesDefinition = new PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = oldItem.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = oldItem.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted =
                            oldItem.PermittedGradesDefinition.modificationRestricted,
                    };
                    if (oldItem.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // ToArray copies the grade numbers into a new array so the converted
                        // message does not share the source array.
                        newItem.PermittedGradesDefinition.PermittedGradeNumber =
                            oldItem.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }

                // Volume under bark and the restriction flag are copied directly; the switches
                // below translate the rules for calculating diameter and length for volume.
                if (oldItem.PriceDefinition != null)
                {
                    newItem.PriceDefinition = new PriceDefinitionType
                    {
                        modificationRestricted = oldItem.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = oldItem.PriceDefinition.VolumeUnderBark
                    };
                    // The volume diameter adjustment and length category are mapped for every
                    // price definition, while the diameter category is only mapped when present.
                    switch (oldItem.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case Schema.StanForD.StanForD2010.V3p3.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            newItem.PriceDefinition.VolumeDiameterAdjustment =
                                VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            newItem.PriceDefinition.VolumeDiameterAdjustment =
                                VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    // A missing diameter category leaves VolumeDiameterCategory null. When one is
                    // present, its top position is copied and its value is mapped across five
                    // named categories.
                    if (oldItem.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        // The category object is created before the switch so that the switch can
                        // assign into its Value.
                        newItem.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType {volumeDiameterTopPosition = oldItem.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition};
                        switch (oldItem.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case Schema.StanForD.StanForD2010.V3p3.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case Schema.StanForD.StanForD2010.V3p3.VolumeDiameterCategoryType.Top:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.Top;
                                break;
                            case Schema.StanForD.StanForD2010.V3p3.VolumeDiameterCategoryType.Mid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.Mid;
                                break;
                            case Schema.StanForD.StanForD2010.V3p3.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case Schema.StanForD.StanForD2010.V3p3.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    // The length category switch sits outside the diameter category check, so it
                    // runs for every price definition and must match one of its four listed
                    // members.
                    switch (oldItem.PriceDefinition.VolumeLengthCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p3.VolumeLengthCategoryType.Physicallengthcm:
                            newItem.PriceDefinition.VolumeLengthCategory =
                                VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            newItem.PriceDefinition.VolumeLengthCategory =
                                VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            newItem.PriceDefinition.VolumeLengthCategory =
                                VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case Schema.StanForD.StanForD2010.V3p3.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            newItem.PriceDefinition.VolumeLengthCategory =
                                VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Buyer contact data goes through the same shared contact converter that is later
                // applied to each product destination.
                if (oldItem.ProductBuyer != null)
                {
                    newItem.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p2(oldItem.ProductBuyer);
                }
                // ProductCondition is mapped for every product, whichever optional elements are
                // present, and it must be one of the three listed conditions.
                switch (oldItem.ProductCondition)
                {
                    case Schema.StanForD.StanForD2010.V3p3.ProductConditionType.Buckalways:
                        newItem.ProductCondition=ProductConditionType.Buckalways;
                        break;
                    case Schema.StanForD.StanForD2010.V3p3.ProductConditionType.Buckbuttlogonly:
                        newItem.ProductCondition = ProductConditionType.Buckbuttlogonly;
                        break;
                    case Schema.StanForD.StanForD2010.V3p3.ProductConditionType.Donotbuckbuttlog:
                        newItem.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The creation date and its Specified flag are copied together, so an unset source
                // date stays flagged as unset in the output.
                newItem.ProductCreationDate = oldItem.ProductCreationDate;
                newItem.ProductCreationDateSpecified = oldItem.ProductCreationDateSpecified;

                // The product info text and its restriction flag are copied into a new InfoType.
                if (oldItem.ProductInfo != null)
                {
                    newItem.ProductInfo = new InfoType
                    {
                        modificationRestricted = oldItem.ProductInfo.modificationRestricted,
                        Value = oldItem.ProductInfo.Value
                    };
                }

                if (oldItem.ProductDestination != null)
                {
                    // Each destination is converted with the shared contact converter; a null list
                    // leaves the destination unset.
                    newItem.ProductDestination =
                        oldItem.ProductDestination.Select(CommonConverters
                                .ConvertContactInformationTypeFromV3p3ToV3p2)
                            .ToArray();
                }
                // The five modificationRestricted flags are copied first; the matrix items are
                // then converted one by one into a list.
                if (oldItem.ProductMatrixes != null)
                {

                    newItem.ProductMatrixes = new ProductMatrixType {
                        modificationRestrictedBuckingCriteria = oldItem.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = oldItem.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = oldItem.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = oldItem.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = oldItem.ProductMatrixes.modificationRestrictedPrice};
                    // Matrix items keep their source order, with one output item for each source
                    // item.
                    var productMatrixItems = new System.Collections.Generic.List<ProductMatrixItemType>();
                    // ProductMatrixItem is enumerated without a null check, so a ProductMatrixes
                    // element must contain its item list.
                    foreach (var item in oldItem.ProductMatrixes.ProductMatrixItem)
                    {
                        // Distribution, limitation and price values are copied directly; only the
                        // bucking criteria enum and the color marking need mapping.
                        var pi = new ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = item.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = item.diameterClassLowerLimit,
                            Distribution = item.Distribution,
                            lengthClassLowerLimit = item.lengthClassLowerLimit,
                            Limitation = item.Limitation,
                            Price = item.Price
                            
                        };
                        // This switch runs even when BuckingCriteriaSpecified is false, so the
                        // value left in an unspecified field must still be one of the four mapped
                        // members.
                        switch (item.BuckingCriteria)
                        {
                            case Schema.StanForD.StanForD2010.V3p3.BuckingCriteriaType.Nolimit:
                                pi.BuckingCriteria = BuckingCriteriaType.Nolimit;
                                break;
                            case Schema.StanForD.StanForD2010.V3p3.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                pi.BuckingCriteria = BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case Schema.StanForD.StanForD2010.V3p3.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                pi.BuckingCriteria = BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case Schema.StanForD.StanForD2010.V3p3.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                pi.BuckingCriteria = BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // A null marking leaves LogColorMarking unset, just as an all-false
                        // marking does.
                        if (item.LogColorMarking != null)
                        {
                            // A color marking is only carried over when at least one color is set;
                            // an all-false marking is left out of the converted item.
                            if (item.LogColorMarking.Color1 || item.LogColorMarking.Color2 ||
                                item.LogColorMarking.Color3)
                            {
                                // For example, Color1 false, Color2 true and Color3 false gives a
                                // marking with only Color2 set.
                                pi.LogColorMarking = new LogColorMarkingType();
                                pi.LogColorMarking.Color1 = item.LogColorMarking.Color1;
                                pi.LogColorMarking.Color2 = item.LogColorMarking.Color2;
                                pi.LogColorMarking.Color3= item.LogColorMarking.Color3;
                            }
                        }

                        // The item is added only after its bucking criteria has mapped, so an
                        // unknown criterion aborts the conversion before the item is stored.
                        productMatrixItems.Add(pi);
                    }

                    // The collected items become the matrix item array; a source with zero items
                    // gives an empty array.
                    newItem.ProductMatrixes.ProductMatrixItem = productMatrixItems.ToArray();
                }

                // The product version text and its restriction flag are copied into a new
                // VersionType.
                if (oldItem.ProductVersion != null)
                {
                    newItem.ProductVersion = new VersionType {modificationRestricted = oldItem.ProductVersion.modificationRestricted, Value = oldItem.ProductVersion.Value};
                }

                // The species group user ID is converted the same way as ProductUserID: the agency
                // goes through the shared converter, and the flag and value are copied.
                if (oldItem.SpeciesGroupUserID != null)
                {
                    newItem.SpeciesGroupUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p2(oldItem.SpeciesGroupUserID.agency),
                        agencySpecified = oldItem.SpeciesGroupUserID.agencySpecified,
                        Value = oldItem.SpeciesGroupUserID.Value
                    };
                        
                }
                // The classified item is attached only after all of its parts have converted
                // without throwing.
                convertedDefItem.Item = newItem;
                productDefinition.Add(convertedDefItem);
                // The array is rebuilt from the list on every pass, so after the loop it holds
                // every converted definition; with an empty source list it is never assigned and
                // ProductDefinition stays at its default.
                convertedPin.ProductDefinition = productDefinition.ToArray();
            }

            // The result is a new object on each call: header and definitions come from the
            // source, while units, version and modification dates are set by this method.
            return convertedPin;
        }
    }
}
