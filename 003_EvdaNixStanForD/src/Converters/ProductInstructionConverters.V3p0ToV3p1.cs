/*
 * Converts a product instruction message from the 3.0 schema classes to the 3.1 schema classes by
 * building a new object tree and copying values field by field. The result gets fixed units, the
 * version string "3.1", and a fresh header whose modification stamp is the current local time.
 * Each product definition's classified item is rebuilt one optional block at a time, and a block
 * is only created when the source block exists. Enum values are carried across by explicit
 * switches that throw ArgumentOutOfRangeException on any value they do not list, so one bad value
 * stops the whole conversion. Agency codes, logging organisations and contact details are handed
 * to CommonConverters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using v3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Returns a new 3.1 instruction built from convertFromPin; the code shown here only reads
        /// from convertFromPin and assigns to new objects. convertFromPin, its ProductDefinition
        /// array and each definition's Item must be non-null, because they are dereferenced without
        /// checks.
        /// </summary>
        public static v3p1.ProductInstructionType ConvertPinFromV3P0ToV3P1(ProductInstructionType convertFromPin)
        {
            // The unit and category fields are set to fixed values and are not read from the
            // source message, so the output always declares these units whatever the 3.0 message
            // said.
            var returnPin = new v3p1.ProductInstructionType();
            returnPin.areaUnit = v3p1.AreaUnitType.CM2;
            returnPin.diameterUnit = v3p1.DiameterUnitType.mm;
            returnPin.lengthUnit = v3p1.LengthUnitType.cm;
            returnPin.messageType = v3p1.MessageCategoryType.pin;
            returnPin.weightUnit = v3p1.WeightUnitType.kg;
            // version and versionDate both come from the same literal, so if the target version
            // string changes, both lines must change together or the two fields will disagree.
            returnPin.version = "3.1";
            returnPin.versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.1");
            returnPin.volumeUnit = v3p1.VolumeUnitType.DM3;

            // When the source has no header, no 3.1 header is built and ProductInstructionHeader
            // keeps whatever default the 3.1 type gives it.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // Creation fields are copied from the source, while ApplicationVersionModified and
                // ModificationDate describe this conversion run. DateTime.Now gives local time,
                // not UTC.
                returnPin.ProductInstructionHeader = new v3p1.MessageHeaderType()
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode,
                    CreationDate = convertFromPin.ProductInstructionHeader.CreationDate,
                    ModificationDate = new v3p1.ModificationDateType()
                    {
                        Value = DateTime.Now
                    }
                };

                // If the source never recorded a creating application (null, empty or whitespace
                // only), the converter's own name and version is used, so
                // ApplicationVersionCreated and ApplicationVersionModified then hold the same
                // value.
                if (String.IsNullOrWhiteSpace(returnPin.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    returnPin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }

            // Converted products are collected here in source order and turned into the output
            // array inside the loop.
            var pdpi = new List<v3p1.ProductDefinitionProductInstructionType>();
            // foreach over a null ProductDefinition throws NullReferenceException. An empty array
            // skips the loop, so returnPin.ProductDefinition is never assigned.
            foreach (var pd in convertFromPin.ProductDefinition)
            {
                var p = new v3p1.ProductDefinitionProductInstructionType();
                // The user ID is rebuilt rather than reused. Its agency goes through
                // CommonConverters, while agencySpecified and Value are copied as they are.
                if (pd.ProductUserID != null)
                {
                    p.ProductUserID = new v3p1.UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(pd.ProductUserID.agency),
                        agencySpecified = pd.ProductUserID.agencySpecified,
                        Value = pd.ProductUserID.Value
                    };
                }

                // pd.Item is read as the classified 3.0 definition and must not be null, since its
                // members are read straight away.
                var convertFrom = pd.Item;
                // These scalar fields have the same meaning in both versions and are copied
                // unchanged. The optional blocks are handled one by one below.
                var convertTo = new v3p1.ClassifiedProductDefinitionProductInstructionType()
                {
                    LongLogButtHeight = convertFrom.LongLogButtHeight,
                    ManualFreeBuck = convertFrom.ManualFreeBuck,
                    ProductGroupName = convertFrom.ProductGroupName,
                    ProductName = convertFrom.ProductName,
                    ProductPresentationOrder = convertFrom.ProductPresentationOrder,
                    StemTypeCode = convertFrom.StemTypeCode,
                    TopLogFreeBuck = convertFrom.TopLogFreeBuck
                };

                // The cutting window is copied only when present. Its length limits and
                // restriction flag are passed through as they are.
                if (convertFrom.CuttingWindowDefinition != null)
                {
                    convertTo.CuttingWindowDefinition = new v3p1.CuttingWindowDefinitionType()
                    {
                        LowerLengthLimit = convertFrom.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = convertFrom.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = convertFrom.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                // Both diameter strings are parsed to ints and written back with ToString, so
                // numeric text is normalised: for example "0450" becomes "450".
                if (convertFrom.DiameterDefinition != null)
                {
                    int maxButt;
                    // The TryParse result is ignored. A failed parse leaves maxButt at 0, so a
                    // null, empty or non-numeric value is treated the same as "0".
                    int.TryParse(convertFrom.DiameterDefinition.DiameterMAXButt, out maxButt);
                    // A zero or unparsable maximum butt diameter is replaced by 999. For example
                    // "abc" gives 0 and becomes "999", while "520" stays "520".
                    if (maxButt == 0)
                    {
                        maxButt = 999;
                    }
                    convertTo.DiameterDefinition = new v3p1.DiameterDefinitionType()
                    {
                        DiameterMAXButt = maxButt.ToString(),
                        DiameterTopPosition = convertFrom.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = convertFrom.DiameterDefinition.modificationRestricted
                    };
                    
                    int minTop;
                    // Unlike the butt maximum, the top minimum is only written when it parses to a
                    // non-zero value. For "80" the output gets "80", while for "", "x" or "0"
                    // DiameterMINTop is left unassigned.
                    if (int.TryParse(convertFrom.DiameterDefinition.DiameterMINTop, out minTop) && minTop != 0)
                    {
                        convertTo.DiameterDefinition.DiameterMINTop = minTop.ToString();
                    }

                    // Diameter classes are optional. The adjustment and category switches below
                    // run only inside this block, so a definition without classes cannot throw
                    // from them.
                    if (convertFrom.DiameterDefinition.DiameterClasses != null)
                    {
                        convertTo.DiameterDefinition.DiameterClasses = new v3p1.DiameterClassesType()
                        {
                            DiameterClassMAX = convertFrom.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = convertFrom.DiameterDefinition.DiameterClasses.DiameterUnderBark
                        };
                        // Each class keeps its lower limit and name, in source order. A null class
                        // list leaves the 3.1 DiameterClass unassigned rather than empty.
                        if (convertFrom.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            var diameterClasses = new List<v3p1.DiameterClassType>();
                            foreach (var diameterclass in convertFrom.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                diameterClasses.Add(new v3p1.DiameterClassType()
                                {
                                    DiameterClassLowerLimit = diameterclass.DiameterClassLowerLimit,
                                    DiameterClassName = diameterclass.DiameterClassName
                                });
                            }

                            convertTo.DiameterDefinition.DiameterClasses.DiameterClass = diameterClasses.ToArray();
                        }

                        // Maps the adjustment enum by name. Any value other than the two listed
                        // throws and aborts the conversion of the whole message.
                        switch (convertFrom.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            case DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                convertTo.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = v3p1.DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                convertTo.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = v3p1.DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // Only Top and Midpoint are accepted for the class category. Any other
                        // value throws.
                        switch (convertFrom.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            case DiameterClassCategoryType.Top:
                                convertTo.DiameterDefinition.DiameterClasses.diameterClassCategory = v3p1.DiameterClassCategoryType.Top;
                                break;
                            case DiameterClassCategoryType.Midpoint:
                                convertTo.DiameterDefinition.DiameterClasses.diameterClassCategory = v3p1.DiameterClassCategoryType.Midpoint;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // The length definition copies the class maximum and restriction flag first. Its
                // classes and adjustment are filled in afterwards.
                if (convertFrom.LengthDefinition != null)
                {
                    convertTo.LengthDefinition = new v3p1.LengthDefinitionType()
                    {
                        LengthClassMAX = convertFrom.LengthDefinition.LengthClassMAX,
                        modificationRestricted = convertFrom.LengthDefinition.modificationRestricted
                    };
                    // A null LengthClass array leaves the 3.1 LengthClass unassigned. Otherwise
                    // each class is converted in order.
                    if (convertFrom.LengthDefinition.LengthClass != null)
                    {
                        var lengthclasses = new List<v3p1.LengthClassType>();
                        foreach (var lengthclass in convertFrom.LengthDefinition.LengthClass)
                        {
                            lengthclasses.Add(new v3p1.LengthClassType()
                            {
                                LengthClassLowerLimit = lengthclass.LengthClassLowerLimit,
                                LengthClassMargin = lengthclass.LengthClassMargin
                            });

                            // Last() is the class added just above in this same iteration, so a
                            // long-timber definition attaches to the class it came from.
                            if (lengthclass.LongTimberDefinition != null)
                            {
                                lengthclasses.Last().LongTimberDefinition = new v3p1.LongTimberDefinitionType()
                                {
                                    LongLogButtMAX = lengthclass.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = lengthclass.LongTimberDefinition.LongLogButtMIN
                                };
                            }
                        }

                        convertTo.LengthDefinition.LengthClass = lengthclasses.ToArray();
                    }

                    // The length class adjustment is mapped whenever a length definition exists,
                    // even if it has no classes. An unlisted value throws.
                    switch (convertFrom.LengthDefinition.LengthClassAdjustment)
                    {
                        case LengthClassAdjustmentType.LengthClassAdjustment1:
                            convertTo.LengthDefinition.LengthClassAdjustment = v3p1.LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case LengthClassAdjustmentType.LengthClassAdjustment2:
                            convertTo.LengthDefinition.LengthClassAdjustment = v3p1.LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Copies the distribution flags and maximum deviation, then maps the distribution
                // category, where any value other than by count or by volume throws.
                if (convertFrom.LengthDistributionDefinition != null)
                {
                    convertTo.LengthDistributionDefinition = new v3p1.LengthDistributionDefinitionType()
                    {
                        DistributionAllowed = convertFrom.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = convertFrom.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = convertFrom.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = convertFrom.LengthDistributionDefinition.modificationRestricted
                    };

                    switch (convertFrom.LengthDistributionDefinition.DistributionCategory)
                    {
                        case DistributionCategoryType.Numberoflogs:
                            convertTo.LengthDistributionDefinition.DistributionCategory = v3p1.DistributionCategoryType.Numberoflogs;
                            break;
                        case DistributionCategoryType.Volumeoflogs:
                            convertTo.LengthDistributionDefinition.DistributionCategory = v3p1.DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Only the restriction flag is copied by initializer. The category and result are
                // set by the two switches that follow, and either one throws on an unlisted value.
                if (convertFrom.LimitationDefinition != null)
                {
                    convertTo.LimitationDefinition = new v3p1.LimitationDefinitionType()
                    {
                        modificationRestricted = convertFrom.LimitationDefinition.modificationRestricted
                    };

                    // All nine limitation categories are mapped to the same-named 3.1 member. A
                    // new 3.0 member would need its own case here, or it would reach the default
                    // and throw.
                    switch (convertFrom.LimitationDefinition.LimitationCategory)
                    {
                        case LimitationCategoryType.Nolimitation:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Nolimitation;
                            break;
                        case LimitationCategoryType.Totalnumberquantityperproduct:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case LimitationCategoryType.Totalvolumem3perproduct:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case LimitationCategoryType.Numberperdiameterclassperproduct:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case LimitationCategoryType.Volumeperdiameterclassperproduct:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case LimitationCategoryType.Numberperlengthclassperproduct:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case LimitationCategoryType.Volumeperlengthclassperproduct:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            convertTo.LimitationDefinition.LimitationCategory = v3p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // Maps what happens when a limitation is reached: no action, or one of the two
                    // production-stop variants.
                    switch (convertFrom.LimitationDefinition.LimitationResult)
                    {
                        case LimitationResultType.Noaction:
                            convertTo.LimitationDefinition.LimitationResult = v3p1.LimitationResultType.Noaction;
                            break;
                        case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            convertTo.LimitationDefinition.LimitationResult = v3p1.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            convertTo.LimitationDefinition.LimitationResult = v3p1.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The logging organisation is converted by CommonConverters only when present.
                if (convertFrom.LoggingOrganisation != null)
                {
                    convertTo.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p0ToV3p1(convertFrom.LoggingOrganisation);
                }

                // Each product gets its own DateTime.Now read, so modification stamps can differ
                // slightly between products and from the header stamp.
                convertTo.ModificationDate = new v3p1.ModificationDateType()
                {
                    Value = DateTime.Now
                };

                // Grade tolerances and the restriction flag are copied. The permitted grade
                // numbers are copied only when the list is non-null, otherwise that field stays
                // unassigned.
                if (convertFrom.PermittedGradesDefinition != null)
                {
                    convertTo.PermittedGradesDefinition = new v3p1.PermittedGradesDefinitionType()
                    {
                        GradeToleranceButt = convertFrom.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = convertFrom.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = convertFrom.PermittedGradesDefinition.modificationRestricted,
                    };
                    if (convertFrom.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        convertTo.PermittedGradesDefinition.PermittedGradeNumber = convertFrom.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    }
                }

                // The price definition copies the under-bark flag, then maps the volume diameter
                // adjustment, which must be one of the two listed values.
                if (convertFrom.PriceDefinition != null)
                {
                    convertTo.PriceDefinition = new v3p1.PriceDefinitionType()
                    {
                        modificationRestricted = convertFrom.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = convertFrom.PriceDefinition.VolumeUnderBark
                    };
                    switch (convertFrom.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            convertTo.PriceDefinition.VolumeDiameterAdjustment = v3p1.VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            convertTo.PriceDefinition.VolumeDiameterAdjustment = v3p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // VolumeDiameterCategory is optional. When it is present, its top-position
                    // attribute is copied and its Value must be one of the five listed categories,
                    // or the code throws.
                    if (convertFrom.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        convertTo.PriceDefinition.VolumeDiameterCategory = new v3p1.VolumeDiameterCategoryBaseType()
                        {
                            volumeDiameterTopPosition = convertFrom.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
                        };
                        switch (convertFrom.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                convertTo.PriceDefinition.VolumeDiameterCategory.Value = v3p1.VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case VolumeDiameterCategoryType.Top:
                                convertTo.PriceDefinition.VolumeDiameterCategory.Value = v3p1.VolumeDiameterCategoryType.Top;
                                break;
                            case VolumeDiameterCategoryType.Mid:
                                convertTo.PriceDefinition.VolumeDiameterCategory.Value = v3p1.VolumeDiameterCategoryType.Mid;
                                break;
                            case VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                convertTo.PriceDefinition.VolumeDiameterCategory.Value = v3p1.VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case VolumeDiameterCategoryType.CalculatedEstonianmid:
                                convertTo.PriceDefinition.VolumeDiameterCategory.Value = v3p1.VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // The volume length category is mapped whenever a price definition exists. It
                    // must be one of the four listed values.
                    switch (convertFrom.PriceDefinition.VolumeLengthCategory)
                    {
                        case VolumeLengthCategoryType.Physicallengthcm:
                            convertTo.PriceDefinition.VolumeLengthCategory = v3p1.VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            convertTo.PriceDefinition.VolumeLengthCategory = v3p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            convertTo.PriceDefinition.VolumeLengthCategory = v3p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case VolumeLengthCategoryType.Roundedtonearestmiddm:
                            convertTo.PriceDefinition.VolumeLengthCategory = v3p1.VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                // The buyer is converted by CommonConverters only when present.
                if (convertFrom.ProductBuyer != null)
                {
                    convertTo.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1(convertFrom.ProductBuyer);
                }

                // ProductCondition is mapped for every product without a null guard. Any value
                // other than the three listed throws.
                switch (convertFrom.ProductCondition)
                {
                    case ProductConditionType.Buckalways:
                        convertTo.ProductCondition = v3p1.ProductConditionType.Buckalways;
                        break;
                    case ProductConditionType.Buckbuttlogonly:
                        convertTo.ProductCondition = v3p1.ProductConditionType.Buckbuttlogonly;
                        break;
                    case ProductConditionType.Donotbuckbuttlog:
                        convertTo.ProductCondition = v3p1.ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The date and its Specified flag are copied as a pair so the flag keeps matching
                // whether the date is meant to be present.
                convertTo.ProductCreationDate = convertFrom.ProductCreationDate;
                convertTo.ProductCreationDateSpecified = convertFrom.ProductCreationDateSpecified;

                // The product info text and its restriction flag are copied only when the info is
                // present.
                if (convertFrom.ProductInfo != null)
                {
                    convertTo.ProductInfo = new v3p1.InfoType()
                    {
                        modificationRestricted = convertFrom.ProductInfo.modificationRestricted,
                        Value = convertFrom.ProductInfo.Value
                    };
                }

                if (convertFrom.ProductDestination != null)
                {
                    // Each destination goes through the same contact conversion as the buyer,
                    // keeping array order.
                    convertTo.ProductDestination = convertFrom.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p0ToV3p1).ToArray();
                }

                // The five restriction flags of the matrix are copied first. Its items are rebuilt
                // in the loop below.
                if (convertFrom.ProductMatrixes != null)
                {
                    convertTo.ProductMatrixes = new v3p1.ProductMatrixType()
                    {
                        modificationRestrictedBuckingCriteria = convertFrom.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = convertFrom.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = convertFrom.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = convertFrom.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = convertFrom.ProductMatrixes.modificationRestrictedPrice
                    };

                    var productMatrixItems = new List<v3p1.ProductMatrixItemType>();

                    // ProductMatrixItem must be non-null when ProductMatrixes exists. foreach over
                    // null throws NullReferenceException.
                    foreach (var productMatrixItem in convertFrom.ProductMatrixes.ProductMatrixItem)
                    {
                        // The class lower limits and the distribution, limitation and price values
                        // are copied unchanged, so each output item keeps the same matrix cell.
                        var pmi = new v3p1.ProductMatrixItemType()
                        {
                            BuckingCriteriaSpecified = productMatrixItem.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = productMatrixItem.diameterClassLowerLimit,
                            Distribution = productMatrixItem.Distribution,
                            lengthClassLowerLimit = productMatrixItem.lengthClassLowerLimit,
                            Limitation = productMatrixItem.Limitation,
                            Price = productMatrixItem.Price
                        };

                        // BuckingCriteria is mapped even when BuckingCriteriaSpecified is false,
                        // so an unspecified value must still be one of the four listed cases, or
                        // the conversion throws.
                        switch (productMatrixItem.BuckingCriteria)
                        {
                            case BuckingCriteriaType.Nolimit:
                                pmi.BuckingCriteria = v3p1.BuckingCriteriaType.Nolimit;
                                break;
                            case BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                pmi.BuckingCriteria = v3p1.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                pmi.BuckingCriteria = v3p1.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                pmi.BuckingCriteria = v3p1.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        if (productMatrixItem.LogColorMarking != null)
                        {
                            // A colour marking is carried over only when at least one colour is
                            // set. For example Color2 = true copies all three flags, while all
                            // three false leaves pmi.LogColorMarking unassigned.
                            if (productMatrixItem.LogColorMarking.Color1 || productMatrixItem.LogColorMarking.Color2 || productMatrixItem.LogColorMarking.Color3)
                            {
                                pmi.LogColorMarking = new v3p1.LogColorMarkingType();
                                pmi.LogColorMarking.Color1 = productMatrixItem.LogColorMarking.Color1;
                                pmi.LogColorMarking.Color2 = productMatrixItem.LogColorMarking.Color2;
                                pmi.LogColorMarking.Color3 = productMatrixItem.LogColorMarking.Color3;
                            }
                        }

                        // Items are added in source order, so positions in the output matrix match
                        // the input.
                        productMatrixItems.Add(pmi);
                    }

                    convertTo.ProductMatrixes.ProductMatrixItem = productMatrixItems.ToArray();
                }

                // Both the product version and the species group ID are copied only when present,
                // and the species group agency goes through the same agency conversion as the
                // product user ID.
                if (convertFrom.ProductVersion != null)
                {
                    convertTo.ProductVersion = new v3p1.VersionType()
                    {
                        modificationRestricted = convertFrom.ProductVersion.modificationRestricted,
                        Value = convertFrom.ProductVersion.Value
                    };
                }

                if (convertFrom.SpeciesGroupUserID != null)
                {
                    convertTo.SpeciesGroupUserID = new v3p1.UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p0ToV3p1(convertFrom.SpeciesGroupUserID.agency),
                        agencySpecified = convertFrom.SpeciesGroupUserID.agencySpecified,
                        Value = convertFrom.SpeciesGroupUserID.Value
                    };
                }

                // The classified item is attached to its wrapper, which is then collected with the
                // others.
                p.Item = convertTo;
                pdpi.Add(p);
                // The array is rebuilt on every iteration, so after the last product it holds all
                // converted products in source order.
                returnPin.ProductDefinition = pdpi.ToArray();
            }

            // The returned object shares no instances created here with the source, apart from
            // values returned by CommonConverters and references copied directly, such as strings.
            return returnPin;
        }
    }
}
