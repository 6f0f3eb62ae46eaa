/*
 * Builds per-product production figures and a species/product list for display from the first
 * machine's harvested production data. BuildProductInstructions adds unclassified product entries
 * to the instruction list and to productionPerProductRows. RebuildSpeciesList reads those rows and
 * the species summary rows, then refills ProductInstructionInfoPerSpeciesList in sorted order.
 * AccumulateLogProduction and CalculateAverages keep running totals and per-log averages on
 * groupedProductionRows. The two SetSpecieHasProduction methods can only flag entries that
 * RebuildSpeciesList has already placed in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;

namespace SilviA.ViewModel.StanForD_v3p6
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Computes per-log averages from the accumulated totals; for example, a TotalLength of
        /// 12.6 over 3 logs gives an AvgLengthLog of 4.2.
        /// </summary>
        private void CalculateAverages()
        {
            foreach (var pir in groupedProductionRows)
            {
                // Rows without logs are skipped to avoid dividing by zero, so their averages keep
                // whatever value they already had.
                if (pir.NumberOfLogs == 0)
                    continue;

                pir.AvgLengthLog = (pir.TotalLength / pir.NumberOfLogs);
                pir.AvgVolumeLog = (pir.TotalVolume / pir.NumberOfLogs);

            }

        }

        /// <summary>
        /// Adds one log's figures to the grouped row whose ProductName equals ln; if no row has
        /// that name, the log is dropped without error.
        /// </summary>
        private void AccumulateLogProduction(ClassifiedProductDefinitionMachineHarvestedProductionType pd, string ln, LogHarvestedProductionType lht, decimal tvs, decimal tvb , decimal tbvs, decimal tbvb, decimal vs)
        {
            
            // Logs of product definitions with a blank or missing group name are not counted.
            if (pd.ProductGroupName != null && pd.ProductGroupName.Trim().Length > 0)
            {
                var presRow = groupedProductionRows.FirstOrDefault(x => x.ProductName == ln);
                if (presRow != null)
                {
                    presRow.NumberOfLogs++;
                    // Divides the log length by 100 before adding it, so a LogLength of 430 adds
                    // 4.3.
                    presRow.TotalLength += Convert.ToDecimal(lht.LogMeasurement.LogLength) / 100;
                    presRow.TotalVolume += tvs;
                    presRow.TotalBunchedVolumeSob += tvb;
                    presRow.TotalBunchedVolumeSub += tbvs;
                    presRow.TotalVolumeSob += tbvb;
                    presRow.TotalVolumeSub += vs;
                }
            }
        }

        /// <summary>
        /// Adds unclassified placeholder products to piiList and productionPerProductRows, using
        /// only the first machine; nothing is added when it has no stems or no qualifying product
        /// definitions.
        /// </summary>
        private void BuildProductInstructions(ProductionInfoSummaryRowCollection presRows, SortableObservableCollection<ProductInstructionInfo> piiList)
        {

            if (HarvestedProduction.Machine[0].Stem == null || !HarvestedProduction.Machine[0].Stem.Any())
                return;

            // Keeps only definitions that have a product class and a non-blank group name; the
            // count of these decides which branch runs.
            var prodDefs = HarvestedProduction.Machine[0].ProductDefinition.Where(x => x.ProductClass != null && x.ProductGroupName != null && x.ProductGroupName.Trim().Length > 0).ToList();

            if (prodDefs.Count > 1)
            {
                // Only processed stems carry logs; other stem kinds are ignored.
                foreach (var stem in HarvestedProduction.Machine[0].Stem.Where(x => x.Item is SingleTreeProcessedStemType || x.Item is MultiTreeProcessedStemType))
                {
                    LogHarvestedProductionType[] logs = null;

                    // A stem is either single-tree or multi-tree, and both types expose their logs
                    // through Log, so at most one of these casts succeeds.
                    var prodstem = stem.Item as SingleTreeProcessedStemType;
                    if (prodstem != null)
                        logs = prodstem.Log;

                    var mprodstem = stem.Item as MultiTreeProcessedStemType;
                    if (mprodstem != null)
                        logs = mprodstem.Log;

                    if (logs != null)
                    {
                        foreach (var lht in logs)
                        {
                            var pd = prodDefs.FirstOrDefault(x => x.ProductKey == lht.ProductKey);
                            if (pd != null)
                            {
                                // Adds an entry only if this species group has no entry with the
                                // localized unclassified name yet, so each species group gets at
                                // most one, however many of its logs match.
                                if (!piiList.Any(
                                        psl => psl.ProductName == LanguageHandler.GetLanguageText(Strings.GetString(20472), Strings.GetString(93993)) && psl.SpeciesGroupKey == stem.SpeciesGroupKey))
                                {
                                    piiList.Add(new ProductInstructionInfo()
                                    {
                                        SpeciesGroupKey = presRows.FirstOrDefault(spr => spr.SpeciesGroupKey == stem.SpeciesGroupKey)?.SpeciesGroupKey,
                                        SpeciesGroupUserID = GetSpeciesGroupUserID(stem.SpeciesGroupKey),
                                        Unclassified = true,
                                        SpecieSortOrder = SpeciesGroupPresentationOrder(stem.SpeciesGroupKey),
                                        ProductName = LanguageHandler.GetLanguageText(Strings.GetString(20472), Strings.GetString(93993))
                                    });

                                    // The summary row is added in the same step as the instruction
                                    // entry, so both collections hold the same set of unclassified
                                    // species groups.
                                    productionPerProductRows.Add(new ProductionInfoSummaryRow() { SpeciesGroupKey = presRows.FirstOrDefault(spr => spr.SpeciesGroupKey == stem.SpeciesGroupKey)?.SpeciesGroupKey, SpeciesGroupUserId = GetSpeciesGroupUserID(stem.SpeciesGroupKey), Unclassified = true, Name = LanguageHandler.GetLanguageText(Strings.GetString(20472), Strings.GetString(93993)) });
                                }
                            }


                        }
                    }
                }
            }
            else if (prodDefs.Count == 1)
            {
                // With exactly one qualifying definition, every summary row gets an entry carrying
                // that definition's key, without a duplicate check; with no definitions, neither
                // branch adds anything.
                foreach (var ps in presRows)
                {
                    piiList.Add(new ProductInstructionInfo()
                    {
                        SpeciesGroupKey = ps.SpeciesGroupKey,
                        ProductKey = prodDefs[0].ProductKey,
                        SpeciesGroupUserID = ps.SpeciesGroupUserId,
                        Unclassified = true,
                        SpecieSortOrder = SpeciesGroupPresentationOrder(ps.SpeciesGroupKey),
                        ProductName = LanguageHandler.GetLanguageText(Strings.GetString(20472), Strings.GetString(93993))
                    });

                    productionPerProductRows.Add(new ProductionInfoSummaryRow()
                    {
                        SpeciesGroupKey = ps.SpeciesGroupKey,
                        SpeciesGroupUserId = ps.SpeciesGroupUserId,
                        Unclassified = true,
                        Name = LanguageHandler.GetLanguageText(Strings.GetString(20472), Strings.GetString(93993)),
                        ProductKey = prodDefs[0].ProductKey,
                        ProductUserId = prodDefs[0].ProductKey
                    });
                }
            }

        }

        /// <summary>
        /// Clears the displayed list and refills it with one species item per summary row, followed
        /// by one product item per production row.
        /// </summary>
        private void RebuildSpeciesList(ProductionInfoSummaryRowCollection tpir)
        {
            var listitems = new List<SpecieProductListViewItem>();

            ProductInstructionInfoPerSpeciesList.Clear();
            var presCounter = 0;
            foreach (var s in tpir)
            {
                // A missing presentation order falls back to a counter that advances only in that
                // case, so the first two rows without an order get "0" and "1".
                listitems.Add(new SpecieProductListViewItem() { SpeciesGroupKey = s.SpeciesGroupKey, SpecieName = s.Name, SpecieGroupUserID = s.SpeciesGroupUserId, Type = SpecieProductListViewItemTypeEnum.SpecieListViewItem, SpecieGroupPresentationOrder = s.SpeciesGroupPresentationOrder ?? presCounter++.ToString() });
            }


            foreach (var pr in productionPerProductRows)
            {
                // Finds the species item with the same key; a product without a matching species
                // gets empty key and order strings.
                var spr = listitems.FirstOrDefault(s => s.SpeciesGroupKey == pr.SpeciesGroupKey);
                listitems.Add(new SpecieProductListViewItem() { SpeciesGroupKey = spr != null ? spr.SpeciesGroupKey : "", SpecieGroupUserID = spr != null ? spr.SpecieGroupUserID : "", Type = SpecieProductListViewItemTypeEnum.ProductListViewItem, SpecieGroupPresentationOrder = spr != null ? spr.SpecieGroupPresentationOrder : "", ProductKey = pr.ProductKey, ProductUserId = pr.ProductUserId, ProductName = pr.Name, ProductPresentationOrder = pr.ProductPresentationOrder });
            }
            // Sorts by presentation order as strings, so "10" comes before "2". Species items have
            // no ProductUserId and the default comparer puts null first, so each species item
            // comes just before its products.
            listitems.OrderBy(x => x.SpecieGroupPresentationOrder).ThenBy(x => x.ProductUserId).ToList().ForEach(ProductInstructionInfoPerSpeciesList.Add);
        }

    

        /// <summary>
        /// Flags the first entry that matches the species group and product name; if none matches,
        /// nothing changes.
        /// </summary>
        private void SetSpecieHasProduction(string speciesGroupKey, string productgGroupName)
        {
            var piilRow = ProductInstructionInfoPerSpeciesList.FirstOrDefault(x => x.SpeciesGroupKey == speciesGroupKey && x.ProductName == productgGroupName);
            if (piilRow != null)
                piilRow.HasProduction = true;
        }

        /// <summary>
        /// Same as SetSpecieHasProduction, but matches on product key rather than product name.
        /// </summary>
        private void SetSpecieHasProductionByUserId(string productKey, string speciesGroupKey)
        {
            var piilRow = ProductInstructionInfoPerSpeciesList.FirstOrDefault(x => x.SpeciesGroupKey == speciesGroupKey && x.ProductKey == productKey);
            if (piilRow != null)
                piilRow.HasProduction = true;
        }
    }
}
