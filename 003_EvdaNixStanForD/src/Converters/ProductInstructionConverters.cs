/*
 * Converts a StanForD 2010 product instruction message from the 2.1 schema to the 3.0 schema by
 * building a new 3.0 object graph and copying values field by field. The single method fills in
 * the message-level settings and the header first. It then walks every product definition and,
 * inside each one, its optional sub-definitions, creating a 3.0 counterpart only where the 2.1
 * part is non-null. Enumerations are translated member by member through switch statements, and
 * any value not listed throws ArgumentOutOfRangeException, which abandons the whole conversion
 * rather than returning a partial message. Agencies, contact information, logging organisations
 * and the application name and version come from CommonConverters. The header and each product get
 * DateTime.Now as their modification date, so two conversions of the same input differ in those
 * timestamps.
 */
#pragma warning disable MaintainabilityIndex

namespace EvdaNix.StanForD.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
    using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
    using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;

    /// <summary>
    /// The product instruction converters.
    /// </summary>
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Convert from pin v 2 p 1 to v 3 p 0.
        /// </summary>
        /// <param name="convertFromPin">
        /// The convert from pin.
        /// </param>
        /// <returns>
        /// The <see cref="V3p0.ProductInstructionType"/>.
        /// </returns>
        public static V3p0.ProductInstructionType ConvertPinFromV2P1ToV3P0(V2p1.ProductInstructionType convertFromPin)
        {
            // Message-level attributes are fixed rather than copied: area in ha, diameter in mm,
            // length in cm, weight in kg, volume in m3, and version "3.0" with its date looked up
            // from StanForD2010Helpers. No value copied further down is rescaled to these units;
            // numbers pass through unchanged.
            V3p0.ProductInstructionType newpin = new V3p0.ProductInstructionType
            {
                areaUnit = V3p0.AreaUnitType.ha,
                diameterUnit = V3p0.DiameterUnitType.mm,
                lengthUnit = V3p0.LengthUnitType.cm,
                messageType = V3p0.MessageCategoryType.pin,
                weightUnit = V3p0.WeightUnitType.kg,
                version = "3.0",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.0"),
                volumeUnit = V3p0.VolumeUnitType.m3
            };

            // Without a source header, the new message's header is not assigned here and keeps
            // whatever default the 3.0 type gives it; the rest of the conversion still runs.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // ApplicationVersionModified names this converter, while ApplicationVersionCreated
                // keeps the source value, so the output records both the creating application and
                // the converter that last changed it.
                newpin.ProductInstructionHeader = new V3p0.MessageHeaderType
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode
                };

                newpin.ProductInstructionHeader.CreationDate = convertFromPin.ProductInstructionHeader.CreationDate;
                // The modification date is the local time of the conversion, not a value from the
                // source, so it changes on every run.
                newpin.ProductInstructionHeader.ModificationDate = new V3p0.ModificationDateType { Value = DateTime.Now };
                // A null, empty or whitespace-only creator, for example "  ", is replaced by this
                // converter's name and version, so whenever a header exists the created field is
                // never blank in the output.
                if (string.IsNullOrWhiteSpace(newpin.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    newpin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }

            // Collects one converted definition per source definition, in source order; an empty
            // source array gives an empty ProductDefinition array.
            List<V3p0.ProductDefinitionProductInstructionType> newProductDefinitionCollection = new List<V3p0.ProductDefinitionProductInstructionType>();
            // ProductDefinition is enumerated without a null check, so the caller must pass a
            // message that has this array.
            foreach (V2p1.ProductDefinitionProductInstructionType productDefinition in convertFromPin.ProductDefinition)
            {
                V3p0.ProductDefinitionProductInstructionType newPd = new V3p0.ProductDefinitionProductInstructionType();
                // Without a source user ID, ProductUserID is left unset. The agency goes through
                // the shared converter while agencySpecified is copied as is, so the flag stays
                // paired with its value.
                if (productDefinition.ProductUserID != null)
                {
                    newPd.ProductUserID = new V3p0.UserIDType
                    {
                        agencySpecified = productDefinition.ProductUserID.agencySpecified,
                        agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(productDefinition.ProductUserID.agency),
                        Value = productDefinition.ProductUserID.Value
                    };
                }

                // Item is dereferenced directly below, so each source definition must carry a
                // classified product definition. The simple fields in the initializer are copied
                // unchanged.
                V2p1.ClassifiedProductDefinitionProductInstructionType classProdDef = productDefinition.Item;
                V3p0.ClassifiedProductDefinitionProductInstructionType newClassProd = new V3p0.ClassifiedProductDefinitionProductInstructionType
                {
                    LongLogButtHeight = classProdDef.LongLogButtHeight,
                    ManualFreeBuck = classProdDef.ManualFreeBuck,
                    ProductGroupName = classProdDef.ProductGroupName,
                    ProductName = classProdDef.ProductName,
                    ProductPresentationOrder = classProdDef.ProductPresentationOrder,
                    StemTypeCode = classProdDef.StemTypeCode,
                    TopLogFreeBuck = classProdDef.TopLogFreeBuck
                };

                // Each sub-definition from here on follows the same pattern: a null source part
                // leaves the 3.0 part unset instead of creating an empty one.
                if (classProdDef.CuttingWindowDefinition != null)
                {
                    newClassProd.CuttingWindowDefinition = new V3p0.CuttingWindowDefinitionType
                    {
                        LowerLengthLimit = classProdDef.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = classProdDef.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = classProdDef.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                if (classProdDef.DiameterDefinition != null)
                {
                    int maxBuck;
                    // A missing or unparsable maximum butt diameter leaves maxBuck at 0, and both
                    // that case and an explicit 0 are replaced by 999. For example "450" stays
                    // "450" and "007" becomes "7", while "", "abc" and "0" all become "999"; a
                    // negative such as "-5" passes through as "-5".
                    int.TryParse(classProdDef.DiameterDefinition.DiameterMAXButt, out maxBuck);
                    if (maxBuck == 0)
                    {
                        maxBuck = 999;
                    }

                    // The 3.0 maximum is written from the parsed integer, not the original string,
                    // so leading zeros and surrounding spaces in the source do not survive.
                    newClassProd.DiameterDefinition = new V3p0.DiameterDefinitionType
                    {
                        DiameterMAXButt = maxBuck.ToString(),
                        DiameterTopPosition = classProdDef.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = classProdDef.DiameterDefinition.modificationRestricted
                   };

                    // The minimum top diameter is copied only when it parses to a non-zero
                    // integer. "60" gives "60", whereas "0", "" or "x" leave DiameterMINTop unset
                    // rather than getting a substitute value as the maximum does.
                    int minTop;
                    if (int.TryParse(classProdDef.DiameterDefinition.DiameterMINTop, out minTop))
                    {
                        if (minTop != 0)
                        {
                            newClassProd.DiameterDefinition.DiameterMINTop = minTop.ToString();
                        }
                    }

                    // A null DiameterClasses leaves the 3.0 classes unset, and then neither the
                    // adjustment nor the category below is examined.
                    if (classProdDef.DiameterDefinition.DiameterClasses != null)
                    {
                        newClassProd.DiameterDefinition.DiameterClasses = new V3p0.DiameterClassesType
                        {
                            DiameterClassMAX = classProdDef.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = classProdDef.DiameterDefinition.DiameterClasses.DiameterUnderBark
                        };
                        // Class lower limits and names are copied one to one in their original
                        // order. A null class array leaves DiameterClass unset, while the
                        // adjustment and category below are still converted.
                        if (classProdDef.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            List<V3p0.DiameterClassType> diameterClassList = new List<V3p0.DiameterClassType>();
                            // Unqualified type names such as DiameterClassType resolve to the 2.1
                            // schema through the using directive, so only the V3p0-prefixed types
                            // belong to the output.
                            foreach (DiameterClassType diameterClassType in classProdDef.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                diameterClassList.Add(new V3p0.DiameterClassType
                                {
                                    DiameterClassLowerLimit = diameterClassType.DiameterClassLowerLimit,
                                    DiameterClassName = diameterClassType.DiameterClassName
                                });
                            }

                            newClassProd.DiameterDefinition.DiameterClasses.DiameterClass = diameterClassList.ToArray();
                        }

                        // Only the two adjustment members are handled. Any other value, such as an
                        // undefined integer cast to the enum, throws without a message and stops
                        // the conversion.
                        switch (classProdDef.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            case DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                newClassProd.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = V3p0.DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                newClassProd.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = V3p0.DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // The newer format has only Top and Midpoint, so the calculated Norwegian and
                        // Estonian mids collapse to Midpoint; this mapping cannot be reversed.
                        switch (classProdDef.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            case DiameterClassCategoryType.Top:
                                newClassProd.DiameterDefinition.DiameterClasses.diameterClassCategory = V3p0.DiameterClassCategoryType.Top;
                                break;
                            case DiameterClassCategoryType.Midpoint:
                            case DiameterClassCategoryType.CalculatedNorwegianmid:
                            case DiameterClassCategoryType.CalculatedEstonianmid:
                                newClassProd.DiameterDefinition.DiameterClasses.diameterClassCategory = V3p0.DiameterClassCategoryType.Midpoint;
                                break;
                            // Any category other than the four handled above throws, just as the
                            // adjustment switch does.
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                if (classProdDef.LengthDefinition != null)
                {
                    newClassProd.LengthDefinition = new V3p0.LengthDefinitionType
                    {
                        LengthClassMAX = classProdDef.LengthDefinition.LengthClassMAX,
                        modificationRestricted = classProdDef.LengthDefinition.modificationRestricted
                    };
                    // A null LengthClass leaves the 3.0 classes unset but still reaches the
                    // adjustment switch.
                    if (classProdDef.LengthDefinition.LengthClass != null)
                    {
                        List<V3p0.LengthClassType> lengthClassList = new List<V3p0.LengthClassType>();
                        foreach (LengthClassType lengthClassType in classProdDef.LengthDefinition.LengthClass)
                        {
                            lengthClassList.Add(new V3p0.LengthClassType
                            {
                                LengthClassLowerLimit = lengthClassType.LengthClassLowerLimit,
                                LengthClassMargin = lengthClassType.LengthClassMargin
                            });

                            if (lengthClassType.LongTimberDefinition != null)
                            {
                                // Last() is the entry appended just above, so the long-timber
                                // limits attach to the matching length class. This relies on each
                                // item being added before its optional part is filled in.
                                lengthClassList.Last().LongTimberDefinition = new V3p0.LongTimberDefinitionType
                                {
                                    LongLogButtMAX = lengthClassType.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = lengthClassType.LongTimberDefinition.LongLogButtMIN
                                };
                            }
                        }

                        newClassProd.LengthDefinition.LengthClass = lengthClassList.ToArray();
                    }

                    // The adjustment is converted even when LengthClass is null, so every non-null
                    // length definition needs one of the two known adjustment values or the
                    // conversion throws.
                    switch (classProdDef.LengthDefinition.LengthClassAdjustment)
                    {
                        case LengthClassAdjustmentType.LengthClassAdjustment1:
                            newClassProd.LengthDefinition.LengthClassAdjustment = V3p0.LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case LengthClassAdjustmentType.LengthClassAdjustment2:
                            newClassProd.LengthDefinition.LengthClassAdjustment = V3p0.LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                if (classProdDef.LengthDistributionDefinition != null)
                {
                    newClassProd.LengthDistributionDefinition = new V3p0.LengthDistributionDefinitionType
                    {
                        DistributionAllowed = classProdDef.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = classProdDef.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = classProdDef.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = classProdDef.LengthDistributionDefinition.modificationRestricted
                    };
                    // Only the category enum needs translating here; the two members map by name,
                    // and anything else throws.
                    switch (classProdDef.LengthDistributionDefinition.DistributionCategory)
                    {
                        case DistributionCategoryType.Numberoflogs:
                            newClassProd.LengthDistributionDefinition.DistributionCategory = V3p0.DistributionCategoryType.Numberoflogs;
                            break;
                        case DistributionCategoryType.Volumeoflogs:
                            newClassProd.LengthDistributionDefinition.DistributionCategory = V3p0.DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                if (classProdDef.LimitationDefinition != null)
                {
                    newClassProd.LimitationDefinition = new V3p0.LimitationDefinitionType
                    {
                        modificationRestricted = classProdDef.LimitationDefinition.modificationRestricted
                    };

                    // All nine limitation categories map to members of the same name, with none
                    // merged or dropped, so a new category in either schema needs its own case
                    // here.
                    switch (classProdDef.LimitationDefinition.LimitationCategory)
                    {
                        case LimitationCategoryType.Nolimitation:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Nolimitation;
                            break;
                        case LimitationCategoryType.Totalnumberquantityperproduct:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case LimitationCategoryType.Totalvolumem3perproduct:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case LimitationCategoryType.Numberperdiameterclassperproduct:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case LimitationCategoryType.Volumeperdiameterclassperproduct:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case LimitationCategoryType.Numberperlengthclassperproduct:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case LimitationCategoryType.Volumeperlengthclassperproduct:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            newClassProd.LimitationDefinition.LimitationCategory = V3p0.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // The three limitation results map one to one in the same way, with the same
                    // throw for unknown values.
                    switch (classProdDef.LimitationDefinition.LimitationResult)
                    {
                        case LimitationResultType.Noaction:
                            newClassProd.LimitationDefinition.LimitationResult = V3p0.LimitationResultType.Noaction;
                            break;
                        case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            newClassProd.LimitationDefinition.LimitationResult = V3p0.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            newClassProd.LimitationDefinition.LimitationResult = V3p0.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                if (classProdDef.LoggingOrganisation != null)
                {
                    // Logging organisation, buyer and destination contacts are converted by
                    // CommonConverters rather than here.
                    newClassProd.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV2p1ToV3p0(classProdDef.LoggingOrganisation);
                }

                // Each product makes its own DateTime.Now call, so products in one message can
                // carry slightly different timestamps from each other and from the header.
                newClassProd.ModificationDate = new V3p0.ModificationDateType { Value = DateTime.Now };

                if (classProdDef.PermittedGradesDefinition != null)
                {
                    newClassProd.PermittedGradesDefinition = new V3p0.PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = classProdDef.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = classProdDef.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = classProdDef.PermittedGradesDefinition.modificationRestricted
                    };
                    if (classProdDef.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // ToArray gives the new definition its own array, so later changes to one
                        // message's grade list do not alter the other's.
                        newClassProd.PermittedGradesDefinition.PermittedGradeNumber = classProdDef.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }

                if (classProdDef.PriceDefinition != null)
                {
                    newClassProd.PriceDefinition = new V3p0.PriceDefinitionType()
                    {
                        modificationRestricted = classProdDef.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = classProdDef.PriceDefinition.VolumeUnderBark
                    };

                    // Both diameter adjustments map by name, and anything else throws.
                    switch (classProdDef.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            newClassProd.PriceDefinition.VolumeDiameterAdjustment = V3p0.VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            newClassProd.PriceDefinition.VolumeDiameterAdjustment = V3p0.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Unlike the diameter class category, all five volume diameter categories map
                    // one to one, including the calculated Norwegian and Estonian mids. The
                    // top-position attribute is copied alongside them.
                    if (classProdDef.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        newClassProd.PriceDefinition.VolumeDiameterCategory = new V3p0.VolumeDiameterCategoryBaseType { volumeDiameterTopPosition = classProdDef.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition };
                        switch (classProdDef.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                newClassProd.PriceDefinition.VolumeDiameterCategory.Value = V3p0.VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case VolumeDiameterCategoryType.Top:
                                newClassProd.PriceDefinition.VolumeDiameterCategory.Value = V3p0.VolumeDiameterCategoryType.Top;
                                break;
                            case VolumeDiameterCategoryType.Mid:
                                newClassProd.PriceDefinition.VolumeDiameterCategory.Value = V3p0.VolumeDiameterCategoryType.Mid;
                                break;
                            case VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                newClassProd.PriceDefinition.VolumeDiameterCategory.Value = V3p0.VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case VolumeDiameterCategoryType.CalculatedEstonianmid:
                                newClassProd.PriceDefinition.VolumeDiameterCategory.Value = V3p0.VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // The length category is an enum field rather than an optional object, so it
                    // is translated whenever a price definition exists; its four members map by
                    // name.
                    switch (classProdDef.PriceDefinition.VolumeLengthCategory)
                    {
                        case VolumeLengthCategoryType.Physicallengthcm:
                            newClassProd.PriceDefinition.VolumeLengthCategory = V3p0.VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            newClassProd.PriceDefinition.VolumeLengthCategory = V3p0.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            newClassProd.PriceDefinition.VolumeLengthCategory = V3p0.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case VolumeLengthCategoryType.Roundedtonearestmiddm:
                            newClassProd.PriceDefinition.VolumeLengthCategory = V3p0.VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                if (classProdDef.ProductBuyer != null)
                {
                    newClassProd.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV2p1ToV3p0(classProdDef.ProductBuyer);
                }

                // ProductCondition is converted for every product, not only when some
                // sub-definition is present, so an unexpected value here fails the whole message.
                switch (classProdDef.ProductCondition)
                {
                    case ProductConditionType.Buckalways:
                        newClassProd.ProductCondition = V3p0.ProductConditionType.Buckalways;
                        break;
                    case ProductConditionType.Buckbuttlogonly:
                        newClassProd.ProductCondition = V3p0.ProductConditionType.Buckbuttlogonly;
                        break;
                    case ProductConditionType.Donotbuckbuttlog:
                        newClassProd.ProductCondition = V3p0.ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                newClassProd.ProductCreationDate = classProdDef.ProductCreationDate;
                // The creation date travels with its Specified flag, so a date that the source
                // marks as absent stays marked as absent in the output.
                newClassProd.ProductCreationDateSpecified = classProdDef.ProductCreationDateSpecified;
                // ProductInfo is always created, even when the 2.1 value is null. It is marked as
                // freely modifiable because the 2.1 field is a bare value with no restriction flag
                // of its own.
                newClassProd.ProductInfo = new V3p0.InfoType { modificationRestricted = false, Value = classProdDef.ProductInfo };
                if (classProdDef.ProductDestination != null)
                {
                    // Each destination passes through the same contact converter as the buyer, and
                    // their order is kept.
                    newClassProd.ProductDestination = classProdDef.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV2p1ToV3p0).ToArray();
                }

                if (classProdDef.ProductMatrixes != null)
                {
                    // 2.1 has one modificationRestricted flag for the whole matrix, while 3.0 has
                    // one per aspect. The single flag is copied to all five, so a restricted 2.1
                    // matrix becomes restricted in every respect.
                    newClassProd.ProductMatrixes = new V3p0.ProductMatrixType
                    {
                        modificationRestrictedBuckingCriteria = classProdDef.ProductMatrixes.modificationRestricted,
                        modificationRestrictedDistribution = classProdDef.ProductMatrixes.modificationRestricted,
                        modificationRestrictedLimitation = classProdDef.ProductMatrixes.modificationRestricted,
                        modificationRestrictedLogColorMarking = classProdDef.ProductMatrixes.modificationRestricted,
                        modificationRestrictedPrice = classProdDef.ProductMatrixes.modificationRestricted
                    };
                    List<V3p0.ProductMatrixItemType> productMatrixItemTypes = new List<V3p0.ProductMatrixItemType>();
                    // ProductMatrixItem is enumerated without a null check, so a matrix present in
                    // the source must include its items array.
                    foreach (ProductMatrixItemType productMatrixItemType in classProdDef.ProductMatrixes.ProductMatrixItem)
                    {
                        // BuckingCriteria is translated below even when BuckingCriteriaSpecified
                        // is false, so an unset criteria value still has to be one of the four
                        // known members.
                        V3p0.ProductMatrixItemType pit1 = new V3p0.ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = productMatrixItemType.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = productMatrixItemType.diameterClassLowerLimit,
                            Distribution = productMatrixItemType.Distribution,
                            lengthClassLowerLimit = productMatrixItemType.lengthClassLowerLimit,
                            Limitation = productMatrixItemType.Limitation,
                            Price = productMatrixItemType.Price
                        };
                        switch (productMatrixItemType.BuckingCriteria)
                        {
                            case BuckingCriteriaType.Nolimit:
                                pit1.BuckingCriteria = V3p0.BuckingCriteriaType.Nolimit;
                                break;
                            case BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                pit1.BuckingCriteria = V3p0.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                pit1.BuckingCriteria = V3p0.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                pit1.BuckingCriteria = V3p0.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        if (productMatrixItemType.LogColorMarking != null)
                        {
                            // A marking is created only when at least one colour is set. Color1
                            // true with the others false yields a marking with just Color1, while
                            // all three false leaves LogColorMarking unset, the same as a null
                            // source marking.
                            if (productMatrixItemType.LogColorMarking.Color1 || productMatrixItemType.LogColorMarking.Color2 || productMatrixItemType.LogColorMarking.Color3)
                            {
                                pit1.LogColorMarking = new V3p0.LogColorMarkingType();
                                pit1.LogColorMarking.Color1 = productMatrixItemType.LogColorMarking.Color1;
                                pit1.LogColorMarking.Color2 = productMatrixItemType.LogColorMarking.Color2;
                                pit1.LogColorMarking.Color3 = productMatrixItemType.LogColorMarking.Color3;
                            }
                        }

                        productMatrixItemTypes.Add(pit1);
                    }

                    newClassProd.ProductMatrixes.ProductMatrixItem = productMatrixItemTypes.ToArray();
                }

                // IsNullOrEmpty, unlike the whitespace check used for the header, lets a
                // whitespace-only version such as " " through as a real value; null or "" leaves
                // ProductVersion unset.
                if (!string.IsNullOrEmpty(classProdDef.ProductVersion))
                {
                    newClassProd.ProductVersion = new V3p0.VersionType { modificationRestricted = false, Value = classProdDef.ProductVersion };
                }

                if (classProdDef.SpeciesGroupUserID != null)
                {
                    // The species group ID uses the same agency conversion and flag copying as the
                    // product user ID.
                    newClassProd.SpeciesGroupUserID = new V3p0.UserIDType
                    {
                        agency = CommonConverters.ConvertAgencyFromV2p1ToV3p0(classProdDef.SpeciesGroupUserID.agency),
                        agencySpecified = classProdDef.SpeciesGroupUserID.agencySpecified,
                        Value = classProdDef.SpeciesGroupUserID.Value
                    };
                }

                // The classified definition is attached only after all its parts are filled, and
                // each product is added in the order it was read.
                newPd.Item = newClassProd;
                newProductDefinitionCollection.Add(newPd);
            }

            // The returned message is created anew on every call.
            newpin.ProductDefinition = newProductDefinitionCollection.ToArray();
            return newpin;
        }
    }
}
