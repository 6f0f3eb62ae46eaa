/*
 * Converts a StanForD 2010 product instruction message from schema version 3.2 to version 3.3 by
 * building a new 3.3 object graph and copying each section field by field. The single public
 * method sets the fixed 3.3 root attributes and rebuilds the message header if the source has one.
 * It then walks every product definition in order and converts each optional section only when the
 * source section is present. Enum values are mapped member by member through switches, and any
 * unlisted value throws, so the caller gets either a complete converted message or an exception
 * and never a partial result. Shared helpers in CommonConverters handle agencies, contact
 * information, logging organisations and the tool's name and version string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Returns a new V3p3 object and does not modify the source. The root unit attributes
        /// (area, diameter, length, weight, volume) are always set to fixed 3.3 values and are not
        /// read from the source, while version and versionDate are both derived from the literal
        /// "3.3". Numeric values further down are copied as they stand, without unit conversion.
        /// </summary>
        public static V3p3.ProductInstructionType ConvertPinFromV3P2ToV3P3(V3p2.ProductInstructionType convertFromPin)
        {
            //Setup new version of PPIN
            var convertToPin = new V3p3.ProductInstructionType()
            {
                areaUnit = V3p3.AreaUnitType.Ar,
                diameterUnit = V3p3.DiameterUnitType.diameterCM,
                lengthUnit = V3p3.LengthUnitType.lengthM,
                messageType = V3p3.MessageCategoryType.pin,
                weightUnit = V3p3.WeightUnitType.kg,
                version = "3.3",
                versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.3"),
                volumeUnit = V3p3.VolumeUnitType.volumeM3SOB
            };

            //Add message header
            if(convertFromPin.ProductInstructionHeader != null)
            {
                // The header is built only when the source has one; with a null source header the
                // output header is left unassigned and the later header steps are skipped.
                // ApplicationVersionModified is always replaced with this tool's name and version,
                // which records that the message passed through this converter.
                convertToPin.ProductInstructionHeader = new V3p3.MessageHeaderType()
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode
                };
                //Keep creationdate if it exists
                var creationDate = convertFromPin.ProductInstructionHeader.CreationDate;
                // A null source CreationDate leaves the output CreationDate unassigned rather than
                // inventing a value.
                if (creationDate != null )
                {
                    // Assigns the same source value that was read into creationDate just above.
                    convertToPin.ProductInstructionHeader.CreationDate = convertFromPin.ProductInstructionHeader.CreationDate;
                }

                // Stamped with local DateTime.Now at conversion time. Each product definition
                // below reads the clock again, so the header and product modification dates can
                // differ by the time the loop takes.
                convertToPin.ProductInstructionHeader.ModificationDate = new V3p3.ModificationDateType() { Value = DateTime.Now };

                //Add the tool v. number if applicationVersionCreated is missing
                if (String.IsNullOrWhiteSpace(convertToPin.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    // Runs after the source value was copied, so it tests what the source
                    // supplied: a null, empty or whitespace-only ApplicationVersionCreated becomes
                    // the same tool name and version string that was written to
                    // ApplicationVersionModified.
                    convertToPin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
                
            }
            
            //Go through product definition list
            List<V3p3.ProductDefinitionProductInstructionType> productDefinitonList = new List<V3p3.ProductDefinitionProductInstructionType>();
            // ProductDefinition is iterated without a null check, so the source must carry a
            // non-null array; a null array makes foreach throw NullReferenceException. Output
            // order and count match the input, one output definition for each input definition.
            foreach(var inProductDef in convertFromPin.ProductDefinition)
            {
                // Fresh wrapper for each product; ProductUserID and Item are filled below, and
                // ProductUserID stays unassigned when the source has none.
                V3p3.ProductDefinitionProductInstructionType outProductDef = new V3p3.ProductDefinitionProductInstructionType();
                //Preserve PRODUCT-USER-ID
                if(inProductDef.ProductUserID != null)
                {
                    // The agency enum goes through the shared agency converter, while
                    // agencySpecified is copied alongside it so the Specified flag and the value
                    // stay paired as in the source.
                    outProductDef.ProductUserID = new V3p3.UserIDType()
                    {
                        agencySpecified = inProductDef.ProductUserID.agencySpecified,
                        agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(inProductDef.ProductUserID.agency),
                        Value = inProductDef.ProductUserID.Value
                    };
                }
                //Convert ClassifiedProductDefinition
                V3p2.ClassifiedProductDefinitionProductInstructionType inClassifiedProductDef = inProductDef.Item;
                // inProductDef.Item is used without a null check, so every input product
                // definition must carry a classified product definition. Only the scalar fields
                // listed here are copied directly; every nested section is converted separately
                // below.
                V3p3.ClassifiedProductDefinitionProductInstructionType outClassifiedProductDef = new V3p3.ClassifiedProductDefinitionProductInstructionType()
                {
                    LongLogButtHeight = inClassifiedProductDef.LongLogButtHeight,
                    ManualFreeBuck = inClassifiedProductDef.ManualFreeBuck,
                    ProductGroupName = inClassifiedProductDef.ProductGroupName,
                    ProductName = inClassifiedProductDef.ProductName,
                    ProductPresentationOrder = inClassifiedProductDef.ProductPresentationOrder,
                    StemTypeCode = inClassifiedProductDef.StemTypeCode,
                    TopLogFreeBuck = inClassifiedProductDef.TopLogFreeBuck,
                    ProductClass = inClassifiedProductDef.ProductClass};

                //CuttingWindow
                if (inClassifiedProductDef.CuttingWindowDefinition != null)
                {
                    // Copied only when the source has a cutting window; otherwise the output
                    // section stays unassigned.
                    outClassifiedProductDef.CuttingWindowDefinition = new V3p3.CuttingWindowDefinitionType
                    {

                        LowerLengthLimit = inClassifiedProductDef.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = inClassifiedProductDef.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = inClassifiedProductDef.CuttingWindowDefinition.UpperLengthLimit
                    };
                }

                //Diameter definition
                if(inClassifiedProductDef.DiameterDefinition != null)
                {
                    //Important conversion: in v3.2 it is possible to have no diameter butt maximum, in v3.3 it is required. Therefore, convert null (error) to 999 (no limit)
                    Int32.TryParse(inClassifiedProductDef.DiameterDefinition.DiameterMAXButt, out Int32 diameterMax);
                    // TryParse sets diameterMax to 0 when it fails, including for a null or
                    // non-numeric string, so 0 covers both an explicit "0" and a missing or
                    // unreadable value. Examples: null gives 0 and then 999; "abc" gives 999; "0"
                    // gives 999; "45" stays 45.
                    if(diameterMax==0)
                    {
                        // 999 is the value the existing comment above gives as "no limit", used so
                        // the required 3.3 field is never empty.
                        diameterMax = 999;
                    }
                    // DiameterMAXButt is written from the parsed integer, so it is normalised
                    // text: " 45" or "045" both become "45", since the default integer parse
                    // allows surrounding whitespace and leading zeros.
                    outClassifiedProductDef.DiameterDefinition = new V3p3.DiameterDefinitionType
                    {
                        DiameterMAXButt = diameterMax.ToString(),
                        DiameterTopPosition = inClassifiedProductDef.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = inClassifiedProductDef.DiameterDefinition.modificationRestricted
                    };

                    //Diameter MIN top - optional
                    if (Int32.TryParse(inClassifiedProductDef.DiameterDefinition.DiameterMINTop, out int diameterMinTop) && diameterMinTop != 0)
                    {
                        // Set only when the value parses and is nonzero; a null, unreadable or "0"
                        // minimum top diameter leaves the output field unassigned instead of
                        // writing 0. "12" is written back as "12".
                        outClassifiedProductDef.DiameterDefinition.DiameterMINTop = diameterMinTop.ToString();
                    }
                    
                    // Diameter classes are optional; when absent, neither the class list nor the
                    // adjustment and category enums are written.
                    if(inClassifiedProductDef.DiameterDefinition.DiameterClasses != null)
                    {
                        // DiameterClassMAX and DiameterUnderBark are copied as they are; the class
                        // list and both enums are added to this object afterwards.
                        outClassifiedProductDef.DiameterDefinition.DiameterClasses = new V3p3.DiameterClassesType
                        {
                            DiameterClassMAX = inClassifiedProductDef.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = inClassifiedProductDef.DiameterDefinition.DiameterClasses.DiameterUnderBark
                        };
                        // A null class array leaves the output DiameterClass unassigned; an empty
                        // array gives an empty output array.
                        if(inClassifiedProductDef.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            List<V3p3.DiameterClassType> diameterClassList = new List<V3p3.DiameterClassType>();
                            // Each class keeps its source position, so the output array has the
                            // same order and length as the input.
                            foreach (var inDiameterClass in inClassifiedProductDef.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                // Only the lower limit and name are carried over for each class.
                                diameterClassList.Add(new V3p3.DiameterClassType() { DiameterClassLowerLimit = inDiameterClass.DiameterClassLowerLimit, DiameterClassName = inDiameterClass.DiameterClassName });
                            }
                            // The list is copied into an array because the 3.3 type holds the
                            // classes as an array.
                            outClassifiedProductDef.DiameterDefinition.DiameterClasses.DiameterClass = diameterClassList.ToArray();
                        }
                        //Adjust diameter
                        switch (inClassifiedProductDef.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            case V3p2.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                outClassifiedProductDef.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = V3p3.DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case V3p2.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                outClassifiedProductDef.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = V3p3.DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            // The two adjustment members are mapped by name, so the result does
                            // not depend on how either version numbers its enum members. Any other
                            // value, for example an out-of-range integer cast to the enum, aborts
                            // the whole conversion.
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        //Diameter class category
                        switch (inClassifiedProductDef.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            case V3p2.DiameterClassCategoryType.Top:
                                outClassifiedProductDef.DiameterDefinition.DiameterClasses.diameterClassCategory = V3p3.DiameterClassCategoryType.Top;
                                break;
                            case V3p2.DiameterClassCategoryType.Midpoint:
                                outClassifiedProductDef.DiameterDefinition.DiameterClasses.diameterClassCategory = V3p3.DiameterClassCategoryType.Midpoint;
                                break;
                            // Same name-by-name mapping for the category: only Top and Midpoint
                            // are accepted, and anything else throws.
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                //Length definition
                if (inClassifiedProductDef.LengthDefinition != null)
                {
                    // Built only when the source has a length definition; LengthClassMAX and
                    // modificationRestricted are copied, and the class list and adjustment enum
                    // follow.
                    outClassifiedProductDef.LengthDefinition = new V3p3.LengthDefinitionType
                    {
                        LengthClassMAX = inClassifiedProductDef.LengthDefinition.LengthClassMAX,
                        modificationRestricted = inClassifiedProductDef.LengthDefinition.modificationRestricted
                    };

                    // Length classes are optional inside the definition; null leaves the output
                    // LengthClass unassigned.
                    if(inClassifiedProductDef.LengthDefinition.LengthClass != null)
                    {
                        List<V3p3.LengthClassType> lengthClassList = new List<V3p3.LengthClassType>();
                        foreach (var inLengthClass in inClassifiedProductDef.LengthDefinition.LengthClass)
                        {
                            // Lower limit and margin are copied for every class; the long timber
                            // part is attached separately because it is optional for each class.
                            lengthClassList.Add(new V3p3.LengthClassType() { LengthClassLowerLimit = inLengthClass.LengthClassLowerLimit, LengthClassMargin = inLengthClass.LengthClassMargin });
                            if(inLengthClass.LongTimberDefinition != null)
                            {
                                // Last() returns the class added on the line above, so the long
                                // timber limits attach to the matching output class. Classes
                                // without a source long timber definition keep it unassigned.
                                lengthClassList.Last().LongTimberDefinition = new V3p3.LongTimberDefinitionType { LongLogButtMAX = inLengthClass.LongTimberDefinition.LongLogButtMAX, LongLogButtMIN = inLengthClass.LongTimberDefinition.LongLogButtMIN};
                            }
                        }
                        // Array order matches the source class order.
                        outClassifiedProductDef.LengthDefinition.LengthClass = lengthClassList.ToArray();
                    }
                    // Runs even when the class list was absent, so LengthClassAdjustment must hold
                    // one of the two listed members whenever a length definition exists.
                    switch (inClassifiedProductDef.LengthDefinition.LengthClassAdjustment)
                    {
                        case V3p2.LengthClassAdjustmentType.LengthClassAdjustment1:
                            outClassifiedProductDef.LengthDefinition.LengthClassAdjustment = V3p3.LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case V3p2.LengthClassAdjustmentType.LengthClassAdjustment2:
                            outClassifiedProductDef.LengthDefinition.LengthClassAdjustment = V3p3.LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                //Length distribution definition
                if (inClassifiedProductDef.LengthDistributionDefinition != null)
                {
                    // DistributionAllowed, DistributionWithinProduct, MAXDeviation and
                    // modificationRestricted are copied directly; only the category enum needs
                    // mapping.
                    outClassifiedProductDef.LengthDistributionDefinition = new V3p3.LengthDistributionDefinitionType
                    {
                        DistributionAllowed = inClassifiedProductDef.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = inClassifiedProductDef.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = inClassifiedProductDef.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = inClassifiedProductDef.LengthDistributionDefinition.modificationRestricted
                    };
                    // Distribution is either by number of logs or by volume of logs; any other
                    // value throws and the caller gets no result.
                    switch (inClassifiedProductDef.LengthDistributionDefinition.DistributionCategory)
                    {
                        case V3p2.DistributionCategoryType.Numberoflogs:
                            outClassifiedProductDef.LengthDistributionDefinition.DistributionCategory = V3p3.DistributionCategoryType.Numberoflogs;
                            break;
                        case V3p2.DistributionCategoryType.Volumeoflogs:
                            outClassifiedProductDef.LengthDistributionDefinition.DistributionCategory = V3p3.DistributionCategoryType.Volumeoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }

                //Limitation definition
                if (inClassifiedProductDef.LimitationDefinition != null)
                {
                    // Only modificationRestricted is copied here; the category and result enums
                    // are mapped by the two switches below.
                    outClassifiedProductDef.LimitationDefinition = new V3p3.LimitationDefinitionType
                    {
                        modificationRestricted = inClassifiedProductDef.LimitationDefinition.modificationRestricted
                    };
                    //Limitation category
                    switch (inClassifiedProductDef.LimitationDefinition.LimitationCategory)
                    {
                        case V3p2.LimitationCategoryType.Nolimitation:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Nolimitation;
                            break;
                        case V3p2.LimitationCategoryType.Totalnumberquantityperproduct:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Totalvolumem3perproduct:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case V3p2.LimitationCategoryType.Numberperdiameterclassperproduct:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Numberperlengthclassperproduct:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Volumeperlengthclassperproduct:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case V3p2.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case V3p2.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            outClassifiedProductDef.LimitationDefinition.LimitationCategory = V3p3.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        // Nine categories are mapped one to one by name; an unlisted value throws
                        // ArgumentOutOfRangeException.
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    // The result enum is mapped the same way, with three accepted members;
                    // anything else throws.
                    switch (inClassifiedProductDef.LimitationDefinition.LimitationResult)
                    {
                        case V3p2.LimitationResultType.Noaction:
                            outClassifiedProductDef.LimitationDefinition.LimitationResult = V3p3.LimitationResultType.Noaction;
                            break;
                        case V3p2.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            outClassifiedProductDef.LimitationDefinition.LimitationResult = V3p3.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case V3p2.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            outClassifiedProductDef.LimitationDefinition.LimitationResult = V3p3.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                   

                }
                //Logging organisation
                if (inClassifiedProductDef.LoggingOrganisation != null)
                {
                    // The whole organisation conversion is handed to the shared converter; absent
                    // source data leaves the output unassigned.
                    outClassifiedProductDef.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p2ToV3p3(inClassifiedProductDef.LoggingOrganisation);
                }
                //Modification date
                outClassifiedProductDef.ModificationDate = new V3p3.ModificationDateType() { Value = DateTime.Now };
                //Permitted grades definition
                if (inClassifiedProductDef.PermittedGradesDefinition != null)
                {
                    // Grade tolerances and modificationRestricted are copied; the list of
                    // permitted grade numbers is handled separately because it may be null.
                    outClassifiedProductDef.PermittedGradesDefinition = new V3p3.PermittedGradesDefinitionType
                    {
                        GradeToleranceButt = inClassifiedProductDef.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = inClassifiedProductDef.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = inClassifiedProductDef.PermittedGradesDefinition.modificationRestricted

                    };
                    // A null grade list leaves the output unassigned rather than producing an
                    // empty array.
                    if(inClassifiedProductDef.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // ToArray produces a new array holding the same grade numbers in the same
                        // order.
                        outClassifiedProductDef.PermittedGradesDefinition.PermittedGradeNumber = inClassifiedProductDef.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
                    
                    }
                }
                //Pricedefinition
                if (inClassifiedProductDef.PriceDefinition != null)
                {
                    // Built only when the source has a price definition; inside it, the diameter
                    // adjustment and length category are mandatory enums, while the diameter
                    // category is optional.
                    outClassifiedProductDef.PriceDefinition = new V3p3.PriceDefinitionType
                    {
                        modificationRestricted = inClassifiedProductDef.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = inClassifiedProductDef.PriceDefinition.VolumeUnderBark
                    };
                    // Two accepted adjustments: measured diameter in millimetres, or rounded down
                    // to whole centimetres. Any other value throws.
                    switch (inClassifiedProductDef.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case V3p2.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            outClassifiedProductDef.PriceDefinition.VolumeDiameterAdjustment = V3p3.VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case V3p2.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            outClassifiedProductDef.PriceDefinition.VolumeDiameterAdjustment = V3p3.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    // The diameter category is optional; when absent, the output keeps it
                    // unassigned and the top position attribute is not copied either.
                    if (inClassifiedProductDef.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        // The top position attribute is copied here and the category value is
                        // mapped just after.
                        outClassifiedProductDef.PriceDefinition.VolumeDiameterCategory = new V3p3.VolumeDiameterCategoryBaseType
                        {
                            volumeDiameterTopPosition = inClassifiedProductDef.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
                        };
                        // Five category members map by name; an unlisted value aborts the
                        // conversion.
                        switch (inClassifiedProductDef.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case V3p2.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                outClassifiedProductDef.PriceDefinition.VolumeDiameterCategory.Value = V3p3.VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case V3p2.VolumeDiameterCategoryType.Top:
                                outClassifiedProductDef.PriceDefinition.VolumeDiameterCategory.Value = V3p3.VolumeDiameterCategoryType.Top;
                                break;
                            case V3p2.VolumeDiameterCategoryType.Mid:
                                outClassifiedProductDef.PriceDefinition.VolumeDiameterCategory.Value = V3p3.VolumeDiameterCategoryType.Mid;
                                break;
                            case V3p2.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                outClassifiedProductDef.PriceDefinition.VolumeDiameterCategory.Value = V3p3.VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case V3p2.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                outClassifiedProductDef.PriceDefinition.VolumeDiameterCategory.Value = V3p3.VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    // Evaluated for every present price definition, regardless of whether the
                    // diameter category existed; four length categories are accepted.
                    switch (inClassifiedProductDef.PriceDefinition.VolumeLengthCategory)
                    {
                        case V3p2.VolumeLengthCategoryType.Physicallengthcm:
                            outClassifiedProductDef.PriceDefinition.VolumeLengthCategory = V3p3.VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case V3p2.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            outClassifiedProductDef.PriceDefinition.VolumeLengthCategory = V3p3.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case V3p2.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            outClassifiedProductDef.PriceDefinition.VolumeLengthCategory = V3p3.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case V3p2.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            outClassifiedProductDef.PriceDefinition.VolumeLengthCategory = V3p3.VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                //Product buyer
                if (inClassifiedProductDef.ProductBuyer != null)
                {
                    // Contact details go through the shared contact converter, the same one used
                    // for every product destination below.
                    outClassifiedProductDef.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(inClassifiedProductDef.ProductBuyer);
                }
                //Product condition
                switch (inClassifiedProductDef.ProductCondition)
                {
                    case V3p2.ProductConditionType.Buckalways:
                        outClassifiedProductDef.ProductCondition = V3p3.ProductConditionType.Buckalways;
                        break;
                    case V3p2.ProductConditionType.Buckbuttlogonly:
                        outClassifiedProductDef.ProductCondition = V3p3.ProductConditionType.Buckbuttlogonly;
                        break;
                    case V3p2.ProductConditionType.Donotbuckbuttlog:
                        outClassifiedProductDef.ProductCondition = V3p3.ProductConditionType.Donotbuckbuttlog;
                        break;
                    default:
                        // ProductCondition sits outside any null check, so it is converted for
                        // every product; a value other than the three listed throws.
                        throw new ArgumentOutOfRangeException();
                }
                //Product creation date
                outClassifiedProductDef.ProductCreationDate = inClassifiedProductDef.ProductCreationDate;
                // Copying the Specified flag together with the date keeps the XmlSerializer
                // convention: the date is emitted only when the source had marked it as present.
                outClassifiedProductDef.ProductCreationDateSpecified = inClassifiedProductDef.ProductCreationDateSpecified;
                //Product information
                outClassifiedProductDef.ProductInfo = new V3p3.InfoType() { modificationRestricted = inClassifiedProductDef.ProductInfo.modificationRestricted, Value = inClassifiedProductDef.ProductInfo.Value };
                //Product destination
                if (inClassifiedProductDef.ProductDestination != null)
                {
                    // Each destination is converted in source order; ToArray materialises the lazy
                    // Select so every conversion runs here. A null destination array leaves the
                    // output unassigned.
                    outClassifiedProductDef.ProductDestination = inClassifiedProductDef.ProductDestination.Select(cont => CommonConverters.ConvertContactInformationTypeFromV3p2ToV3p3(cont)).ToArray();
                    
                }
                //Product matrix
                if (inClassifiedProductDef.ProductMatrixes != null)
                {
                    // All five modificationRestricted flags are copied one to one; the matrix
                    // items follow.
                    outClassifiedProductDef.ProductMatrixes = new V3p3.ProductMatrixType
                    {
                        modificationRestrictedBuckingCriteria = inClassifiedProductDef.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = inClassifiedProductDef.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = inClassifiedProductDef.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = inClassifiedProductDef.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = inClassifiedProductDef.ProductMatrixes.modificationRestrictedPrice

                    };
                    //Matrix items
                    List<V3p3.ProductMatrixItemType> matrixItemList = new List<V3p3.ProductMatrixItemType>();
                    // When ProductMatrixes is present, its ProductMatrixItem array is iterated
                    // without a null check, so it must be non-null; an empty array yields an empty
                    // output array.
                    foreach (var inMatrixItem in inClassifiedProductDef.ProductMatrixes.ProductMatrixItem)
                    {
                        
                        // Numeric cells (distribution, limitation, price) and both class lower
                        // limits are copied unchanged; BuckingCriteriaSpecified is copied so the
                        // flag still matches the mapped criteria value set below.
                        V3p3.ProductMatrixItemType outMatrixItem = new V3p3.ProductMatrixItemType
                        {
                            BuckingCriteriaSpecified = inMatrixItem.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = inMatrixItem.diameterClassLowerLimit,
                            Distribution = inMatrixItem.Distribution,
                            lengthClassLowerLimit = inMatrixItem.lengthClassLowerLimit,
                            Limitation = inMatrixItem.Limitation,
                            Price = inMatrixItem.Price
                        };
                        // BuckingCriteria is mapped even when BuckingCriteriaSpecified is false,
                        // so the source must still hold one of the four listed members or the
                        // conversion throws.
                        switch (inMatrixItem.BuckingCriteria)
                        {
                            case V3p2.BuckingCriteriaType.Nolimit:
                                outMatrixItem.BuckingCriteria = V3p3.BuckingCriteriaType.Nolimit;
                                break;
                            case V3p2.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                outMatrixItem.BuckingCriteria = V3p3.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case V3p2.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                outMatrixItem.BuckingCriteria = V3p3.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case V3p2.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                outMatrixItem.BuckingCriteria = V3p3.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        //Log color marking
                        if (inMatrixItem.LogColorMarking != null)
                        {
                            // A marking with all three colours false is dropped, leaving the
                            // output unassigned. For example Color1=false, Color2=true,
                            // Color3=false is kept with the same three flags.
                            if (inMatrixItem.LogColorMarking.Color1 || inMatrixItem.LogColorMarking.Color2 || inMatrixItem.LogColorMarking.Color3)
                            {
                                // The object is created only inside this check, so an output
                                // marking always has at least one colour set.
                                outMatrixItem.LogColorMarking = new V3p3.LogColorMarkingType();
                                outMatrixItem.LogColorMarking.Color1 = inMatrixItem.LogColorMarking.Color1;
                                outMatrixItem.LogColorMarking.Color2 = inMatrixItem.LogColorMarking.Color2;
                                outMatrixItem.LogColorMarking.Color3 = inMatrixItem.LogColorMarking.Color3;
                            }
                        }
                        // Items are added in source order, one for each input item, whether or not
                        // a colour marking was kept.
                        matrixItemList.Add(outMatrixItem);
                    }
                    // Replaces the matrix item array with the converted list.
                    outClassifiedProductDef.ProductMatrixes.ProductMatrixItem = matrixItemList.ToArray();
                }

                //Product version
                if(!String.IsNullOrEmpty(inClassifiedProductDef.ProductVersion?.Value))
                {
                    // The null-conditional check covers both a missing version object and a null
                    // or empty value, so only a non-empty version string is carried over together
                    // with its restriction flag.
                    outClassifiedProductDef.ProductVersion = new V3p3.VersionType {modificationRestricted = inClassifiedProductDef.ProductVersion.modificationRestricted, Value = inClassifiedProductDef.ProductVersion.Value };
                }

                //Product species group user ID
                if (inClassifiedProductDef.SpeciesGroupUserID != null)
                {
                    // Same agency handling as ProductUserID: the agency enum goes through the
                    // shared converter and its Specified flag is copied with it.
                    outClassifiedProductDef.SpeciesGroupUserID = new V3p3.UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p2ToV3p3(inClassifiedProductDef.SpeciesGroupUserID.agency),
                        agencySpecified = inClassifiedProductDef.SpeciesGroupUserID.agencySpecified,
                        Value = inClassifiedProductDef.SpeciesGroupUserID.Value
                    };
                }

                //Apped classified product definition
                outProductDef.Item = outClassifiedProductDef;

                // Each product is appended only after all of its sections have converted; a throw
                // in any switch above ends the whole method.
                productDefinitonList.Add(outProductDef);
            }

            // Written once after the loop, so the output array has the same count and order as the
            // source ProductDefinition array.
            convertToPin.ProductDefinition = productDefinitonList.ToArray();

            //Return the result
            return convertToPin;
        }
    }
}
