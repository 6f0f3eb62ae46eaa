/*
 * Builds a StanForD 2010 version 3.0 product instruction from a version 3.1 one, copying it field
 * by field into the older schema's types. The single method first stamps fixed 3.0 message
 * attributes and rebuilds the message header with fresh modification data. It then walks the
 * product definitions in order, rebuilding each nested section only when the source has it. Enum
 * values are mapped by matching member name in switch statements. Any value a switch does not list
 * throws ArgumentOutOfRangeException, which ends the whole conversion with no partial result.
 * Agency, logging organisation and contact information are converted by CommonConverters helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;

namespace EvdaNix.StanForD.Converters
{
    public static partial class ProductInstructionConverters
    {
        /// <summary>
        /// Returns a new 3.0 message and only reads from the 3.1 input. Preconditions, from the
        /// unguarded dereferences below: convertFromPin, its ProductDefinition array, and each
        /// definition's Item must be non-null, and so must ProductMatrixItem whenever
        /// ProductMatrixes is present. Otherwise a NullReferenceException escapes.
        /// </summary>
        public static ProductInstructionType ConvertPinFromV3P1ToV3P0(EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductInstructionType convertFromPin)
        {
            // The result is built up in this one object and returned at the end; nothing is shared
            // between calls, so concurrent conversions do not interact.
            var convertToPIn120 = new ProductInstructionType();
            // The unit, message type and version attributes are fixed constants rather than read
            // from the source. Numeric fields further down are copied without rescaling, so they
            // are written out as they stand under these units.
            convertToPIn120.areaUnit = AreaUnitType.ha;
            convertToPIn120.diameterUnit = DiameterUnitType.mm;
            convertToPIn120.lengthUnit = LengthUnitType.cm;
            convertToPIn120.messageType = MessageCategoryType.pin;
            convertToPIn120.weightUnit = WeightUnitType.kg;
            convertToPIn120.version = "3.0";
            // The version date comes from the helper for the same "3.0" string written to version,
            // so the two attributes stay paired; changing one without the other would describe two
            // different versions.
            convertToPIn120.versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.0");
            convertToPIn120.volumeUnit = VolumeUnitType.m3;

            // With no source header the output has no header at all; the modification stamp and
            // fallback creator below are applied only when a header exists.
            if (convertFromPin.ProductInstructionHeader != null)
            {
                // ApplicationVersionModified always names this converter, whatever the source
                // said, because this step is what modified the message. ApplicationVersionCreated
                // and CountryCode are carried over as they are.
                convertToPIn120.ProductInstructionHeader = new MessageHeaderType()
                {
                    ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
                    ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
                    CountryCode = convertFromPin.ProductInstructionHeader.CountryCode,
                };
                // CreationDate is assigned only when present, so a missing source date leaves the
                // output's default instead of overwriting it with null.
                if (convertFromPin.ProductInstructionHeader.CreationDate != null)
                {
                    convertToPIn120.ProductInstructionHeader.CreationDate =
                        convertFromPin.ProductInstructionHeader.CreationDate;
                }

                // Stamped with the local clock at conversion time. Any modification date on the
                // source header is not read.
                convertToPIn120.ProductInstructionHeader.ModificationDate = new ModificationDateType() {Value = DateTime.Now};
                // Fallback for a source that did not record its creator: null, empty or
                // whitespace-only text (for example "  ") is replaced by this converter's name and
                // version, so the field is never left blank in the output.
                if (string.IsNullOrWhiteSpace(convertToPIn120.ProductInstructionHeader.ApplicationVersionCreated))
                {
                    convertToPIn120.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
                }
            }
            // Collects converted definitions in source order; it is turned into the output array
            // only after every definition succeeded.
            var pDefcontent = new List<ProductDefinitionProductInstructionType>();
            // A null ProductDefinition array throws here, because foreach does not skip null.
            foreach (var oldPD in convertFromPin.ProductDefinition)
            {
                var newProductDef = new ProductDefinitionProductInstructionType();
                // The user ID is rebuilt with its agency converted through CommonConverters.
                // agencySpecified is copied as is, so an agency that was flagged unspecified stays
                // unspecified.
                if (oldPD.ProductUserID != null)
                {
                    newProductDef.ProductUserID = new UserIDType()
                    {
                        agencySpecified = oldPD.ProductUserID.agencySpecified,
                        agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(oldPD.ProductUserID.agency),
                        Value = oldPD.ProductUserID.Value,
                    };
                }

                // Read without a null check: a definition with no Item throws at the first member
                // access below.
                var oldItem = oldPD.Item;


                // Simple fields that need no mapping are copied straight into the new classified
                // definition. The sections below are added one by one and left unset when their
                // source part is null.
                var newItem = new ClassifiedProductDefinitionProductInstructionType()
                {
                    LongLogButtHeight = oldItem.LongLogButtHeight,
                    ManualFreeBuck = oldItem.ManualFreeBuck,
                    ProductGroupName = oldItem.ProductGroupName,
                    ProductName = oldItem.ProductName,
                    ProductPresentationOrder = oldItem.ProductPresentationOrder,
                    StemTypeCode = oldItem.StemTypeCode,
                    TopLogFreeBuck = oldItem.TopLogFreeBuck,
                };
                // The window limits and restriction flag are copied unchanged.
                if (oldItem.CuttingWindowDefinition != null)
                {
                    newItem.CuttingWindowDefinition = new CuttingWindowDefinitionType()
                    {
                        LowerLengthLimit = oldItem.CuttingWindowDefinition.LowerLengthLimit,
                        modificationRestricted = oldItem.CuttingWindowDefinition.modificationRestricted,
                        UpperLengthLimit = oldItem.CuttingWindowDefinition.UpperLengthLimit,
                    };
                }
                
                // Diameter limits are held as text, so they are parsed to integers and written
                // back. A side effect is that a value such as "0450" comes out as "450".
                if (oldItem.DiameterDefinition != null)
                {
                    // The TryParse result is ignored on purpose because the zero check below
                    // covers failure: on a failed parse maxButt is 0.
                    int.TryParse(oldItem.DiameterDefinition.DiameterMAXButt, out var maxButt);
                    // Zero stands for "no usable maximum" and becomes 999. Examples: "" fails to
                    // parse, gives 0, and becomes "999"; "45.5" also fails and gives "999"; "0"
                    // gives "999"; "520" stays "520".
                    if (maxButt == 0)
                    {
                        maxButt = 999;
                    }
                    // The top position and restriction flag are copied unchanged; only the butt
                    // maximum goes through the parse above.
                    newItem.DiameterDefinition = new DiameterDefinitionType()
                    {
                        DiameterMAXButt = maxButt.ToString(),
                        DiameterTopPosition = oldItem.DiameterDefinition.DiameterTopPosition,
                        modificationRestricted = oldItem.DiameterDefinition.modificationRestricted,
                    };
                    // DiameterMINTop is written only when it parses to a non-zero integer. "0", ""
                    // or "abc" leave it unset instead of emitting a zero minimum, while "80" is
                    // written as "80".
                    if (int.TryParse(oldItem.DiameterDefinition.DiameterMINTop, out var minTop) && minTop != 0)
                    {
                        newItem.DiameterDefinition.DiameterMINTop = minTop.ToString();
                    }
                    
                    // The class list and the two enum fields below are handled only inside this
                    // block; without DiameterClasses no class data is produced.
                    if (oldItem.DiameterDefinition.DiameterClasses != null)
                    {
                        newItem.DiameterDefinition.DiameterClasses = new DiameterClassesType()
                        {
                            DiameterClassMAX = oldItem.DiameterDefinition.DiameterClasses.DiameterClassMAX,
                            DiameterUnderBark = oldItem.DiameterDefinition.DiameterClasses.DiameterUnderBark,

                        };
                        // Each class keeps its lower limit and name, and the order of the source
                        // array is kept. A null list leaves DiameterClass unset, while an empty
                        // one gives an empty array.
                        if (oldItem.DiameterDefinition.DiameterClasses.DiameterClass != null)
                        {
                            var diameterClasses = new List<DiameterClassType>();
                            foreach (var oldclass in oldItem.DiameterDefinition.DiameterClasses.DiameterClass)
                            {
                                diameterClasses.Add(new DiameterClassType()
                                {
                                    DiameterClassLowerLimit = oldclass.DiameterClassLowerLimit,
                                    DiameterClassName = oldclass.DiameterClassName,
                                });
                            }
                            // Assigned after the loop so the array is complete before it is
                            // attached.
                            newItem.DiameterDefinition.DiameterClasses.DiameterClass = diameterClasses.ToArray();
                        }

                        // This runs even when the class list was null, since the adjustment
                        // belongs to DiameterClasses itself. A value outside the two listed
                        // members throws.
                        switch (oldItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                        {
                            case Schema.StanForD.StanForD2010.V3p1.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                                newItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment1;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                                newItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment2;
                                break;
                            default: throw new ArgumentOutOfRangeException();
                        }

                        // The diameter class category maps Midpoint and Top by name. Any other
                        // value throws and no message is returned.
                        switch (oldItem.DiameterDefinition.DiameterClasses.diameterClassCategory)
                        {
                            case Schema.StanForD.StanForD2010.V3p1.DiameterClassCategoryType.Midpoint:
                                newItem.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.DiameterClassCategoryType.Top:
                                newItem.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
                                break;
                            default: throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // Mirrors the diameter-class handling: the maximum and restriction flag are
                // copied, then the class list, then the adjustment enum.
                if (oldItem.LengthDefinition != null)
                {
                    newItem.LengthDefinition = new LengthDefinitionType()
                    {
                        LengthClassMAX = oldItem.LengthDefinition.LengthClassMAX,
                        modificationRestricted = oldItem.LengthDefinition.modificationRestricted,
                    };
                    // A null LengthClass leaves the output list unset, while an empty array gives
                    // an empty one.
                    if (oldItem.LengthDefinition.LengthClass != null)
                    {
                        var lengthClassType = new List<LengthClassType>();
                        foreach (var oldLength in oldItem.LengthDefinition.LengthClass)
                        {
                            lengthClassType.Add(new LengthClassType()
                            {
                                LengthClassLowerLimit = oldLength.LengthClassLowerLimit,
                                LengthClassMargin = oldLength.LengthClassMargin,
                                
                            });
                            // The optional long-timber limits are attached to the class just added
                            // to the list.
                            if (oldLength.LongTimberDefinition != null)
                            {
                                // Last() is the entry added above, so this relies on adding and
                                // attaching happening in the same loop iteration; reordering them
                                // would attach the limits to the wrong class.
                                lengthClassType.Last().LongTimberDefinition = new LongTimberDefinitionType()
                                {
                                    LongLogButtMAX = oldLength.LongTimberDefinition.LongLogButtMAX,
                                    LongLogButtMIN = oldLength.LongTimberDefinition.LongLogButtMIN,
                                };
                            }
                        }

                        newItem.LengthDefinition.LengthClass = lengthClassType.ToArray();
                    }

                    // This is evaluated even without a LengthClass array. Only the two adjustment
                    // members are mapped; anything else throws.
                    switch (oldItem.LengthDefinition.LengthClassAdjustment)
                    {
                        case Schema.StanForD.StanForD2010.V3p1.LengthClassAdjustmentType.LengthClassAdjustment1:
                            newItem.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment1;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LengthClassAdjustmentType.LengthClassAdjustment2:
                            newItem.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment2;
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }
                }

                // Distribution flags and the maximum deviation are copied unchanged; only the
                // category needs mapping.
                if (oldItem.LengthDistributionDefinition != null)
                {
                    newItem.LengthDistributionDefinition = new LengthDistributionDefinitionType()
                    {
                        DistributionAllowed = oldItem.LengthDistributionDefinition.DistributionAllowed,
                        DistributionWithinProduct = oldItem.LengthDistributionDefinition.DistributionWithinProduct,
                        MAXDeviation = oldItem.LengthDistributionDefinition.MAXDeviation,
                        modificationRestricted = oldItem.LengthDistributionDefinition.modificationRestricted,
                    };
                    // Counting by number of logs or by volume of logs are the only accepted
                    // categories; any other value throws.
                    switch (oldItem.LengthDistributionDefinition.DistributionCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p1.DistributionCategoryType.Numberoflogs:
                            newItem.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Numberoflogs;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.DistributionCategoryType.Volumeoflogs:
                            newItem.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Volumeoflogs;
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }
                }

                // Only the restriction flag is copied directly. Both the category and the result
                // go through explicit switches.
                if (oldItem.LimitationDefinition != null)
                {
                    newItem.LimitationDefinition = new LimitationDefinitionType()
                    {
                        modificationRestricted = oldItem.LimitationDefinition.modificationRestricted
                    };
                    // Nine limitation categories are mapped one-to-one by name, covering totals,
                    // per diameter class, per length class and per log-size cell. An unlisted
                    // value throws.
                    switch (oldItem.LimitationDefinition.LimitationCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Nolimitation:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Totalnumberquantityperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Totalvolumem3perproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Numberperdiameterclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Numberperlengthclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Volumeperlengthclassperproduct:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            newItem.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }

                    // Three limitation results are mapped: no action and the two production-stop
                    // variants. An unlisted value throws.
                    switch (oldItem.LimitationDefinition.LimitationResult)
                    {
                        case Schema.StanForD.StanForD2010.V3p1.LimitationResultType.Noaction:
                            newItem.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            newItem.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            newItem.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                            break;
                        default: throw new ArgumentOutOfRangeException();

                    }
                }

                // Conversion is delegated to CommonConverters; a null source leaves the output
                // null.
                if (oldItem.LoggingOrganisation != null)
                {
                    newItem.LoggingOrganisation =
                        CommonConverters.ConvertLoggingOrganisationFromV3p1ToV3p0(oldItem.LoggingOrganisation);
                }

                // Every converted product gets the current local time as its modification date.
                // The source item's date is not read. Each DateTime.Now call reads the clock
                // again, so this can differ slightly from the header stamp and between products.
                newItem.ModificationDate = new ModificationDateType() {Value = DateTime.Now};

                // The grade tolerances and restriction flag are copied as they are.
                if (oldItem.PermittedGradesDefinition != null)
                {
                    newItem.PermittedGradesDefinition = new PermittedGradesDefinitionType()
                    {
                        GradeToleranceButt = oldItem.PermittedGradesDefinition.GradeToleranceButt,
                        GradeToleranceTop = oldItem.PermittedGradesDefinition.GradeToleranceTop,
                        modificationRestricted = oldItem.PermittedGradesDefinition.modificationRestricted,
                    };
                    if (oldItem.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        // ToArray produces a new array holding the same grade numbers in the same
                        // order.
                        newItem.PermittedGradesDefinition.PermittedGradeNumber =
                            oldItem.PermittedGradesDefinition.PermittedGradeNumber.ToArray();


                    }
                }
                // VolumeUnderBark and the restriction flag are copied; the three volume settings
                // below are mapped by switch.
                if (oldItem.PriceDefinition != null)
                {
                    newItem.PriceDefinition = new PriceDefinitionType()
                    {
                        modificationRestricted = oldItem.PriceDefinition.modificationRestricted,
                        VolumeUnderBark = oldItem.PriceDefinition.VolumeUnderBark,
                    };
                    // Only the two diameter adjustments, exact mm and rounded down to cm, are
                    // accepted; anything else throws.
                    switch (oldItem.PriceDefinition.VolumeDiameterAdjustment)
                    {
                        case Schema.StanForD.StanForD2010.V3p1.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                            newItem.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterinmm;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                            newItem.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }

                    // The diameter category is optional. When it is present its top position
                    // attribute is copied and its value is mapped separately.
                    if (oldItem.PriceDefinition.VolumeDiameterCategory != null)
                    {
                        newItem.PriceDefinition.VolumeDiameterCategory =
                            new VolumeDiameterCategoryBaseType()
                            {
                                volumeDiameterTopPosition =
                                    oldItem.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition,
                            };
                        // Five diameter categories are mapped by name, including the Norwegian and
                        // Estonian calculated mid values. Anything else throws.
                        switch (oldItem.PriceDefinition.VolumeDiameterCategory.Value)
                        {
                            case Schema.StanForD.StanForD2010.V3p1.VolumeDiameterCategoryType.Mid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.VolumeDiameterCategoryType.Top:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.Top;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.VolumeDiameterCategoryType.CalculatedEstonianmid:
                                newItem.PriceDefinition.VolumeDiameterCategory.Value =
                                    VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            default: throw new ArgumentOutOfRangeException();
                        }
                    }

                    // The length category is not null-guarded because it is a plain enum field.
                    // Four members are mapped and anything else throws.
                    switch (oldItem.PriceDefinition.VolumeLengthCategory)
                    {
                        case Schema.StanForD.StanForD2010.V3p1.VolumeLengthCategoryType.Physicallengthcm:
                            newItem.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                            newItem.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                            newItem.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                            break;
                        case Schema.StanForD.StanForD2010.V3p1.VolumeLengthCategoryType.Roundedtonearestmiddm:
                            newItem.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundedtonearestmiddm;
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }
                }
                // The buyer's contact information goes through the shared CommonConverters contact
                // helper.
                if (oldItem.ProductBuyer != null)
                {
                    newItem.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0(oldItem.ProductBuyer);
                }
                // The product condition is always mapped, with no presence check. Its three
                // bucking conditions are accepted and anything else throws.
                switch (oldItem.ProductCondition)
                {
                    case Schema.StanForD.StanForD2010.V3p1.ProductConditionType.Buckalways:
                        newItem.ProductCondition = ProductConditionType.Buckalways;
                        break;
                    case Schema.StanForD.StanForD2010.V3p1.ProductConditionType.Buckbuttlogonly:
                        newItem.ProductCondition = ProductConditionType.Buckbuttlogonly;
                        break;
                    case Schema.StanForD.StanForD2010.V3p1.ProductConditionType.Donotbuckbuttlog:
                        newItem.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                        break;
                    default: throw new ArgumentOutOfRangeException();
                }

                // The date and its Specified flag are copied together, so an unspecified date
                // stays unspecified in the output.
                newItem.ProductCreationDate = oldItem.ProductCreationDate;
                newItem.ProductCreationDateSpecified = oldItem.ProductCreationDateSpecified;

                // The info text is copied with its restriction flag.
                if (oldItem.ProductInfo != null)
                {
                    newItem.ProductInfo = new InfoType()
                    {
                        modificationRestricted = oldItem.ProductInfo.modificationRestricted,
                        Value = oldItem.ProductInfo.Value,
                    };
                }

                // Each destination is converted with the same contact helper, and the array order
                // is kept.
                if (oldItem.ProductDestination != null)
                {
                    newItem.ProductDestination = oldItem.ProductDestination
                        .Select(CommonConverters.ConvertContactInformationTypeFromV3p1ToV3p0).ToArray();
                }

                // The five modification-restriction flags of the matrix set are copied before its
                // items.
                if (oldItem.ProductMatrixes != null)
                {
                    newItem.ProductMatrixes = new ProductMatrixType()
                    {
                        modificationRestrictedBuckingCriteria = oldItem.ProductMatrixes.modificationRestrictedBuckingCriteria,
                        modificationRestrictedDistribution = oldItem.ProductMatrixes.modificationRestrictedDistribution,
                        modificationRestrictedLimitation = oldItem.ProductMatrixes.modificationRestrictedLimitation,
                        modificationRestrictedLogColorMarking = oldItem.ProductMatrixes.modificationRestrictedLogColorMarking,
                        modificationRestrictedPrice = oldItem.ProductMatrixes.modificationRestrictedPrice,
                    };
                    var productMatrixItemTypes = new List<ProductMatrixItemType>();
                    // ProductMatrixItem is iterated without a null check, so a matrix set with no
                    // item array throws here.
                    foreach (var oldMatrixItem in oldItem.ProductMatrixes.ProductMatrixItem)
                    {
                        // The class limits, distribution, limitation and price values are copied
                        // directly. BuckingCriteriaSpecified is copied as it is, while the
                        // criteria value itself is mapped just below.
                        var newMatrix = new ProductMatrixItemType()
                        {
                            BuckingCriteriaSpecified = oldMatrixItem.BuckingCriteriaSpecified,
                            diameterClassLowerLimit = oldMatrixItem.diameterClassLowerLimit,
                            Distribution = oldMatrixItem.Distribution,
                            lengthClassLowerLimit = oldMatrixItem.lengthClassLowerLimit,
                            Limitation = oldMatrixItem.Limitation,
                            Price = oldMatrixItem.Price,
                        };
                        // This runs whatever BuckingCriteriaSpecified holds, so a default value
                        // must still be one of the four listed members or the conversion throws.
                        switch (oldMatrixItem.BuckingCriteria)
                        {
                            case Schema.StanForD.StanForD2010.V3p1.BuckingCriteriaType.Nolimit:
                                newMatrix.BuckingCriteria = BuckingCriteriaType.Nolimit;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                                newMatrix.BuckingCriteria = BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                                newMatrix.BuckingCriteria = BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                                break;
                            case Schema.StanForD.StanForD2010.V3p1.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                                newMatrix.BuckingCriteria = BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                                break;
                            default: throw new ArgumentOutOfRangeException();
                        }

                        // The colour marking is kept only when the source has one.
                        if (oldMatrixItem.LogColorMarking != null)
                        {
                            // A marking with all three colours false is dropped instead of copied.
                            // Example: false/false/false gives no LogColorMarking, while
                            // false/true/false gives one with only Color2 set.
                            if (oldMatrixItem.LogColorMarking.Color1 || oldMatrixItem.LogColorMarking.Color2 || oldMatrixItem.LogColorMarking.Color3)
                            {
                                newMatrix.LogColorMarking = new LogColorMarkingType();
                                newMatrix.LogColorMarking.Color1 = oldMatrixItem.LogColorMarking.Color1;
                                newMatrix.LogColorMarking.Color2 = oldMatrixItem.LogColorMarking.Color2;
                                newMatrix.LogColorMarking.Color3 = oldMatrixItem.LogColorMarking.Color3;

                            }
                        }
                        productMatrixItemTypes.Add(newMatrix);
                    }
                    // The converted items replace the matrix item list in the same order as the
                    // source.
                    newItem.ProductMatrixes.ProductMatrixItem = productMatrixItemTypes.ToArray();
                }
                // A product with an empty or null version text gets no version in the output.
                if (!string.IsNullOrEmpty(oldItem.ProductVersion?.Value))
                {
                    newItem.ProductVersion = new VersionType()
                    {
                        modificationRestricted = oldItem.ProductVersion.modificationRestricted,
                        Value = oldItem.ProductVersion.Value,
                    };
                }
                // Built the same way as ProductUserID: the agency is converted and agencySpecified
                // and Value are copied.
                if (oldItem.SpeciesGroupUserID != null)
                {
                    newItem.SpeciesGroupUserID = new UserIDType()
                    {
                        agency = CommonConverters.ConvertAgencyFromV3p1ToV3p0(oldItem.SpeciesGroupUserID.agency),
                        agencySpecified = oldItem.SpeciesGroupUserID.agencySpecified,
                        Value = oldItem.SpeciesGroupUserID.Value
                    };
                }

                
                // The item is attached only after every section converted without throwing.
                newProductDef.Item = newItem;
                pDefcontent.Add(newProductDef);
            }

            // The output keeps the source's definition order. Definitions are only collected,
            // never filtered, so the count matches the input.
            convertToPIn120.ProductDefinition = pDefcontent.ToArray();

            // The returned message shares no objects it created with the input, apart from values
            // assigned directly such as strings and the matrix item values.
            return convertToPIn120;
        }
        
    }
}
