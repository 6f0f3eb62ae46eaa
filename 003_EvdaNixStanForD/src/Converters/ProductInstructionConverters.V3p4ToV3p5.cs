/*
 * Upgrades a StanForD 2010 product instruction (pin) message from schema version 3.4 to 3.5 by
 * building a new 3.5 object tree and copying values across; the input is only read. The header is
 * rebuilt first, then each product definition's item is rebuilt section by section, with each
 * optional sub-object copied only when present in the source. Enumerations are mapped case by case
 * through switch statements, and any value not listed raises ArgumentOutOfRangeException,
 * abandoning the whole conversion. Country codes, agencies, logging organisations and contact
 * records are handed to CommonConverters helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;

namespace EvdaNix.StanForD.Converters {
    public static partial class ProductInstructionConverters {
        /// <summary>
        /// Returns a new 3.5 message; product definitions come out in the same order as in the
        /// input, one for one. The input's ProductDefinition collection and each definition's Item
        /// are dereferenced without a null check, so the caller must supply both.
        /// </summary>
        public static ProductInstructionType ConvertPinFromV3P4ToV3P5(Schema.StanForD.StanForD2010.V3p4.ProductInstructionType convertFromPin)
        {
          // The unit attributes are fixed to square metres, millimetres, metres, kilograms and
          // cubic metres under bark, whatever the source held. Numeric values below are copied
          // as-is and never rescaled. The version date comes from StanForD2010Helpers for the
          // literal version "3.5".
          var convertToPin = new ProductInstructionType{ areaUnit = AreaUnitType.Item1m2, diameterUnit = DiameterUnitType.mm, lengthUnit = LengthUnitType.m, messageType = MessageCategoryType.pin, weightUnit = WeightUnitType.kg, version = "3.5", versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.5"), volumeUnit = VolumeUnitType.m3sub};

          // When the source has no header, the output keeps whatever header value its constructor
          // leaves, and none of the stamping below happens.
          if (convertFromPin.ProductInstructionHeader != null)
          {
            // Created data (application, creation date, country) is carried over, while the
            // modified fields are restamped: this converter's name and version, and the current
            // local time from DateTime.Now.
            convertToPin.ProductInstructionHeader = new MessageHeaderType()
            {
              ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
              ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
              CountryCode = CommonConverters.ConvertCountryCodeFromV3p4ToV3p5(convertFromPin.ProductInstructionHeader.CountryCode),
              CreationDate = convertFromPin.ProductInstructionHeader.CreationDate,
              ModificationDate = new ModificationDateType{ Value = DateTime.Now}
            };
            
            // A missing, empty or whitespace-only creator is filled with this converter's own name
            // and version, so the 3.5 header always names some creating application. This test is
            // stricter than the one applied to the product version further down.
            if (String.IsNullOrWhiteSpace(convertToPin.ProductInstructionHeader.ApplicationVersionCreated))
            {
              convertToPin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
            }
          }
          // Built up in a list and turned into an array at the end, because the schema types
          // expose their repeated elements as arrays.
          var productDefinitions = new List<ProductDefinitionProductInstructionType>();
          foreach (var productDefinitionProductInstructionType in convertFromPin.ProductDefinition)
          {
            var outputProductDefinition = new ProductDefinitionProductInstructionType();
            
            // agencySpecified is copied alongside the agency. The agency still goes through the
            // version converter even when agencySpecified is false.
            if (productDefinitionProductInstructionType.ProductUserID != null)
            {
              outputProductDefinition.ProductUserID = new UserIDType{ agencySpecified = productDefinitionProductInstructionType.ProductUserID.agencySpecified, agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(productDefinitionProductInstructionType.ProductUserID.agency), Value = productDefinitionProductInstructionType.ProductUserID.Value };
            }
            // Every product definition's item is read as a classified definition with the members
            // used below.
            var inputPdpit = productDefinitionProductInstructionType.Item;
            
            // These scalar fields map one to one between the versions. Everything after this needs
            // a null guard, an enum mapping or a value rule.
            var classifiedProductDefinitionProductInstructionType = new ClassifiedProductDefinitionProductInstructionType
            {
              LongLogButtHeight = inputPdpit.LongLogButtHeight,
              ManualFreeBuck = inputPdpit.ManualFreeBuck,
              ProductGroupName = inputPdpit.ProductGroupName,
              ProductName = inputPdpit.ProductName,
              ProductPresentationOrder = inputPdpit.ProductPresentationOrder,
              StemTypeCode = inputPdpit.StemTypeCode,
              TopLogFreeBuck = inputPdpit.TopLogFreeBuck,
              ProductClass = inputPdpit.ProductClass
            };
            
            // Absent sub-definitions stay absent in the output instead of being created empty. The
            // same pattern repeats for each optional block below.
            if (inputPdpit.CuttingWindowDefinition != null)
            {
              classifiedProductDefinitionProductInstructionType.CuttingWindowDefinition = new CuttingWindowDefinitionType{ LowerLengthLimit = inputPdpit.CuttingWindowDefinition.LowerLengthLimit, modificationRestricted = inputPdpit.CuttingWindowDefinition.modificationRestricted, UpperLengthLimit = inputPdpit.CuttingWindowDefinition.UpperLengthLimit };
            }
              
            if (inputPdpit.DiameterDefinition != null)
            {
              // The parse result is deliberately ignored. When the text is null, empty or not an
              // integer, dmb stays 0 and is then treated like an explicit 0.
              int.TryParse(inputPdpit.DiameterDefinition.DiameterMAXButt, out var dmb);
              // Both an unparseable value and "0" become "999". For example, "abc" gives "999",
              // "0" gives "999", and "45" stays "45". A parseable value is normalised through
              // ToString, so " 045" becomes "45".
              if (dmb == 0)
              {
                dmb = 999;
              }
              // The normalised butt maximum is written back as a string, because the 3.5 type
              // keeps it as text.
              classifiedProductDefinitionProductInstructionType.DiameterDefinition = new DiameterDefinitionType{ DiameterMAXButt = dmb.ToString(), DiameterTopPosition = inputPdpit.DiameterDefinition.DiameterTopPosition, modificationRestricted = inputPdpit.DiameterDefinition.modificationRestricted};
              // DiameterMINTop is only written when it parses to a non-zero integer. For instance,
              // "12" gives "12", while "0", "" or "x" leave the property unassigned instead of
              // defaulting it as the butt maximum is.
              if (int.TryParse(inputPdpit.DiameterDefinition.DiameterMINTop, out var dmt) && dmt != 0)
              {
                classifiedProductDefinitionProductInstructionType.DiameterDefinition.DiameterMINTop = dmt.ToString();
              }

              // DiameterClassMAX and DiameterUnderBark are copied into a new classes object. The
              // individual classes, adjustment and category are filled in just below.
              if (inputPdpit.DiameterDefinition.DiameterClasses != null)
              {
                classifiedProductDefinitionProductInstructionType.DiameterDefinition.DiameterClasses = new DiameterClassesType{ DiameterClassMAX = inputPdpit.DiameterDefinition.DiameterClasses.DiameterClassMAX, DiameterUnderBark = inputPdpit.DiameterDefinition.DiameterClasses.DiameterUnderBark };
                // Each class is copied with only its lower limit and name. A null class list stays
                // unset, while an empty list gives an empty array.
                if (inputPdpit.DiameterDefinition.DiameterClasses.DiameterClass != null)
                {
                  var diameterClasses = new List<DiameterClassType>();
                  foreach (var diameterClass in inputPdpit.DiameterDefinition.DiameterClasses.DiameterClass)
                  {
                    diameterClasses.Add(new DiameterClassType
                    {
                      DiameterClassLowerLimit = diameterClass.DiameterClassLowerLimit,
                      DiameterClassName = diameterClass.DiameterClassName
                    });
                  }
                  classifiedProductDefinitionProductInstructionType.DiameterDefinition.DiameterClasses.DiameterClass = diameterClasses.ToArray();
                }
                // Only the two adjustment values are known. Any other value throws before this
                // product definition is added, so the caller gets no partial message.
                switch (inputPdpit.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
                {
                  case Schema.StanForD.StanForD2010.V3p4.DiameterClassAdjustmentType.DiameterClassAdjustment1:
                    classifiedProductDefinitionProductInstructionType.DiameterDefinition.DiameterClasses.DiameterClassAdjustment =
                      Schema.StanForD.StanForD2010.V3p5.DiameterClassAdjustmentType.DiameterClassAdjustment1;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.DiameterClassAdjustmentType.DiameterClassAdjustment2:
                    classifiedProductDefinitionProductInstructionType.DiameterDefinition.DiameterClasses.DiameterClassAdjustment =
                      Schema.StanForD.StanForD2010.V3p5.DiameterClassAdjustmentType.DiameterClassAdjustment2;
                    break;
                  default:
                    throw new ArgumentOutOfRangeException();
                }

                // Only Top and Midpoint are accepted as the class category.
                switch (inputPdpit.DiameterDefinition.DiameterClasses.diameterClassCategory)
                {
                  case Schema.StanForD.StanForD2010.V3p4.DiameterClassCategoryType.Top:
                    classifiedProductDefinitionProductInstructionType.DiameterDefinition.DiameterClasses
                        .diameterClassCategory = Schema.StanForD.StanForD2010.V3p5.DiameterClassCategoryType.Top;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.DiameterClassCategoryType.Midpoint:
                    classifiedProductDefinitionProductInstructionType.DiameterDefinition.DiameterClasses
                        .diameterClassCategory = Schema.StanForD.StanForD2010.V3p5.DiameterClassCategoryType.Midpoint;
                    break;
                  default:
                    throw new ArgumentOutOfRangeException();
                }
              }
            }
              
            // LengthClassMAX and the restriction flag are copied at once. The class list and
            // adjustment are translated afterwards.
            if (inputPdpit.LengthDefinition != null)
            {
              classifiedProductDefinitionProductInstructionType.LengthDefinition = new LengthDefinitionType{ LengthClassMAX = inputPdpit.LengthDefinition.LengthClassMAX, modificationRestricted = inputPdpit.LengthDefinition.modificationRestricted};
              // The list name is a spelling of its own and is used consistently below.
              if (inputPdpit.LengthDefinition.LengthClass != null)
              {
                var lenthClasses = new List<LengthClassType>();
                foreach (var lengthClassType in inputPdpit.LengthDefinition.LengthClass)
                {
                  lenthClasses.Add(new LengthClassType
                  {
                    LengthClassLowerLimit = lengthClassType.LengthClassLowerLimit, 
                    LengthClassMargin = lengthClassType.LengthClassMargin
                  });

                  // The long-timber limits are optional for each class and are attached to the
                  // entry just added.
                  if (lengthClassType.LongTimberDefinition != null)
                  {
                    // Last() is the element appended a few lines above in this same iteration, so
                    // the limits land on the matching class.
                    lenthClasses.Last().LongTimberDefinition = new LongTimberDefinitionType
                    {
                      LongLogButtMAX = lengthClassType.LongTimberDefinition.LongLogButtMAX,
                      LongLogButtMIN = lengthClassType.LongTimberDefinition.LongLogButtMIN
                    };
                  }
                }
                classifiedProductDefinitionProductInstructionType.LengthDefinition.LengthClass = lenthClasses.ToArray();
              }
              // The length class adjustment is mapped even when there is no class list. An unknown
              // value throws.
              switch (inputPdpit.LengthDefinition.LengthClassAdjustment)
              {
                case Schema.StanForD.StanForD2010.V3p4.LengthClassAdjustmentType.LengthClassAdjustment1:
                  classifiedProductDefinitionProductInstructionType.LengthDefinition.LengthClassAdjustment =
                    Schema.StanForD.StanForD2010.V3p5.LengthClassAdjustmentType.LengthClassAdjustment1;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LengthClassAdjustmentType.LengthClassAdjustment2:
                  classifiedProductDefinitionProductInstructionType.LengthDefinition.LengthClassAdjustment =
                    Schema.StanForD.StanForD2010.V3p5.LengthClassAdjustmentType.LengthClassAdjustment2;
                  break;
                default:
                  throw new ArgumentOutOfRangeException();
              }
            }
              
            // The allowance, within-product flag, maximum deviation and restriction flag are
            // copied directly. Only the distribution category needs mapping.
            if (inputPdpit.LengthDistributionDefinition!= null)
            {
              classifiedProductDefinitionProductInstructionType.LengthDistributionDefinition = new LengthDistributionDefinitionType{ DistributionAllowed = inputPdpit.LengthDistributionDefinition.DistributionAllowed, DistributionWithinProduct = inputPdpit.LengthDistributionDefinition.DistributionWithinProduct, MAXDeviation = inputPdpit.LengthDistributionDefinition.MAXDeviation, modificationRestricted = inputPdpit.LengthDistributionDefinition.modificationRestricted };
              // Distribution is counted either by number or by volume of logs. No other category
              // is accepted.
              switch (inputPdpit.LengthDistributionDefinition.DistributionCategory)
              {
                case Schema.StanForD.StanForD2010.V3p4.DistributionCategoryType.Numberoflogs:
                  classifiedProductDefinitionProductInstructionType.LengthDistributionDefinition.DistributionCategory = Schema.StanForD.StanForD2010.V3p5.DistributionCategoryType.Numberoflogs;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.DistributionCategoryType.Volumeoflogs:
                  classifiedProductDefinitionProductInstructionType.LengthDistributionDefinition.DistributionCategory = Schema.StanForD.StanForD2010.V3p5.DistributionCategoryType.Volumeoflogs;
                  break;
                default:
                  throw new ArgumentOutOfRangeException();
              }
            }
              
            // The limitation block needs two enum mappings, category and result. Only the
            // restriction flag is copied directly.
            if (inputPdpit.LimitationDefinition != null)
            {
              classifiedProductDefinitionProductInstructionType.LimitationDefinition = new LimitationDefinitionType{ modificationRestricted = inputPdpit.LimitationDefinition.modificationRestricted };
              // Nine limitation categories are mapped by name. A category outside this list aborts
              // the conversion.
              switch (inputPdpit.LimitationDefinition.LimitationCategory)
              {
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Nolimitation:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Nolimitation;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Totalnumberquantityperproduct:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Totalnumberquantityperproduct;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Totalvolumem3perproduct:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Totalvolumem3perproduct;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Numberperdiameterclassperproduct:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberperdiameterclassperproduct;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Volumeperdiameterclassperproduct:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumeperdiameterclassperproduct;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Numberperlengthclassperproduct:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberperlengthclassperproduct;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Volumeperlengthclassperproduct:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumeperlengthclassperproduct;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationCategory = Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                  break;
                default:
                  throw new ArgumentOutOfRangeException();
              }
              // Three outcomes are mapped: no action, or stopping production with or without
              // manual bucking still allowed.
              switch (inputPdpit.LimitationDefinition.LimitationResult)
              {
                case Schema.StanForD.StanForD2010.V3p4.LimitationResultType.Noaction:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationResult = Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Noaction;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationResult = Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                  classifiedProductDefinitionProductInstructionType.LimitationDefinition.LimitationResult = Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                  break;
                default:
                  throw new ArgumentOutOfRangeException();
              }
            }
             
            // The logging organisation conversion is left entirely to the shared converter.
            if (inputPdpit.LoggingOrganisation != null)
            {
              classifiedProductDefinitionProductInstructionType.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p4ToV3p5(inputPdpit.LoggingOrganisation);
            }
              
            // Every converted product gets a fresh local-time modification stamp. Each product
            // reads the clock separately, so stamps within one message can differ slightly.
            classifiedProductDefinitionProductInstructionType.ModificationDate = new ModificationDateType{ Value = DateTime.Now};
              
            // Both grade tolerances and the restriction flag are copied. The permitted grade
            // numbers follow only when present.
            if (inputPdpit.PermittedGradesDefinition != null)
            {
              classifiedProductDefinitionProductInstructionType.PermittedGradesDefinition = new PermittedGradesDefinitionType{ GradeToleranceButt = inputPdpit.PermittedGradesDefinition.GradeToleranceButt, GradeToleranceTop = inputPdpit.PermittedGradesDefinition.GradeToleranceTop, modificationRestricted = inputPdpit.PermittedGradesDefinition.modificationRestricted};
              // ToArray produces a new array, so the output does not share the input's grade list.
              if (inputPdpit.PermittedGradesDefinition.PermittedGradeNumber != null)
              {
                classifiedProductDefinitionProductInstructionType.PermittedGradesDefinition.PermittedGradeNumber = inputPdpit.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
              }
            }
              
            // The price block copies its restriction flag and under-bark flag. It then needs three
            // enum mappings, one of them inside an optional category object.
            if (inputPdpit.PriceDefinition != null)
            {
              classifiedProductDefinitionProductInstructionType.PriceDefinition = new PriceDefinitionType{ modificationRestricted = inputPdpit.PriceDefinition.modificationRestricted, VolumeUnderBark = inputPdpit.PriceDefinition.VolumeUnderBark };
              // The volume diameter adjustment is mapped even when the category below is absent.
              switch (inputPdpit.PriceDefinition.VolumeDiameterAdjustment)
              {
                case Schema.StanForD.StanForD2010.V3p4.VolumeDiameterAdjustmentType.Measureddiameterinmm:
                  classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeDiameterAdjustment = Schema.StanForD.StanForD2010.V3p5.VolumeDiameterAdjustmentType.Measureddiameterinmm;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                  classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeDiameterAdjustment = Schema.StanForD.StanForD2010.V3p5.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                  break;
                default:
                  throw new ArgumentOutOfRangeException();
              }
              
              // The category object carries its top-position attribute plus an enum value. The
              // object is only created when the source has one.
              if (inputPdpit.PriceDefinition.VolumeDiameterCategory != null)
              {
                classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType{ volumeDiameterTopPosition = inputPdpit.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition };
                // Five diameter categories are recognised, including the two calculated national
                // mid variants.
                switch (inputPdpit.PriceDefinition.VolumeDiameterCategory.Value)
                {
                  case Schema.StanForD.StanForD2010.V3p4.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                    classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeDiameterCategory.Value = Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Alldiameterssolidvolume;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.VolumeDiameterCategoryType.Top:
                    classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeDiameterCategory.Value = Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Top;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.VolumeDiameterCategoryType.Mid:
                    classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeDiameterCategory.Value = Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Mid;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                    classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeDiameterCategory.Value = Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.CalculatedNorwegianmid;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.VolumeDiameterCategoryType.CalculatedEstonianmid:
                    classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeDiameterCategory.Value = Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.CalculatedEstonianmid;
                    break;
                  default:
                    throw new ArgumentOutOfRangeException();
                }
              }
              
              // There are four length rules for volume. As with every mapping here, an unlisted
              // value throws.
              switch (inputPdpit.PriceDefinition.VolumeLengthCategory)
              {
                case Schema.StanForD.StanForD2010.V3p4.VolumeLengthCategoryType.Physicallengthcm:
                  classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeLengthCategory = Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Physicallengthcm;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                  classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeLengthCategory = Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                  classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeLengthCategory = Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                  break;
                case Schema.StanForD.StanForD2010.V3p4.VolumeLengthCategoryType.Roundedtonearestmiddm:
                  classifiedProductDefinitionProductInstructionType.PriceDefinition.VolumeLengthCategory = Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Roundedtonearestmiddm;
                  break;
                default:
                  throw new ArgumentOutOfRangeException();
              }
            }
              
            // The buyer is converted with the same contact converter that is used for destinations
            // below.
            if (inputPdpit.ProductBuyer != null)
            {
              classifiedProductDefinitionProductInstructionType.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5(inputPdpit.ProductBuyer);
            }
             
            // ProductCondition is required on this path and is always mapped. Butt-log-only and
            // do-not-buck-butt-log are distinct outcomes.
            switch (inputPdpit.ProductCondition)
            {
              case Schema.StanForD.StanForD2010.V3p4.ProductConditionType.Buckalways:
                classifiedProductDefinitionProductInstructionType.ProductCondition =
                  Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckalways;
                break;
              case Schema.StanForD.StanForD2010.V3p4.ProductConditionType.Buckbuttlogonly:
                classifiedProductDefinitionProductInstructionType.ProductCondition =
                  Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckbuttlogonly;
                break;
              case Schema.StanForD.StanForD2010.V3p4.ProductConditionType.Donotbuckbuttlog:
                classifiedProductDefinitionProductInstructionType.ProductCondition =
                  Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Donotbuckbuttlog;
                break;
              default:
                throw new ArgumentOutOfRangeException();
            }
             
            // The creation date and its Specified flag are copied together, so an unspecified date
            // stays unspecified.
            classifiedProductDefinitionProductInstructionType.ProductCreationDate = inputPdpit.ProductCreationDate;
            classifiedProductDefinitionProductInstructionType.ProductCreationDateSpecified = inputPdpit.ProductCreationDateSpecified;
            // The info text and its restriction flag travel together in a new InfoType.
            if (inputPdpit.ProductInfo != null)
            {
              classifiedProductDefinitionProductInstructionType.ProductInfo = new InfoType{ modificationRestricted = inputPdpit.ProductInfo.modificationRestricted, Value = inputPdpit.ProductInfo.Value};
            }
            
            // Each destination is converted in order, one output entry per input entry.
            if (inputPdpit.ProductDestination != null)
            {
              classifiedProductDefinitionProductInstructionType.ProductDestination = inputPdpit.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p4ToV3p5).ToArray();
            }
              
            // All five modification-restriction flags for the matrix are copied before the items
            // themselves.
            if (inputPdpit.ProductMatrixes != null)
            {
              classifiedProductDefinitionProductInstructionType.ProductMatrixes = new ProductMatrixType{ modificationRestrictedBuckingCriteria = inputPdpit.ProductMatrixes.modificationRestrictedBuckingCriteria, modificationRestrictedDistribution = inputPdpit.ProductMatrixes.modificationRestrictedDistribution, modificationRestrictedLimitation = inputPdpit.ProductMatrixes.modificationRestrictedLimitation, modificationRestrictedLogColorMarking = inputPdpit.ProductMatrixes.modificationRestrictedLogColorMarking, modificationRestrictedPrice = inputPdpit.ProductMatrixes.modificationRestrictedPrice };

              var matrixItems = new List<ProductMatrixItemType>();
              // ProductMatrixItem is iterated without a null check, so any matrix that is present
              // must carry an item collection, even an empty one.
              foreach (var productMatrixItemType in inputPdpit.ProductMatrixes.ProductMatrixItem)
              {
                var pmitem = new ProductMatrixItemType{ BuckingCriteriaSpecified = productMatrixItemType.BuckingCriteriaSpecified, diameterClassLowerLimit = productMatrixItemType.diameterClassLowerLimit, Distribution = productMatrixItemType.Distribution, lengthClassLowerLimit = productMatrixItemType.lengthClassLowerLimit, Limitation = productMatrixItemType.Limitation, Price = productMatrixItemType.Price };
                // The bucking criterion is mapped regardless of BuckingCriteriaSpecified. The flag
                // is copied as-is above, so an unspecified criterion still has to hold one of
                // these four values.
                switch (productMatrixItemType.BuckingCriteria)
                {
                  case Schema.StanForD.StanForD2010.V3p4.BuckingCriteriaType.Nolimit:
                    pmitem.BuckingCriteria = Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Nolimit;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                    pmitem.BuckingCriteria = Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                    pmitem.BuckingCriteria = Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                    break;
                  case Schema.StanForD.StanForD2010.V3p4.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                    pmitem.BuckingCriteria = Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                    break;
                  default:
                    throw new ArgumentOutOfRangeException();
                }
                // Colour marking is copied only when the source has it.
                if (productMatrixItemType.LogColorMarking != null)
                {
                  // A marking with all three colours false is dropped, leaving the output item
                  // without a LogColorMarking. If any colour is set, all three flags are copied.
                  if (productMatrixItemType.LogColorMarking.Color1|| productMatrixItemType.LogColorMarking.Color2|| productMatrixItemType.LogColorMarking.Color3)
                  {
                    pmitem.LogColorMarking = new LogColorMarkingType();
                    pmitem.LogColorMarking.Color1 = productMatrixItemType.LogColorMarking.Color1;
                    pmitem.LogColorMarking.Color2 = productMatrixItemType.LogColorMarking.Color2;
                    pmitem.LogColorMarking.Color3 = productMatrixItemType.LogColorMarking.Color3;
                  }
                }
                matrixItems.Add(pmitem);

              }
              classifiedProductDefinitionProductInstructionType.ProductMatrixes.ProductMatrixItem = matrixItems.ToArray();
            }

            // A version whose value is null or empty is dropped.
            var productVersion = inputPdpit.ProductVersion?.Value;
            // Whitespace-only text is not empty, so a version such as " " is kept, unlike the
            // header creator check above.
            if (!string.IsNullOrEmpty(productVersion))
            {
              classifiedProductDefinitionProductInstructionType.ProductVersion = new VersionType{ modificationRestricted = inputPdpit.ProductVersion.modificationRestricted, Value = inputPdpit.ProductVersion.Value };
            }
              
            // Like the product user ID, the species group ID keeps its agencySpecified flag and
            // runs its agency through the version converter.
            if (inputPdpit.SpeciesGroupUserID != null)
            {
              classifiedProductDefinitionProductInstructionType.SpeciesGroupUserID=new UserIDType{agency = CommonConverters.ConvertAgencyFromV3p4ToV3p5(inputPdpit.SpeciesGroupUserID.agency), agencySpecified = inputPdpit.SpeciesGroupUserID.agencySpecified, Value = inputPdpit.SpeciesGroupUserID.Value};
            }
              
            // The rebuilt item is attached only after every section has been translated. A throw
            // earlier leaves this definition unfinished and unadded.
            outputProductDefinition.Item = classifiedProductDefinitionProductInstructionType;

            productDefinitions.Add(outputProductDefinition);
          }
          
          // The output holds exactly one definition per input definition, in input order.
          convertToPin.ProductDefinition = productDefinitions.ToArray();
          return convertToPin;
        }
    }
}
