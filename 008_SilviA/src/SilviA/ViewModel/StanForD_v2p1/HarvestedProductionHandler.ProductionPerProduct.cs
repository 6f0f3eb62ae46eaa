/*
 * Builds per-species, per-product production summaries from StanForD 2010 harvested production
 * data, for display in a species/product list. AccumulateLog adds each log's length and volumes to
 * the matching row in summaryRows, and UpdateAverages then derives per-log averages from those
 * totals. BuildProductInstructions adds "Non-classified material" entries to a given collection
 * and to productRows. RebuildSpeciesProductList merges the species rows with productRows into a
 * sorted ProductInstructionInfoPerSpeciesList, so productRows must be filled first. The two Mark
 * methods search that rebuilt list, so they only take effect after the rebuild, which clears the
 * list and would drop earlier flags.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SilviA.ViewModel.StanForD_v2p1
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Turns accumulated totals into per-log averages, for example 18.8 total length over 4
        /// logs gives 4.7, and 10 total volume over 4 logs gives 2.5. Rows with no logs are
        /// skipped, which avoids a decimal division by zero and leaves their averages unchanged.
        /// </summary>
        private void UpdateAverages()
        {
            foreach (var productionSummaryRow in summaryRows)
            {
                if (productionSummaryRow.NumberOfLogs != 0)
                {
                    productionSummaryRow.AvgLengthLog = productionSummaryRow.TotalLength / productionSummaryRow.NumberOfLogs;
                    productionSummaryRow.AvgVolumeLog = productionSummaryRow.TotalVolume / productionSummaryRow.NumberOfLogs;
                }
            }
        }

        /// <summary>
        /// Adds one log to the summary row keyed by species group and product. Each volume argument
        /// is added to its own running total, and the log count drives UpdateAverages.
        /// </summary>
        private void AccumulateLog(ClassifiedProductDefinitionMachineHarvestedProductionType productDefinition, string speciesGroupKey,
            LogHarvestedProductionType log, decimal logVolume, decimal logSubVolume, decimal logSubVolumeInBonus, decimal logVolumeInBonus, decimal logBonus)
        {
            // Products whose group name is null, empty or only whitespace are not accumulated.
            if (!string.IsNullOrEmpty(productDefinition.ProductGroupName?.Trim()))
            {
                    // No row is created here, so a log whose species and product pair has no
                    // existing row is dropped.
                    var productInfo = summaryRows.FirstOrDefault(row => row.SpeciesGroupKey == speciesGroupKey && row.ProductKey == productDefinition.ProductKey);

                    if (productInfo != null)
                    {
                        productInfo.NumberOfLogs++;
                        // The raw length is divided by 100, so a LogLength of 470 adds 4.70 to
                        // TotalLength.
                        productInfo.TotalLength += Convert.ToDecimal(log.LogMeasurement.LogLength) / 100;
                        productInfo.TotalVolume += logVolume;
                        productInfo.TotalBunchedVolumeSob += logSubVolume;
                        productInfo.TotalBunchedVolumeSub += logSubVolumeInBonus;
                        productInfo.TotalVolumeSob += logVolumeInBonus;
                        productInfo.TotalVolumeSub += logBonus;
                    }
            }
        }

        /// <summary>
        /// Adds unclassified entries, and only reads the first machine of the harvested production.
        /// </summary>
        private void BuildProductInstructions(ProductionInfoSummaryRowCollection summaryList, SortableObservableCollection<ProductInstructionInfo> productListByInstructionAndSpecies)
        {
            // With no stems there is nothing to classify, so neither collection is changed.
            if (harvestedProductionInterface.HarvestedProduction.Machine[0].Stem == null || !harvestedProductionInterface.HarvestedProduction.Machine[0].Stem.Any())
                return;

            // Drops definitions whose first conversion reasoning is allbYfuel. Definitions with a
            // null ConversionReasoning are kept, because the null-conditional comparison yields
            // true.
            var productDefinitionsToList = harvestedProductionInterface.HarvestedProduction.Machine[0]
                .ProductDefinition
                .Where(pd => pd.ConversionReasoning?[0] != ConversionReasoningEnumType.allbYfuel)
                .ToList();

            // With several remaining definitions, entries are created per species found on stems.
            // With exactly one, they are created per summary row. With none, nothing is added.
            if (productDefinitionsToList.Count > 1)
            {
                // Only single-tree and multi-tree processed stems carry logs here, and other stem
                // kinds are ignored.
                foreach (StemHarvestedProductionType stem in harvestedProductionInterface.HarvestedProduction.Machine[0].Stem
                    .Where(stem => stem.Item is
                        SingleTreeProcessedStemType || stem.Item is MultiTreeProcessedStemType))
                {
                    LogHarvestedProductionType[] logs = null;
                    if (stem.Item is SingleTreeProcessedStemType singleTreeProduction)
                        logs = singleTreeProduction.Log;
                    if (stem.Item is MultiTreeProcessedStemType multiTreeProduction)
                        logs = multiTreeProduction.Log;

                    if (logs != null)
                        foreach (LogHarvestedProductionType log in logs)
                            if (productDefinitionsToList.FirstOrDefault(pd => pd.ProductKey == log.ProductKey) != null)
                            {
                                // Adds at most one unclassified entry per species group. The
                                // productRows entry is added only together with it, so both stay
                                // in step.
                                if (!productListByInstructionAndSpecies.Any(prod
                                        => prod.SpeciesGroupKey == stem.SpeciesGroupKey))
                                {
                                    productListByInstructionAndSpecies.Add(
                                            new ProductInstructionInfo
                                            {
                                                SpeciesGroupKey = summaryList.FirstOrDefault(row => row.SpeciesGroupKey == stem.SpeciesGroupKey)?.SpeciesGroupKey,
                                                SpeciesGroupUserID = GetUserSpeciesGroupKey(stem.SpeciesGroupKey),
                                                Unclassified = true,
                                                SpecieSortOrder = GetSpeciesSortOrder(stem.SpeciesGroupKey),
                                                ProductName = LanguageHandler.GetLanguageText(global::App.Threading.Strings.GetString(20472), "Non-classified material"),
                                            }
                                          );
                                    productRows.Add(
                                            new ProductionInfoSummaryRow
                                            {
                                                SpeciesGroupKey = summaryList.FirstOrDefault(row => row.SpeciesGroupKey == stem.SpeciesGroupKey)?.SpeciesGroupKey,
                                                SpeciesGroupUserId = GetUserSpeciesGroupKey(stem.SpeciesGroupKey),
                                                Unclassified = true,
                                                Name = LanguageHandler.GetLanguageText(global::App.Threading.Strings.GetString(20472), "Non-classified material")
                                            }
                                        );
                                }
                            }
                }
            }
            else if (productDefinitionsToList.Count == 1)
            {
                foreach (ProductionInfoSummaryRow row in summaryList)
                {
                    // Each species row gets an entry bound to the single remaining definition's
                    // product key.
                    productListByInstructionAndSpecies.Add(new ProductInstructionInfo
                    {
                        SpeciesGroupKey = row.SpeciesGroupKey,
                        ProductKey = productDefinitionsToList[0].ProductKey,
                        SpeciesGroupUserID = row.SpeciesGroupUserId,
                        Unclassified = true,
                        SpecieSortOrder = GetSpeciesSortOrder(row.SpeciesGroupKey),
                        ProductName = LanguageHandler.GetLanguageText(global::App.Threading.Strings.GetString(20472), "Non-classified material"),
                    });
                    productRows.Add(new ProductionInfoSummaryRow
                    {
                        SpeciesGroupKey = row.SpeciesGroupKey,
                        SpeciesGroupUserId = row.SpeciesGroupUserId,
                        Unclassified = true,
                        Name = LanguageHandler.GetLanguageText(global::App.Threading.Strings.GetString(20472), "Non-classified material"),
                        ProductKey = productDefinitionsToList[0].ProductKey,
                        ProductUserId = productDefinitionsToList[0].ProductKey
                    });
                }
            }
        }

        private void RebuildSpeciesProductList(ProductionInfoSummaryRowCollection summaryList)
        {

            List<SpecieProductListViewItem> productListForDataGrid = new List<SpecieProductListViewItem>();

            // Clear the list
            ProductInstructionInfoPerSpeciesList.Clear();

            // Supplies fallback presentation orders "0", "1" and so on, advancing only for rows
            // that lack one.
            int counter = 0;

            foreach (ProductionInfoSummaryRow summaryRow in summaryList)
            {
                productListForDataGrid.Add(new SpecieProductListViewItem
                {
                    SpeciesGroupKey = summaryRow.SpeciesGroupKey,
                    SpecieName = summaryRow.Name,
                    SpecieGroupUserID = summaryRow.SpeciesGroupUserId,
                    Type = SpecieProductListViewItemTypeEnum.SpecieListViewItem,
                    SpecieGroupPresentationOrder = summaryRow.SpeciesGroupPresentationOrder ?? (counter++).ToString(),
                });
            }

            foreach (var summaryRow in productRows)
            {
                // Product rows take their species fields from the species item. Rows whose species
                // is absent get empty strings instead.
                var specieInfo = productListForDataGrid.FirstOrDefault(row => row.SpeciesGroupKey == summaryRow.SpeciesGroupKey);

                productListForDataGrid.Add(new SpecieProductListViewItem
                {
                    SpeciesGroupKey = specieInfo?.SpeciesGroupKey ?? "",
                    SpecieGroupUserID = specieInfo?.SpecieGroupUserID ?? "",
                    Type = SpecieProductListViewItemTypeEnum.ProductListViewItem,
                    SpecieGroupPresentationOrder = specieInfo?.SpecieGroupPresentationOrder ?? "",
                    ProductKey = summaryRow.ProductKey,
                    ProductUserId = summaryRow.ProductUserId,
                    ProductName = summaryRow.Name,
                    ProductPresentationOrder = summaryRow.ProductPresentationOrder
                });
            }

            // Groups items by species key and then by product presentation order. The
            // species-group presentation order is not used for sorting.
            productListForDataGrid.OrderBy(row => row.SpeciesGroupKey).
                ThenBy(row => row.ProductPresentationOrder).ToList().ForEach(ProductInstructionInfoPerSpeciesList.Add);
        }

        private void MarkSpeciesWithProduction(string groupKey, string productKey)
        {
            // Flags only the first item matching both keys, and does nothing when no item matches.
            var info = ProductInstructionInfoPerSpeciesList.FirstOrDefault(row => row.SpeciesGroupKey == groupKey && row.ProductKey == productKey);

            if (info != null)
            {
                info.HasProduction = true;
            }
        }

        private void MarkSpeciesWithUserProduction(string speciesGroupKey, string productUserId)
        {
            // Matches on the user-facing product id rather than the product key.
            var info = ProductInstructionInfoPerSpeciesList.FirstOrDefault(row => row.SpeciesGroupKey == speciesGroupKey && row.ProductUserId == productUserId);

            if (info != null)
            {
                info.HasProduction = true;
            }
        }
    }
}
