/*
 * Converts a StanForD 2010 product instruction from the 3.5 object model into a newly built 3.6
 * object model in a single static method. The output starts with fixed units and version data. An
 * optional header is then carried across with fresh modification data. Each product definition is
 * rebuilt field by field: nested blocks are recreated only when present in the source, and every
 * enumeration is translated through an explicit switch. Shared helpers in CommonConverters handle
 * country codes, agencies, logging organisations and contact information. The input objects are
 * only read; any unmapped enum value or missing required part stops the whole conversion with an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Converts a v3p5 Product Instruction to a v3p6 Product Instruction
        /// </summary>
        /// <param name="convertFromPin">form of Product Instruction v3p5</param>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductInstructionType ConvertPinFromV3P5ToV3P6(EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductInstructionType convertFromPin)
        {
            // Units and the message type are fixed rather than copied from the input, so every
            // output declares ha, mm, cm, kg and m3 whatever the source held. The version text and
            // the version date are kept in step through the same "3.6" literal.
            var convertToPin = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductInstructionType
            {
                areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p6.AreaUnitType.ha,
                diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterUnitType.mm,
                lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthUnitType.cm,
                messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MessageCategoryType.pin,
                weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p6.WeightUnitType.kg,
                version = "3.6",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.6"),
                volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeUnitType.m3
            };

            // When the input has no header the output gets none either, so the modification stamp
            // and the application name below are only written when a header exists.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // Only the created and modified application versions, the country code and the two
                // dates set below are carried into the 3.6 header. The modified version is always
                // this converter's name and version, whatever the source header held.
                convertToPin.ProductInstructionHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p6(convertFromPin.ProductInstructionHeader.CountryCode)
                };

                // The creation date is assigned straight from the source header without
                // conversion, so the output reports the original creation time while the
                // modification stamp below reports the conversion time.
                convertToPin.ProductInstructionHeader.CreationDate = convertFromPin.ProductInstructionHeader.CreationDate;
                // DateTime.Now is local time, so the stamp depends on the machine's time zone.
                // Each call takes a fresh reading, so this header stamp and the per-product stamps
                // can differ slightly.
                convertToPin.ProductInstructionHeader.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType
                {
                    Value = DateTime.Now
                };

                // A blank created-by value is filled with this converter's name, so the output
                // never carries an empty creator; a whitespace-only value also counts as blank.
                if (string.IsNullOrWhiteSpace(convertToPin.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    // The fallback is the same name-and-version string used for
                    // ApplicationVersionModified, so a source header with a blank creator ends up
                    // with both version fields equal.
                    convertToPin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }

            // Converted definitions are collected here in input order and turned into an array
            // once the loop ends. A throw inside the loop discards the whole list.
            var productDefinitions = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductDefinitionProductInstructionType>();

            // ProductDefinition is enumerated without a null check, so the input must carry the
            // array, even an empty one. Output order matches input order.
            foreach (var productDefinition in convertFromPin.ProductDefinition)
            {
                // The 3.6 wrapper holds the product user ID and, in Item, the classified
                // definition built below; both are filled before the wrapper is added to the list.
                var newProductDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductDefinitionProductInstructionType();

                // The user ID is rebuilt with the agency passed through the shared converter
                // rather than copied, since the agency types differ between versions.
                if (productDefinition.ProductUserID != null)
                {
                    // agencySpecified is carried with the agency so a serializer that honours the
                    // flag writes or omits the agency exactly as the source did; the Value text
                    // passes through unchanged.
                    newProductDefinition.ProductUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType
                    {
                        agencySpecified = productDefinition.ProductUserID.agencySpecified,
                        agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(productDefinition.ProductUserID.agency),
                        Value = productDefinition.ProductUserID.Value
                    };
                }

                // Item is treated as the classified product definition and dereferenced directly;
                // the loop relies on every v3.5 definition carrying it.
                var productDefOld = productDefinition.Item;

                // These scalar members are assigned directly with no conversion or validation, so
                // their values, including nulls, reach the output exactly as read.
                var newProductDef = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ClassifiedProductDefinitionProductInstructionType
                {
                    LongLogButtHeight = productDefOld.LongLogButtHeight,
                    ManualFreeBuck = productDefOld.ManualFreeBuck,
                    ProductGroupName = productDefOld.ProductGroupName,
                    ProductName = productDefOld.ProductName,
                    ProductPresentationOrder = productDefOld.ProductPresentationOrder,
                    StemTypeCode = productDefOld.StemTypeCode,
                    TopLogFreeBuck = productDefOld.TopLogFreeBuck,
                    ProductClass = productDefOld.ProductClass
                };

                // The cutting window is optional; when the source has none, the output property is
                // simply left unset.
                if (productDefOld.CuttingWindowDefinition != null)
                {
                    // Both length limits and the restriction flag are copied as they are; nothing
                    // checks that the lower limit is below the upper one.
                    newProductDef.CuttingWindowDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = productDefOld.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = productDefOld.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = productDefOld.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                // The whole diameter block, including the class list and its two enum switches, is
                // skipped when the source has no diameter definition, so none of those switches
                // can throw for such a product.
                if (productDefOld.DiameterDefinition != null)
                {
                    // A missing, non-numeric or zero maximum butt diameter all parse to 0 here,
                    // since TryParse leaves the out value at 0 on failure.
                    int.TryParse(productDefOld.DiameterDefinition.DiameterMAXButt, out int maxButt);
                    // Zero is treated as "no maximum" and replaced with 999, so the 3.6 output
                    // always carries a numeric butt limit; for example an input of "" or "0"
                    // becomes "999", while "45" stays "45".
                    if (maxButt == 0)
                    {
                        // Only an exact zero reaches this branch: a negative text such as "-5"
                        // parses to -5 and is kept, while a decimal such as "45.5" fails to parse,
                        // becomes 0 and so becomes 999.
                        maxButt = 999;
                    }

                    // DiameterMINTop is deliberately not set in this initializer; it is filled in
                    // below only when the source holds a usable non-zero value.
                    newProductDef.DiameterDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterDefinitionType
                    {
                        DiameterMAXButt = maxButt.ToString(),
                        DiameterTopPosition = productDefOld.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = productDefOld.DiameterDefinition.modificationRestricted,
                    };

                    // Unlike the butt maximum, an unparseable or zero top minimum is not given a
                    // default; DiameterMINTop is simply left unset in the output.
                    if (int.TryParse(productDefOld.DiameterDefinition.DiameterMINTop, out int minTop) && minTop != 0)
                    {
                        // Writing back through int.ToString normalises the text, so an input such
                        // as "08" or " 8" becomes "8".
                        newProductDef.DiameterDefinition.DiameterMINTop = minTop.ToString();
                    }

                    // The diameter class container is optional. The adjustment and category
                    // switches sit inside this block, so they are evaluated only when the source
                    // actually has diameter classes.
                    if (productDefOld.DiameterDefinition.DiameterClasses != null)
                    {
                        // The class maximum and the under-bark setting are assigned directly; the
                        // class list and the two enums are added to this object afterwards.
                        newProductDef.DiameterDefinition.DiameterClasses =
                            new EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassesType
                            {
                                DiameterClassMAX = productDefOld.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                                DiameterUnderBark = productDefOld.DiameterDefinition.DiameterClasses.DiameterUnderBark
                            };

                        // When the source container has no class array, the output DiameterClass
                        // stays null rather than becoming an empty array, but the adjustment and
                        // category below are still converted.
                        if (productDefOld.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            var diameterClasses = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassType>();

                            // Each source class becomes one new 3.6 class, so the output count
                            // equals the input count, e.g. three source classes give three output
                            // classes.
                            foreach (var diameterClass in productDefOld.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                // Only the lower limit and the name are carried over for each
                                // class; both are assigned without conversion.
                                diameterClasses.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassType
                                {
                                    DiameterClassLowerLimit = diameterClass.DiameterClassLowerLimit,
                                    DiameterClassName = diameterClass.DiameterClassName
                                });
                            }
                            // The class list keeps the source order; lower limits are copied as
                            // they are, without sorting or duplicate checks.
                            newProductDef.DiameterDefinition.DiameterClasses.DiameterClass = diameterClasses.ToArray();
                        }

                        // Every enum is mapped case by case rather than cast, because the 3.5 and
                        // 3.6 enums are distinct types. Any value that has no counterpart throws
                        // ArgumentOutOfRangeException and aborts the whole conversion, not just
                        // this product.
                        switch (productDefOld.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            // The adjustment setting maps member for member; only these two values
                            // are accepted.
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                newProductDef.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                newProductDef.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                // The exception is built without a message or parameter name, so a
                                // caller sees only the type and stack trace, not which field or
                                // product held the unmapped value.
                                throw new ArgumentOutOfRangeException();
                        }

                        // Only the Top and Midpoint categories are accepted for diameter classes; any
                        // other value throws.
                        switch (productDefOld.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            // Top maps to Top and Midpoint to Midpoint, each by its own named
                            // member.
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterClassCategoryType.Top:
                                newProductDef.DiameterDefinition.DiameterClasses.diameterClassCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassCategoryType.Top;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterClassCategoryType.Midpoint:
                                newProductDef.DiameterDefinition.DiameterClasses.diameterClassCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassCategoryType.Midpoint;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // The length block is optional; when absent, neither its class list nor its
                // adjustment switch is touched.
                if (productDefOld.LengthDefinition != null)
                {
                    // The class maximum and restriction flag are copied straight across; the class
                    // list and adjustment are attached after this object exists.
                    newProductDef.LengthDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthDefinitionType
                    {
                        LengthClassMAX = productDefOld.LengthDefinition.LengthClassMAX,
                        modificationRestricted = productDefOld.LengthDefinition.modificationRestricted
                    };

                    // A null source class list leaves the output LengthClass null, while the
                    // adjustment switch below still runs.
                    if (productDefOld.LengthDefinition.LengthClass != null)
                    {
                        var lengthClasses = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthClassType>();

                        // Classes are visited in source order, and each produces exactly one
                        // output entry.
                        foreach (var lengthClass in productDefOld.LengthDefinition.LengthClass)
                        {
                            // Lower limit and margin are copied unchanged for each class; the
                            // long-timber part is attached to this new entry in the next step.
                            lengthClasses.Add(new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthClassType
                            {
                                LengthClassLowerLimit = lengthClass.LengthClassLowerLimit,
                                LengthClassMargin = lengthClass.LengthClassMargin
                            });

                            if (lengthClass.LongTimberDefinition != null)
                            {
                                // Last() is the item added just above, so the long-timber limits
                                // attach to the matching length class.
                                lengthClasses.Last().LongTimberDefinition =
                                    new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LongTimberDefinitionType
                                    {
                                        LongLogButtMAX = lengthClass.LongTimberDefinition.LongLogButtMAX,
                                        LongLogButtMIN = lengthClass.LongTimberDefinition.LongLogButtMIN
                                    };
                            }
                        }

                        // The array keeps one entry per source class, in the same order, each with
                        // its optional long-timber limits.
                        newProductDef.LengthDefinition.LengthClass = lengthClasses.ToArray();
                    }

                    // This switch runs whenever a length definition exists, even when it has no
                    // classes, so the adjustment must still be one of the two mapped members.
                    switch (productDefOld.LengthDefinition.LengthClassAdjustment)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthClassAdjustmentType.LengthClassAdjustment1:
                            newProductDef.LengthDefinition.LengthClassAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthClassAdjustmentType.LengthClassAdjustment2:
                            newProductDef.LengthDefinition.LengthClassAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            // Any adjustment value outside the two mapped members ends the whole
                            // conversion here.
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Distribution settings are optional; without them the output has none and the
                // category switch is skipped.
                if (productDefOld.LengthDistributionDefinition != null)
                {
                    // The allowed flag, within-product flag, maximum deviation and restriction
                    // flag are copied unchanged; no range check is applied to the deviation.
                    newProductDef.LengthDistributionDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthDistributionDefinitionType
                    {
                        DistributionAllowed = productDefOld.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = productDefOld.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = productDefOld.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = productDefOld.LengthDistributionDefinition.modificationRestricted
                    };

                    // The distribution category is counted either by number or by volume of logs;
                    // no other source value converts.
                    switch (productDefOld.LengthDistributionDefinition.DistributionCategory)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.DistributionCategoryType.Numberoflogs:
                            newProductDef.LengthDistributionDefinition.DistributionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DistributionCategoryType.Numberoflogs;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.DistributionCategoryType.Volumeoflogs:
                            newProductDef.LengthDistributionDefinition.DistributionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The limitation block is optional; only its restriction flag is copied directly,
                // and both of its enums are translated below.
                if (productDefOld.LimitationDefinition != null)
                {
                    // The category and result are set after construction because each needs its
                    // own switch.
                    newProductDef.LimitationDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationDefinitionType
                    {
                        modificationRestricted = productDefOld.LimitationDefinition.modificationRestricted
                    };

                    // The nine limitation categories map one to one; nothing outside them
                    // converts.
                    switch (productDefOld.LimitationDefinition.LimitationCategory)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Nolimitation:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Nolimitation;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Totalnumberquantityperproduct:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Totalvolumem3perproduct:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberperdiameterclassperproduct:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberperlengthclassperproduct:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumeperlengthclassperproduct:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            newProductDef.LimitationDefinition.LimitationCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Three limitation results are recognised; each is copied to the matching 3.6
                    // member, and any other value throws.
                    switch (productDefOld.LimitationDefinition.LimitationResult)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Noaction:
                            newProductDef.LimitationDefinition.LimitationResult = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationResultType.Noaction;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            newProductDef.LimitationDefinition.LimitationResult = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            newProductDef.LimitationDefinition.LimitationResult = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The logging organisation is handed to the shared converter only when present, so
                // that converter never receives null from this call.
                if (productDefOld.LoggingOrganisation != null)
                {
                    newProductDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p6(productDefOld.LoggingOrganisation);
                }

                // Each product gets its own modification time on conversion, whether or not the
                // source had one.
                newProductDef.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType
                {
                    Value = DateTime.Now
                };

                // Permitted grades are optional; the butt and top tolerances and restriction flag
                // pass through directly.
                if (productDefOld.PermittedGradesDefinition != null)
                {
                    newProductDef.PermittedGradesDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = productDefOld.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = productDefOld.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = productDefOld.PermittedGradesDefinition.modificationRestricted
                    };

                    // A null grade list leaves the output grade list null; only an existing list
                    // is given its own array.
                    if (productDefOld.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // ToArray gives the output its own array, so later edits to one grade list
                        // do not show in the other.
                        newProductDef.PermittedGradesDefinition.PermittedGradeNumber = productDefOld.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }

                // The price block is optional. When present, its adjustment and length category
                // must both be mappable, while its diameter category may be absent.
                if (productDefOld.PriceDefinition != null)
                {
                    // The restriction flag and under-bark volume setting are copied as they are;
                    // the three enum settings follow.
                    newProductDef.PriceDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.PriceDefinitionType
                    {
                        modificationRestricted = productDefOld.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = productDefOld.PriceDefinition.VolumeUnderBark
                    };

                    // Only the two diameter adjustments, millimetres as measured or rounded down
                    // to centimetres, are converted; any other value throws.
                    switch (productDefOld.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            newProductDef.PriceDefinition.VolumeDiameterAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            newProductDef.PriceDefinition.VolumeDiameterAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // The volume diameter category is optional inside the price block; when it is
                    // null the output stays unset and its switch is skipped.
                    if (productDefOld.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        // The top-position attribute is copied first, and the enum Value is filled
                        // by the switch that follows.
                        newProductDef.PriceDefinition.VolumeDiameterCategory = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryBaseType
                        {
                            volumeDiameterTopPosition = productDefOld.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition,
                        };

                        // Five diameter categories are accepted, each mapped to the member of the
                        // same name.
                        switch (productDefOld.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                newProductDef.PriceDefinition.VolumeDiameterCategory.Value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Top:
                                newProductDef.PriceDefinition.VolumeDiameterCategory.Value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.Top;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Mid:
                                newProductDef.PriceDefinition.VolumeDiameterCategory.Value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.Mid;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                newProductDef.PriceDefinition.VolumeDiameterCategory.Value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                newProductDef.PriceDefinition.VolumeDiameterCategory.Value = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // This switch runs for every price block, whether or not a volume diameter
                    // category was present.
                    switch (productDefOld.PriceDefinition.VolumeLengthCategory)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Physicallengthcm:
                            newProductDef.PriceDefinition.VolumeLengthCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            newProductDef.PriceDefinition.VolumeLengthCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            newProductDef.PriceDefinition.VolumeLengthCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            newProductDef.PriceDefinition.VolumeLengthCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The buyer is converted through the shared contact converter only when present; a
                // product without a buyer gets none.
                if (productDefOld.ProductBuyer != null)
                {
                    newProductDef.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6(productDefOld.ProductBuyer);
                }

                // Product condition is converted for every product with no presence check, so each
                // source product must hold one of these three members.
                switch (productDefOld.ProductCondition)
                {
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckalways:
                        newProductDef.ProductCondition = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductConditionType.Buckalways;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckbuttlogonly:
                        newProductDef.ProductCondition = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductConditionType.Buckbuttlogonly;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Donotbuckbuttlog:
                        newProductDef.ProductCondition = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        // An unknown condition aborts the whole conversion, including products
                        // already converted earlier in the loop.
                        throw new ArgumentOutOfRangeException();
                }

                // The creation date is assigned as it stands; only the modification date is
                // renewed on conversion.
                newProductDef.ProductCreationDate = productDefOld.ProductCreationDate;
                // The Specified flag travels with the date so a serializer that honours it writes
                // or omits the date exactly as the source did.
                newProductDef.ProductCreationDateSpecified = productDefOld.ProductCreationDateSpecified;

                // ProductInfo is read without a null check, so a v3.5 product that lacks
                // ProductInfo makes the conversion throw a NullReferenceException here.
                newProductDef.ProductInfo = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.InfoType
                {
                    modificationRestricted = productDefOld.ProductInfo.modificationRestricted,
                    Value = productDefOld.ProductInfo.Value
                };

                // The method group is applied element by element; a null entry inside the array is
                // passed to the converter as is.
                if (productDefOld.ProductDestination != null)
                {
                    // Each destination goes through the shared contact converter, keeping its
                    // order. Entries are passed on as they stand.
                    newProductDef.ProductDestination = productDefOld.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p6).ToArray();
                }

                // The five restriction flags are copied one to one, and the item list is rebuilt
                // below.
                if (productDefOld.ProductMatrixes != null)
                {
                    newProductDef.ProductMatrixes = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductMatrixType
                    {
                        modificationRestrictedBuckingCriteria = productDefOld.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = productDefOld.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = productDefOld.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = productDefOld.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = productDefOld.ProductMatrixes.modificationRestrictedPrice
                    };

                    // Items collected here keep source order; each source item yields exactly one
                    // output item.
                    var productMatrixItems = new List<EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductMatrixItemType>();

                    // ProductMatrixItem is enumerated without a null check once ProductMatrixes is
                    // present, so that array must also exist in the input.
                    foreach (var productMatrixItem in productDefOld.ProductMatrixes.ProductMatrixItem)
                    {
                        // Distribution, limitation and price values and both class limits are
                        // assigned without conversion; only the bucking criteria and colour
                        // marking need extra handling.
                        var newProductMatrixItem = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = productMatrixItem.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = productMatrixItem.diameterClassLowerLimit,
                            Distribution = productMatrixItem.Distribution,
                            lengthClassLowerLimit = productMatrixItem.lengthClassLowerLimit,
                            Limitation = productMatrixItem.Limitation,
                            Price = productMatrixItem.Price,
                        };

                        // The switch reads BuckingCriteria whether or not BuckingCriteriaSpecified
                        // is set, so even an unspecified value must be one of the four mapped
                        // members or the conversion throws.
                        switch (productMatrixItem.BuckingCriteria)
                        {
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Nolimit:
                                newProductMatrixItem.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Nolimit;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                newProductMatrixItem.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                newProductMatrixItem.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                newProductMatrixItem.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                // An unmapped bucking criterion ends the conversion here, with no
                                // hint of which matrix item caused it.
                                throw new ArgumentOutOfRangeException();
                        }

                        if (productMatrixItem.LogColorMarking != null)
                        {
                            // A colour marking is copied only when at least one of the three
                            // colours is set; a marking with all three colours false is dropped,
                            // so the output has no LogColorMarking rather than an all-false one.
                            if (productMatrixItem.LogColorMarking.Color1 || productMatrixItem.LogColorMarking.Color2 || productMatrixItem.LogColorMarking.Color3)
                            {
                                // A new marking object is created rather than reusing the source
                                // one, and its three flags are then set one by one.
                                newProductMatrixItem.LogColorMarking = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LogColorMarkingType();

                                // The flags are copied exactly, so a marking with only Color2 set
                                // stays Color2 alone in the output.
                                newProductMatrixItem.LogColorMarking.Color1 = productMatrixItem.LogColorMarking.Color1;
                                newProductMatrixItem.LogColorMarking.Color2 = productMatrixItem.LogColorMarking.Color2;
                                newProductMatrixItem.LogColorMarking.Color3 = productMatrixItem.LogColorMarking.Color3;
                            }
                        }

                        // The item is added whether or not its colour marking was kept, so
                        // dropping an all-false marking never drops the item.
                        productMatrixItems.Add(newProductMatrixItem);
                    }

                    // An input with an empty item list still yields an empty array here, not null.
                    newProductDef.ProductMatrixes.ProductMatrixItem = productMatrixItems.ToArray();
                }

                // An empty version value is skipped.
                if (!string.IsNullOrEmpty(productDefOld.ProductVersion?.Value))
                {
                    // The null-conditional check above also skips a missing ProductVersion, so
                    // both a null version and an empty Value leave the output unset.
                    newProductDef.ProductVersion = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.VersionType
                    {
                        modificationRestricted = productDefOld.ProductVersion.modificationRestricted,
                        Value = productDefOld.ProductVersion.Value
                    };
                }

                // The species group ID follows the same rule as the product user ID: the agency
                // goes through the shared converter and the flag and value pass through.
                if (productDefOld.SpeciesGroupUserID != null)
                {
                    // agencySpecified and Value are copied unchanged, while the agency itself is
                    // translated between the two versions' agency types.
                    newProductDef.SpeciesGroupUserID = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p5ToV3p6(productDefOld.SpeciesGroupUserID.agency),
                        agencySpecified = productDefOld.SpeciesGroupUserID.agencySpecified,
                        Value = productDefOld.SpeciesGroupUserID.Value
                    };
                }

                // The fully built classified definition becomes the wrapper's Item, replacing the
                // empty wrapper state created at the top of the loop.
                newProductDefinition.Item = newProductDef;
                // The wrapper is added only after every step for this product succeeds; a throw
                // earlier in the iteration leaves it out and ends the conversion.
                productDefinitions.Add(newProductDefinition);
            }

            // An empty input list yields an empty array, so callers always get a non-null
            // ProductDefinition.
            convertToPin.ProductDefinition = productDefinitions.ToArray();

            // The returned object is always newly built; if any step threw, nothing is returned
            // and all partial output is discarded.
            return convertToPin;
        }
    }
}
