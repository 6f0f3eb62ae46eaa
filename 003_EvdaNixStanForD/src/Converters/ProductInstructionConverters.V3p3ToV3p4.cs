/*
 * Rebuilds a StanForD 2010 product instruction from the 3.3 schema types as a new 3.4 object in a
 * single pass, keeping no state between calls. The top level gets fixed units, version "3.4" and a
 * version date. The header is copied when present and stamped with this converter's name and the
 * current local time. Each product definition is then walked in order: optional nested blocks are
 * copied only when non-null, and enum fields are mapped by name through switch statements that
 * throw on any unlisted value. Agency, logging organisation and contact fields are handed to the
 * shared CommonConverters helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Builds a new 3.4 message from a 3.3 product instruction. Values are copied field by
        /// field, enums are mapped one to one, and any enum value without a mapping throws.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.ProductInstructionType ConvertPinFromV3P3ToV3P4(
            EvdaNix.Schema.StanForD.StanForD2010.V3p3.ProductInstructionType convertFromPin)
        {
            // One constant feeds both the version field and the date lookup, so the two always
            // agree. Changing the string also changes what GetDateTimeForVersion is asked for.
            const string version = "3.4";
            // The units are fixed to metres, square metres, cubic metres and kilograms; no value
            // is read from the source for them.
            var convertPinV3p4 = new EvdaNix.Schema.StanForD.StanForD2010.V3p4.ProductInstructionType()
            {
                areaUnit = AreaUnitType.M2,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.M,
                messageType = MessageCategoryType.pin,
                weightUnit = WeightUnitType.kg,
                version = version,
                versionDate = StanForD2010Helpers.GetDateTimeForVersion(version),
                volumeUnit = VolumeUnitType.m3
            };

            // Without a source header the output has no header at all, and so no modification date
            // at header level.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // The header is a new object rather than the source header reused.
                // ApplicationVersionCreated is copied as is and may be replaced below, while
                // ApplicationVersionModified always comes from GetNameAndVersion. The country code
                // is a plain value in 3.3 and becomes a typed element here, tagged with the ISO
                // 3166 category and with its Specified flag set so the category counts as present.
                convertPinV3p4.ProductInstructionHeader = new MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = new CountryCodeType
                    {
                        countryCodeCategory = CountryCodeCategoryType.ISO3166,
                        countryCodeCategorySpecified = true,
                        Value = convertFromPin.ProductInstructionHeader.CountryCode
                    },
                };

                // The creation date is read into a local and assigned after the initializer. Its
                // value passes through unchanged, with no default filled in.
                var creationDate = convertFromPin.ProductInstructionHeader.CreationDate;
                convertPinV3p4.ProductInstructionHeader.CreationDate = creationDate;
                // The header modification date uses local DateTime.Now, not UTC, while the
                // creation date is carried over unchanged from the source.
                convertPinV3p4.ProductInstructionHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };

                // This runs after the header is built so that an empty or whitespace creator field
                // falls back to this converter's own name and version, the same value written as
                // the modifier.
                if (string.IsNullOrWhiteSpace(convertPinV3p4.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    // Example: a source creator of "  " is replaced from GetNameAndVersion, so
                    // creator and modifier both come from that call. A non-blank creator value is
                    // kept exactly as the source gave it.
                    convertPinV3p4.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }

            // Collects the converted definitions in source order; inside the loop it is turned
            // into the output array.
            var productDefinitions = new List<ProductDefinitionProductInstructionType>();

            // ProductDefinition is enumerated without a null check, so a message with no
            // definitions array throws NullReferenceException here.
            foreach (var productDefinitionProductInstructionType in convertFromPin.ProductDefinition)
            {
                // One wrapper is made per source definition. When no exception is thrown, the
                // output therefore has exactly as many definitions as the source.
                var addProductDefinition = new ProductDefinitionProductInstructionType();

                // ProductUserID is optional; when present, its agency value is mapped through the
                // shared converter.
                if (productDefinitionProductInstructionType.ProductUserID != null)
                {
                    // A new UserIDType is made rather than the source object reused.
                    // agencySpecified is copied as is, so an agency not marked as present stays
                    // unmarked, even though its value still goes through
                    // ConvertAgencyFromV3p3ToV3p4.
                    addProductDefinition.ProductUserID = new UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(productDefinitionProductInstructionType.ProductUserID.agency),
                        agencySpecified = productDefinitionProductInstructionType.ProductUserID.agencySpecified,
                        Value = productDefinitionProductInstructionType.ProductUserID.Value
                    };
                }

                // Item is dereferenced without a null check below, so every source definition must
                // carry an Item.
                var itemV3P3 = productDefinitionProductInstructionType.Item;

                // The plain scalar and string fields are assigned directly in the initializer.
                // Every nested block that needs its own type or an enum mapping is filled in by
                // the checks that follow, and each such property stays unassigned when its source
                // block is null.
                var classifiedProductDefinitionProductInstructionTypeV3P4 = new ClassifiedProductDefinitionProductInstructionType()
                {
                    LongLogButtHeight = itemV3P3.LongLogButtHeight,
                    ManualFreeBuck = itemV3P3.ManualFreeBuck,
                    ProductGroupName = itemV3P3.ProductGroupName,
                    ProductName = itemV3P3.ProductName,
                    ProductPresentationOrder = itemV3P3.ProductPresentationOrder,
                    StemTypeCode = itemV3P3.StemTypeCode,
                    TopLogFreeBuck = itemV3P3.TopLogFreeBuck,
                    ProductClass = itemV3P3.ProductClass,
                };

                // The lower and upper limits and the restriction flag are copied as they are.
                // Their values are not compared or adjusted.
                if (itemV3P3.CuttingWindowDefinition != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.CuttingWindowDefinition = new CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = itemV3P3.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = itemV3P3.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = itemV3P3.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                // The diameter block is the only one that normalises its values. DiameterMAXButt
                // and DiameterMINTop are strings in both schemas; here they are parsed to int and
                // written back as strings.
                if (itemV3P3.DiameterDefinition != null)
                {
                    // A missing, non-numeric or zero value leaves diameterMaxButt at 0, which the
                    // next step turns into 999, so the output always carries a numeric butt
                    // maximum; "abc", "" and "0" all become "999".
                    int.TryParse(itemV3P3.DiameterDefinition.DiameterMAXButt, out var diameterMaxButt);

                    // Zero here means either a real "0" or a failed parse, and the two are treated
                    // alike.
                    if (diameterMaxButt == 0)
                    {
                        // Example: "450" parses to 450 and is written as "450". Null fails the
                        // parse, leaves 0 and is written as "999". A negative value such as "-10"
                        // parses and is kept, because only exactly 0 is replaced.
                        diameterMaxButt = 999;
                    }

                    // The block is a new DiameterDefinitionType, built only after the butt maximum
                    // is settled. DiameterTopPosition and modificationRestricted are copied
                    // unchanged, and DiameterMINTop and DiameterClasses are added onto this same
                    // object below.
                    classifiedProductDefinitionProductInstructionTypeV3P4.DiameterDefinition =
                        new DiameterDefinitionType
                        {
                            DiameterMAXButt = diameterMaxButt.ToString(),
                            DiameterTopPosition = itemV3P3.DiameterDefinition.DiameterTopPosition,
                            modificationRestricted = itemV3P3.DiameterDefinition.modificationRestricted
                        };

                    // DiameterMINTop is written only when it parses to a non-zero integer; a
                    // missing, non-numeric or "0" value leaves the property unset instead of
                    // copying it through.
                    if (int.TryParse(itemV3P3.DiameterDefinition.DiameterMINTop, out var diameterMINTop))
                    {
                        // Example: "120" gives DiameterMINTop "120". "0" parses but is skipped
                        // here, so the output has no top minimum, unlike the butt maximum, which
                        // gets a fallback.
                        if (diameterMINTop != 0)
                        {
                            // The value is written back through int.ToString, so formatting is
                            // normalised; " 80" or "080" both become "80".
                            classifiedProductDefinitionProductInstructionTypeV3P4.DiameterDefinition.DiameterMINTop =
                            diameterMINTop.ToString();
                        }
                    }

                    // Both enum switches for the classes block sit inside this check, so they run
                    // only when a classes block exists. Without one, DiameterClasses stays
                    // unassigned and neither switch can throw.
                    if (itemV3P3.DiameterDefinition.DiameterClasses != null)
                    {
                        // DiameterClassMAX and DiameterUnderBark are assigned straight across. The
                        // class list and both enum fields are set on this object afterwards.
                        classifiedProductDefinitionProductInstructionTypeV3P4.DiameterDefinition.DiameterClasses =
                            new DiameterClassesType
                            {
                                DiameterClassMAX = itemV3P3.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                                DiameterUnderBark = itemV3P3.DiameterDefinition.DiameterClasses.DiameterUnderBark
                            };

                        // A classes block without individual classes keeps DiameterClass null
                        // rather than an empty array.
                        if (itemV3P3.DiameterDefinition.DiameterClasses.DiameterClass != null) {

                            // Filled from the source classes in the same order, one output class
                            // per source class.
                            var diameterClassTypes = new List<DiameterClassType>();

                            foreach (var diameterClass in itemV3P3.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                // Only the lower limit and the name are carried for each class,
                                // both assigned as they are.
                                diameterClassTypes.Add(new DiameterClassType()
                                {
                                    DiameterClassLowerLimit = diameterClass.DiameterClassLowerLimit,
                                    DiameterClassName = diameterClass.DiameterClassName
                                });
                            }

                            // The 3.4 type holds an array, so the list is converted. An empty
                            // source array gives an empty output array, not null.
                            classifiedProductDefinitionProductInstructionTypeV3P4.DiameterDefinition.DiameterClasses.DiameterClass = diameterClassTypes.ToArray();
                        }

                        // Any adjustment value other than the two listed aborts the whole conversion
                        // with ArgumentOutOfRangeException; nothing is partly returned.
                        switch (itemV3P3.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            // Each case maps a 3.3 member to the 3.4 member of the same name. A
                            // value not listed here falls to the default and throws.
                            case V3p3.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                classifiedProductDefinitionProductInstructionTypeV3P4.DiameterDefinition.DiameterClasses.
                                    DiameterClassAdjustment= DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case V3p3.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                classifiedProductDefinitionProductInstructionTypeV3P4.DiameterDefinition.DiameterClasses.
                                    DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                // The exception carries no parameter name, so the caller cannot
                                // tell which field held the unmapped value.
                                throw new ArgumentOutOfRangeException();
                        }

                        // The category is mapped only after the adjustment switch has succeeded,
                        // so an unmapped adjustment throws before the category is read.
                        switch (itemV3P3.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            case V3p3.DiameterClassCategoryType.Top:
                                classifiedProductDefinitionProductInstructionTypeV3P4.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
                                break;
                            case V3p3.DiameterClassCategoryType.Midpoint:
                                classifiedProductDefinitionProductInstructionTypeV3P4.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // LengthClassMAX and modificationRestricted are copied unchanged. The class list
                // and the adjustment are added afterwards.
                if (itemV3P3.LengthDefinition != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.LengthDefinition =
                        new LengthDefinitionType
                        {
                            LengthClassMAX = itemV3P3.LengthDefinition.LengthClassMAX,
                            modificationRestricted = itemV3P3.LengthDefinition.modificationRestricted
                        };

                    // As with diameter classes, a missing LengthClass list stays null in the
                    // output.
                    if (itemV3P3.LengthDefinition.LengthClass != null)
                    {
                        // Holds one output class per source class, in source order. As with
                        // diameter classes, an empty source array gives an empty output array.
                        var lengthClassTypes = new List<LengthClassType>();
                        foreach (var lengthClass in itemV3P3.LengthDefinition.LengthClass)
                        {
                            // Lower limit and margin are copied as they are. The long-timber part
                            // is attached in a separate step because it is optional for each
                            // class.
                            lengthClassTypes.Add(new LengthClassType()
                            {
                                LengthClassLowerLimit = lengthClass.LengthClassLowerLimit,
                                LengthClassMargin = lengthClass.LengthClassMargin,
                            });
                            // The check comes after the class is added, so the long-timber block
                            // attaches to that class only. Classes without a long-timber block
                            // keep it unassigned.
                            if (lengthClass.LongTimberDefinition != null)
                            {
                                // Last() refers to the class added just above, pairing each
                                // long-timber definition with its own length class.
                                lengthClassTypes.Last().LongTimberDefinition = new LongTimberDefinitionType()
                                {
                                    LongLogButtMAX = lengthClass.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = lengthClass.LongTimberDefinition.LongLogButtMIN
                                };
                            }
                        }

                        // Assigned once all classes, each with its own optional long-timber block,
                        // have been built.
                        classifiedProductDefinitionProductInstructionTypeV3P4.LengthDefinition.LengthClass = lengthClassTypes.ToArray();
                    }

                    // This switch runs even when LengthClass is null, so a length definition
                    // without classes still needs a valid adjustment value.
                    switch (itemV3P3.LengthDefinition.LengthClassAdjustment)
                    {
                        // Two adjustment members are mapped, each to its namesake; as with
                        // diameter classes, any other value throws.
                        case V3p3.LengthClassAdjustmentType.LengthClassAdjustment1:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case V3p3.LengthClassAdjustmentType.LengthClassAdjustment2:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The two distribution flags, the maximum deviation and the restriction flag are
                // copied straight across. Only DistributionCategory needs a mapping.
                if (itemV3P3.LengthDistributionDefinition != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.LengthDistributionDefinition = new LengthDistributionDefinitionType
                    {
                        DistributionAllowed = itemV3P3.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = itemV3P3.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = itemV3P3.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = itemV3P3.LengthDistributionDefinition.modificationRestricted
                    };
                    // Example: a source category of Volumeoflogs becomes the 3.4 Volumeoflogs. Any
                    // value outside these two cases throws.
                    switch (itemV3P3.LengthDistributionDefinition.DistributionCategory)
                    {
                        case V3p3.DistributionCategoryType.Numberoflogs:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Numberoflogs;
                            break;
                        case V3p3.DistributionCategoryType.Volumeoflogs:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Only the restriction flag is copied in the initializer. The block's two enum
                // fields are each mapped by their own switch below.
                if (itemV3P3.LimitationDefinition != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition = new LimitationDefinitionType
                    {
                        modificationRestricted = itemV3P3.LimitationDefinition.modificationRestricted
                    };

                    // Nine categories are listed, covering overall totals as well as per-class and
                    // per-cell limits. Each maps to the member of the same name.
                    switch (itemV3P3.LimitationDefinition.LimitationCategory)
                    {
                        case V3p3.LimitationCategoryType.Nolimitation:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                            break;
                        case V3p3.LimitationCategoryType.Totalnumberquantityperproduct:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case V3p3.LimitationCategoryType.Totalvolumem3perproduct:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case V3p3.LimitationCategoryType.Numberperdiameterclassperproduct:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case V3p3.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case V3p3.LimitationCategoryType.Numberperlengthclassperproduct:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case V3p3.LimitationCategoryType.Volumeperlengthclassperproduct:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case V3p3.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case V3p3.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Runs only after LimitationCategory has mapped successfully; three result
                    // members are accepted.
                    switch (itemV3P3.LimitationDefinition.LimitationResult)
                    {
                        case V3p3.LimitationResultType.Noaction:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                            break;
                        case V3p3.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case V3p3.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            classifiedProductDefinitionProductInstructionTypeV3P4.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The logging organisation is converted by the shared helper, and whatever it
                // returns is assigned as is.
                if (itemV3P3.LoggingOrganisation != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p3ToV3p4(itemV3P3.LoggingOrganisation);
                }

                // Every converted product is stamped with the local time of this conversion, so
                // repeated runs on the same input give differing output.
                classifiedProductDefinitionProductInstructionTypeV3P4.ModificationDate = new ModificationDateType() { Value = DateTime.Now }; //Must always update

                // The two grade tolerances and the restriction flag are copied unchanged. The
                // grade numbers are added only when the source list exists.
                if (itemV3P3.PermittedGradesDefinition != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.PermittedGradesDefinition = new PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = itemV3P3.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = itemV3P3.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = itemV3P3.PermittedGradesDefinition.modificationRestricted
                    };

                    // ToArray gives the output its own array, so later changes to the source list
                    // do not reach it.
                    if (itemV3P3.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        classifiedProductDefinitionProductInstructionTypeV3P4.PermittedGradesDefinition.PermittedGradeNumber =
                        itemV3P3.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }

                }

                // VolumeUnderBark and the restriction flag are copied unchanged.
                // VolumeDiameterAdjustment and VolumeLengthCategory are then mapped for every
                // price block, while VolumeDiameterCategory is mapped only when present.
                if (itemV3P3.PriceDefinition != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition = new PriceDefinitionType
                    {
                        modificationRestricted = itemV3P3.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = itemV3P3.PriceDefinition.VolumeUnderBark
                    };

                    // Two adjustment members are accepted, each mapped to its namesake. This
                    // switch runs for every price block.
                    switch (itemV3P3.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case V3p3.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case V3p3.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // VolumeDiameterCategory is optional, but when present its Value must be one
                    // of the five mapped categories.
                    if (itemV3P3.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        // volumeDiameterTopPosition is copied into a new base-type object before
                        // its Value is mapped.
                        classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType()
                        {
                            volumeDiameterTopPosition = itemV3P3.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
                        };

                        // Five categories are mapped, including the two calculated mid variants;
                        // any other value throws.
                        switch (itemV3P3.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case V3p3.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case V3p3.VolumeDiameterCategoryType.Top:
                                classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Top;
                                break;
                            case V3p3.VolumeDiameterCategoryType.Mid:
                                classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
                                break;
                            case V3p3.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case V3p3.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // Mapped after the optional diameter category, with four accepted members. An
                    // unmapped value here throws even when every earlier price field has
                    // converted.
                    switch (itemV3P3.PriceDefinition.VolumeLengthCategory)
                    {
                        case V3p3.VolumeLengthCategoryType.Physicallengthcm:
                            classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case V3p3.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case V3p3.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case V3p3.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            classifiedProductDefinitionProductInstructionTypeV3P4.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // ProductBuyer goes through the same contact converter that is used for each
                // destination below.
                if (itemV3P3.ProductBuyer != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4(itemV3P3.ProductBuyer);
                }

                // ProductCondition is converted unconditionally, so every product must carry one
                // of the three known conditions.
                switch (itemV3P3.ProductCondition)
                {
                    // Three conditions are accepted, each mapped to its namesake.
                    case V3p3.ProductConditionType.Buckalways:
                        classifiedProductDefinitionProductInstructionTypeV3P4.ProductCondition = ProductConditionType.Buckalways;
                        break;
                    case V3p3.ProductConditionType.Buckbuttlogonly:
                        classifiedProductDefinitionProductInstructionTypeV3P4.ProductCondition = ProductConditionType.Buckbuttlogonly;
                        break;
                    case V3p3.ProductConditionType.Donotbuckbuttlog:
                        classifiedProductDefinitionProductInstructionTypeV3P4.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The Specified flag is copied together with the date so that an unset creation
                // date stays absent in the output.
                classifiedProductDefinitionProductInstructionTypeV3P4.ProductCreationDate = itemV3P3.ProductCreationDate;
                classifiedProductDefinitionProductInstructionTypeV3P4.ProductCreationDateSpecified =
                    itemV3P3.ProductCreationDateSpecified;
                // The info text and its restriction flag are wrapped in a new InfoType. The text
                // is copied as is.
                if (itemV3P3.ProductInfo != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.ProductInfo = new InfoType
                    {
                        modificationRestricted = itemV3P3.ProductInfo.modificationRestricted,
                        Value = itemV3P3.ProductInfo.Value
                    };
                }

                // A null destination array leaves the output unassigned, while an empty one gives
                // an empty array.
                if (itemV3P3.ProductDestination != null)
                {
                    // Each destination is converted separately through the shared contact
                    // converter, keeping the source order.
                    classifiedProductDefinitionProductInstructionTypeV3P4.ProductDestination = itemV3P3.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p3ToV3p4).ToArray();
                }

                // The five restriction flags are copied into a new matrix object. The items
                // themselves are converted one by one below.
                if (itemV3P3.ProductMatrixes != null)
                {
                    classifiedProductDefinitionProductInstructionTypeV3P4.ProductMatrixes = new ProductMatrixType
                    {
                        modificationRestrictedBuckingCriteria = itemV3P3.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = itemV3P3.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = itemV3P3.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = itemV3P3.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = itemV3P3.ProductMatrixes.modificationRestrictedPrice
                    };

                    // Collects the converted matrix items in source order.
                    var newProductMatrixItemV3P4s = new List<ProductMatrixItemType>();

                    // ProductMatrixItem is enumerated without a null check, so a present matrix
                    // block must contain an item array.
                    foreach (var productMatrixItemV3P3 in itemV3P3.ProductMatrixes.ProductMatrixItem)
                    {
                        // Distribution, Limitation and Price are assigned straight from the source
                        // item, as are both class lower limits and the BuckingCriteriaSpecified
                        // flag.
                        var newProductMatrixItemV3P4 = new ProductMatrixItemType()
                        {
                            BuckingCriteriaSpecified = productMatrixItemV3P3.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = productMatrixItemV3P3.diameterClassLowerLimit,
                            Distribution = productMatrixItemV3P3.Distribution,
                            lengthClassLowerLimit = productMatrixItemV3P3.lengthClassLowerLimit,
                            Limitation = productMatrixItemV3P3.Limitation,
                            Price = productMatrixItemV3P3.Price
                        };

                        // The switch runs whatever BuckingCriteriaSpecified holds. BuckingCriteria
                        // must therefore be one of the four listed members even when that flag is
                        // false.
                        switch (productMatrixItemV3P3.BuckingCriteria)
                        {
                            case V3p3.BuckingCriteriaType.Nolimit:
                                newProductMatrixItemV3P4.BuckingCriteria = BuckingCriteriaType.Nolimit;
                                break;
                            case V3p3.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                newProductMatrixItemV3P4.BuckingCriteria = BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case V3p3.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                newProductMatrixItemV3P4.BuckingCriteria = BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case V3p3.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                newProductMatrixItemV3P4.BuckingCriteria = BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // A null colour marking leaves the output marking unassigned, the same
                        // result as a marking with no colour set.
                        if (productMatrixItemV3P3.LogColorMarking != null)
                        {
                            // A colour marking with all three colours false is dropped instead of
                            // being copied as an empty marking.
                            if (productMatrixItemV3P3.LogColorMarking.Color1 || productMatrixItemV3P3.LogColorMarking.Color2 || productMatrixItemV3P3.LogColorMarking.Color3)
                            {
                                // Example: Color1 false, Color2 true and Color3 false pass the
                                // check, and all three values are copied as they are.
                                newProductMatrixItemV3P4.LogColorMarking = new LogColorMarkingType();
                                newProductMatrixItemV3P4.LogColorMarking.Color1 = productMatrixItemV3P3.LogColorMarking.Color1;
                                newProductMatrixItemV3P4.LogColorMarking.Color2 = productMatrixItemV3P3.LogColorMarking.Color2;
                                newProductMatrixItemV3P4.LogColorMarking.Color3 = productMatrixItemV3P3.LogColorMarking.Color3;
                            }
                        }

                        // Every source item gives one output item, whether or not a colour marking
                        // was kept.
                        newProductMatrixItemV3P4s.Add(newProductMatrixItemV3P4);
                    }

                    // Assigned once all items have converted; an unmapped bucking criterion on any
                    // item throws before this point.
                    classifiedProductDefinitionProductInstructionTypeV3P4.ProductMatrixes.ProductMatrixItem =
                        newProductMatrixItemV3P4s.ToArray();
                }

                if (itemV3P3.ProductVersion != null)
                {
                    // The version text and its restriction flag are wrapped in a new VersionType.
                    classifiedProductDefinitionProductInstructionTypeV3P4.ProductVersion = new VersionType()
                    {
                        modificationRestricted = itemV3P3.ProductVersion.modificationRestricted,
                        Value = itemV3P3.ProductVersion.Value
                    };
                }

                // The species group ID is read through the original Item, the same object as
                // itemV3P3.
                if (productDefinitionProductInstructionType.Item.SpeciesGroupUserID != null)
                {
                    // Built the same way as ProductUserID above: the agency goes through the
                    // shared converter, while agencySpecified and Value are copied.
                    classifiedProductDefinitionProductInstructionTypeV3P4.SpeciesGroupUserID = new UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p3ToV3p4(productDefinitionProductInstructionType.Item.SpeciesGroupUserID.agency),
                        agencySpecified = productDefinitionProductInstructionType.Item.SpeciesGroupUserID.agencySpecified,
                        Value = productDefinitionProductInstructionType.Item.SpeciesGroupUserID.Value
                    };
                }

                // The classified definition is attached only after every part of it has converted.
                addProductDefinition.Item = classifiedProductDefinitionProductInstructionTypeV3P4;
                // Appended in source order, so the output order matches the input.
                productDefinitions.Add(addProductDefinition);
                // The array is rebuilt after every definition, so the result always reflects the
                // definitions converted so far; if the source list is empty, ProductDefinition
                // stays unassigned rather than becoming an empty array.
                convertPinV3p4.ProductDefinition = productDefinitions.ToArray();
            }

            // The result is newly built at every level shown here. Its header is null when the
            // source had none, and its ProductDefinition is unassigned when the source array was
            // empty.
            return convertPinV3p4;
        }
    }
}
