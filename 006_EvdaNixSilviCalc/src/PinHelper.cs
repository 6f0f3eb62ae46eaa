/*
 * Builds a flat list of Assortment objects from StanForD 2010 product instructions by taking every
 * product definition across all instructions in order and numbering them from 1. Each assortment
 * gets its limits copied from the definition and its enumerated categories mapped onto the
 * calculator's own types. Its price matrix is sized from the diameter and length class lower
 * limits, then filled cell by cell from the product matrix items. Numeric settings arrive as text
 * and go through int.Parse, so any non-integer value throws FormatException.
 */
using EvdaNix.StanForD;
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace EvdaNix.SilviCalc
{
    internal static class PinHelper
    {
        /// <summary>
        /// Returns an empty list for null input or when no instruction holds a product definition;
        /// otherwise one Assortment per definition, in instruction order and then definition order.
        /// </summary>
        public static List<Assortment> GetAssortments(List<ProductInstructionType> pinLista)
        {
            List<Assortment> sortimentsLista = new List<Assortment>();
            // A null list gives an empty result rather than an exception.
            if (pinLista == null)
            {
                return sortimentsLista;
            }

            // Numbering runs across all instructions, not per instruction: two instructions
            // holding 3 and 2 definitions give ids 1 to 5.
            int assortId = 1;
            // Flattens every instruction's definitions into one sequence, keeping instruction
            // order and then the order within each instruction.
            IEnumerable <ProductDefinitionProductInstructionType > sortimentLista = pinLista.SelectMany(x => x.ProductDefinition);
            if(!sortimentLista.Any())
            {
                return sortimentsLista;
            }

            foreach (ProductDefinitionProductInstructionType sortiment in sortimentLista)
            {
                // The classified definition carries nearly every setting read below; only
                // ProductUserID comes from the outer definition.
                ClassifiedProductDefinitionProductInstructionType item = sortiment.Item;
                // AssortmentCode and ProductUserId both receive the same ProductUserID, and
                // SpeciesIndex is always 0 here.
                Assortment ass = new Assortment
                {
                    AssortmentId = assortId++,
                    AssortmentName = item.ProductName,
                    AssortmentIdentity = item.ProductInfo.Value,
                    ProductGroupName = item.ProductGroupName,
                    AssortmentCode = sortiment.ProductUserID,
                    ProductUserId = sortiment.ProductUserID,
                    ProductClass = item.ProductClass,
                    SpeciesIndex = 0,
                    SpecieCode = item.SpeciesGroupUserID
                };


                // Each optional limit is set only when its text is present; when it is absent the
                // property keeps whatever value Assortment starts with.
                if (item.CuttingWindowDefinition.LowerLengthLimit != null)
                {
                    ass.CutWindowLowerLimit = int.Parse(item.CuttingWindowDefinition.LowerLengthLimit);
                }

                if (item.CuttingWindowDefinition.UpperLengthLimit != null)
                {
                    ass.CutWindowUpperLimit = int.Parse(item.CuttingWindowDefinition.UpperLengthLimit);
                }


                if (item.DiameterDefinition.DiameterMAXButt != null)
                {
                    ass.MaxRootDiameter = int.Parse(item.DiameterDefinition.DiameterMAXButt);
                }


                if (item.DiameterDefinition.DiameterMINTop != null)
                {
                    ass.MinTopDiameter = int.Parse(item.DiameterDefinition.DiameterMINTop);
                }

                // Inverts the under-bark flag: diameters measured under bark mean prices do not
                // include bark.
                ass.PriceIncludingBark = !item.DiameterDefinition.DiameterClasses.DiameterUnderBark;

                if (item.DiameterDefinition.DiameterClasses.DiameterClassMAX != null)
                {
                    ass.MaxDiameter = int.Parse(item.DiameterDefinition.DiameterClasses.DiameterClassMAX);
                }


                if (item.DiameterDefinition.DiameterTopPosition != null)
                {
                    ass.TopDiameterPosition = int.Parse(item.DiameterDefinition.DiameterTopPosition);
                }

                if (item.LengthDefinition.LengthClassMAX != null)
                {
                    ass.MaxLength = int.Parse(item.LengthDefinition.LengthClassMAX);
                }

                DiameterClassType dType;
                int diameterClassId = 0;
                LengthClassType lType;
                int lengthClassId = 0;
                int index, compareQualityValue, priceMatrixElement;

                // Adds one diameter class per definition entry and stores its lower limit at the
                // same position, so diameterClassId always equals index.
                for (index = 0; index < item.DiameterDefinition.DiameterClasses.DiameterClass.Length; index++)
                {
                    dType = item.DiameterDefinition.DiameterClasses.DiameterClass[index];
                    ass.PriceMatrix.AddDiameterClass();
                    ass.PriceMatrix.SetDiameter(diameterClassId, int.Parse(dType.DiameterClassLowerLimit));
                    diameterClassId++;
                }
                index = 0;
                sortimentsLista.Add(ass);
                // Length classes are added the same way as diameter classes, which fixes the
                // matrix's second dimension before cells are filled below.
                for (index = 0; index < item.LengthDefinition.LengthClass.Length; index++)
                {
                    lType = item.LengthDefinition.LengthClass[index];
                    ass.PriceMatrix.AddLengthClass();
                    ass.PriceMatrix.SetLength(lengthClassId, int.Parse(lType.LengthClassLowerLimit));
                    lengthClassId++;
                }

                //Distribution
                if (item.LengthDistributionDefinition.DistributionCategory == DistributionCategoryType.NotApplicable)
                {
                    // NotApplicable maps to distribution type 1, and every other distribution
                    // category maps to 2.
                    ass.DistributionType = 1;
                }
                else
                {
                    ass.DistributionType = 2;
                }

                // The tolerance is always treated as a percentage, whatever the definition says.
                ass.ToleranceType = ToleranceTypes.Percent;

                // The maximum deviation is copied as a double without range checks.
                ass.DistributionMaxDeviation = (double)item.LengthDistributionDefinition.MAXDeviation;

                // Each "Number" category maps to the same limitation type as its "Volume" category,
                // but with LimitationAsVolume false. Categories not listed here become NoLimitation.
                switch (item.LimitationDefinition.LimitationCategory)
                {
                    case LimitationCategoryType.Volumeperdiameterclassperproduct:
                        ass.LimitationType = LimitationType.InDiameterClass;
                        ass.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberperdiameterclassperproduct:
                        ass.LimitationType = LimitationType.InDiameterClass;
                        ass.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Volumeperlengthclassperproduct:
                        ass.LimitationType = LimitationType.InLengthClass;
                        ass.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberperlengthclassperproduct:
                        ass.LimitationType = LimitationType.InLengthClass;
                        ass.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                        ass.LimitationType = LimitationType.PerCell;
                        ass.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                        ass.LimitationType = LimitationType.PerCell;
                        ass.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Totalvolumem3perproduct:
                        ass.LimitationType = LimitationType.Total;
                        ass.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Totalnumberquantityperproduct:
                        ass.LimitationType = LimitationType.Total;
                        ass.LimitationAsVolume = false;
                        break;
                    default:
                        ass.LimitationType = LimitationType.NoLimitation;
                        ass.LimitationAsVolume = false;
                        break;
                }

                // Only the two stop-production results are mapped; every other limitation result
                // becomes NoAction.
                switch (item.LimitationDefinition.LimitationResult)
                {
                    case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                        ass.LimitationAction = LimitationActionEnum.StopProduction;
                        break;
                    case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                        ass.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
                        break;
                    default:
                        ass.LimitationAction = LimitationActionEnum.NoAction;
                        break;
                }

                // ManualFreeBuck wins when both flags are set; when neither is set, FreeCutType is
                // not assigned here.
                if (item.ManualFreeBuck)
                {
                     ass.FreeCutType = 1;
                }
                else if (item.TopLogFreeBuck)
                {
                     ass.FreeCutType = 2;
                }

                //Qualitynummer
                compareQualityValue = 0;
                // Grade numbers become a bitmask in which grade n sets bit n-1. For example,
                // grades "1" and "3" give 1 | 4 = 5. Values of zero or below are skipped, and a
                // null list leaves the mask at 0.
                if (item.PermittedGradesDefinition.PermittedGradeNumber != null)
                {
                    foreach (string stringValue in item.PermittedGradesDefinition.PermittedGradeNumber)
                    {
                        int intValue = int.Parse(stringValue);
                        if (intValue > 0)
                        {
                            compareQualityValue |= (int)Math.Pow(2, intValue - 1);
                        }
                    }
                }

                ass.Quality = compareQualityValue;


                // If the butt grade tolerance is absent, it defaults to 20; the top tolerance
                // below follows the same rule.
                if (item.PermittedGradesDefinition.GradeToleranceButt != null)
                {
                    ass.ToleraceAtQualityLimitRoot = int.Parse(item.PermittedGradesDefinition.GradeToleranceButt);
                }
                else
                {
                    ass.ToleraceAtQualityLimitRoot = 20;
                }

                if (item.PermittedGradesDefinition.GradeToleranceTop != null)
                {
                    ass.ToleraceAtQualityLimitTop = int.Parse(item.PermittedGradesDefinition.GradeToleranceTop);
                }
                else
                {
                    ass.ToleraceAtQualityLimitTop = 20;
                }

                // Volume is always computed on intended length, whatever the definition contains.
                ass.VolumeType = VolumeTypes.IntendedLength;

                // Reads the nullable category through Value. Both Top and any category not listed
                // map to m3s.
                switch (item.PriceDefinition.VolumeDiameterCategory.Value)
                {
                    case VolumeDiameterCategoryType.CalculatedEstonianmid:
                        ass.PriceType = PriceTypes.m3sEST;
                        break;
                    case VolumeDiameterCategoryType.Mid:
                        ass.PriceType = PriceTypes.m3sm;
                        break;
                    case VolumeDiameterCategoryType.Alldiameterssolidvolume:
                        ass.PriceType = PriceTypes.m3to;
                        break;
                    case VolumeDiameterCategoryType.Top:
                        ass.PriceType = PriceTypes.m3s;
                        break;
                    case VolumeDiameterCategoryType.CalculatedNorwegianmid:
                        ass.PriceType = PriceTypes.m3sNO;
                        break;
                    default:
                        ass.PriceType = PriceTypes.m3s;
                        break;
                }

                switch (item.ProductCondition)
                {
                    case ProductConditionType.Buckalways:
                        ass.BuckingCondition = BuckingConditions.Always;
                        break;
                    case ProductConditionType.Buckbuttlogonly:
                        ass.BuckingCondition = BuckingConditions.Only_on_butt_log;
                        break;
                    case ProductConditionType.Donotbuckbuttlog:
                        ass.BuckingCondition = BuckingConditions.Never_on_butt_log;
                        break;
                    // Any condition not listed here becomes Never.
                    default:
                        ass.BuckingCondition = BuckingConditions.Never;
                        break;
                }

                // Matrix items are read in one running sequence, with diameter varying fastest
                // inside each length class. The item for length class l and diameter class d is
                // therefore at index l × D + d, where D is the number of diameter classes. For
                // example, with 3 diameter classes, length 1 and diameter 1 reads item 4.
                priceMatrixElement = 0;

                for (int lengthClassIndex = 0; lengthClassIndex < item.LengthDefinition.LengthClass.Length; lengthClassIndex++)
                {
                    for (int diameterClassIndex = 0; diameterClassIndex < item.DiameterDefinition.DiameterClasses.DiameterClass.Length; diameterClassIndex++)
                    {
                        // Requires at least (length classes × diameter classes) matrix items; any
                        // extra items are ignored.
                        ProductMatrixItemType pmItem = item.ProductMatrixes.ProductMatrixItem[priceMatrixElement];
                        // Limitation, price and distribution for a cell all come from the same
                        // matrix item and are each parsed as integers.
                        ass.PriceMatrix.SetLimitationValue(lengthClassIndex, diameterClassIndex, int.Parse(pmItem.Limitation));
                        ass.PriceMatrix.SetPriceValue(lengthClassIndex, diameterClassIndex, int.Parse(pmItem.Price));
                        ass.PriceMatrix.SetDistributionValue(lengthClassIndex, diameterClassIndex, int.Parse(pmItem.Distribution));
                        priceMatrixElement++;
                    }
                }
            }
            // The list holds the assortments in the same order as the flattened definitions, with
            // AssortmentId matching that position plus one.
            return sortimentsLista;
        }
    }
}
