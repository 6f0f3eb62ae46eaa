/*
 * Builds the per-species and per-product summaries that the view shows for harvested production.
 * Each log's length and volumes are added to its species row, and averages per log are then taken
 * from those totals. Species whose logs match only species-specific product definitions get one
 * unclassified product entry each. All species rows and product rows are then merged into one list
 * ordered by species presentation order and then by product order, and their entries can later be
 * flagged as having production. That list is cleared and rebuilt on each call, so flags set before
 * a rebuild are lost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SilviA.Classes;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Contains logic for handling the StanForD2010 <see cref="HarvestedProductionType">HarvestedProductionType</see> class 
    /// </summary>
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Turns the summed totals on each grouped species row into averages per log, so it must
        /// run after all logs have been added through UpdateProductionPerProduct. For example, a
        /// total length of 12.6 over 3 logs gives an average of 4.2.
        /// </summary>
        private void AddAverageDimensions()
        {
            foreach (ProductionInfoSummaryRow row in _ProductionPerGroupedProductRowsPerSpecie)
            {
                // Rows with no logs keep their averages unchanged; decimal division by zero would
                // throw.
                if (row.NumberOfLogs == 0) continue;
                row.AvgLengthLog = row.TotalLength / row.NumberOfLogs;
                row.AvgVolumeLog = row.TotalVolume / row.NumberOfLogs;
            }
        }

        /// <summary>
        /// Adds one log to the grouped row of its product's species, matched only on the species
        /// group key. Logs of products with a blank group name, or of species with no row, are not
        /// counted.
        /// </summary>
        private void UpdateProductionPerProduct(
            ClassifiedProductDefinitionMachineHarvestedProductionType Product, string ProductKey, 
            LogHarvestedProductionType log,
            decimal LogVolumeOverBarkWithTopWoodMethod, 
            decimal TotalBunchedVolumeSobUnbucked, decimal TotalBunchedVolumeSubUnbucked,
            decimal TotalVolumeOverBarkUnbUcked,
            decimal TotalVolumeUnderBarkUnbucked)
        {
            if (!String.IsNullOrWhiteSpace(Product.ProductGroupName))
            {
                var ProdRow = _ProductionPerGroupedProductRowsPerSpecie.FirstOrDefault(
                    row => row.SpeciesGroupKey == Product.SpeciesGroupKey.ToString()
                );
                if (ProdRow != null)
                {
                    ProdRow.NumberOfLogs++;
                    // The raw log length is divided by 100 before it is summed, so a length of 480
                    // adds 4.80.
                    ProdRow.TotalLength += Convert.ToDecimal(log.LogMeasurement.LogLength) / 100;
                    ProdRow.TotalVolume += LogVolumeOverBarkWithTopWoodMethod;
                    ProdRow.TotalBunchedVolumeSob += TotalBunchedVolumeSobUnbucked;
                    ProdRow.TotalBunchedVolumeSub += TotalBunchedVolumeSubUnbucked;
                    ProdRow.TotalVolumeSob += TotalVolumeOverBarkUnbUcked;
                    ProdRow.TotalVolumeSub += TotalVolumeUnderBarkUnbucked;
                }
            }
        }

        /// <summary>
        /// Adds an unclassified product for species that have logs but no product of their own.
        /// </summary>
        /// <param name="ProductionCollection"></param>
        /// <param name="ProductInstructionInfoList"></param>
        private void AddProductForSpeciesWithoutProduction(
            ProductionInfoSummaryRowCollection ProductionCollection, SortableObservableCollection<ProductInstructionInfo> ProductInstructionInfoList)
        {
            // Only the first machine is read; without any stems there is nothing to add.
            if (HarvestedProduction.Machine[0].Stem == null || !HarvestedProduction.Machine[0].Stem.Any())
                return;

            // Drops classified definitions whose species key starts with "ALL". Items that are not
            // classified definitions yield an empty key and are kept.
            var tmpProductDefinitionCollectionSorted = HarvestedProduction.Machine[0].ProductDefinition.Where(c => !((c.Item as ClassifiedProductDefinitionMachineHarvestedProductionType)?.SpeciesGroupKey.ToString() ?? "").StartsWith("ALL")).ToList();

            // create empty products update for species not existing in the production pool
            if (tmpProductDefinitionCollectionSorted.Any())
            {
                // Null stems and stems whose species key starts with "ALL" are skipped.
                foreach (var stemitem in HarvestedProduction.Machine[0].Stem.Where(l => l != null && !l.SpeciesGroupKey.ToString().StartsWith("ALL")))
                {
                    // A stem's item is either a single-tree or a multi-tree stem, and either one
                    // supplies the log array. Any other item leaves it null and the stem is
                    // skipped.
                    LogHarvestedProductionType[] logarray = null;
                    SingleTreeProcessedStemType Single = stemitem.Item as SingleTreeProcessedStemType;
                    if (Single != null)
                    {
                        logarray = Single.Log;
                    }

                    MultiTreeProcessedStemType Multi = stemitem.Item as MultiTreeProcessedStemType;
                    if (Multi != null)
                    {
                        logarray = Multi.Log;
                    }

                    if (logarray != null)
                    {
                        foreach (var log in logarray)
                        {
                            // A log counts only when its product key matches one of the
                            // definitions kept above.
                            if (tmpProductDefinitionCollectionSorted.FirstOrDefault(c => c.ProductKey == log.ProductKey) != null)
                            {
                                // At most one unclassified entry is added per species. The check
                                // looks only at the instruction list, but a row is added to the
                                // product rows at the same time, so both lists stay in step.
                                if (ProductInstructionInfoList.Any(c => c.Unclassified == true && c.SpeciesGroupKey == stemitem.SpeciesGroupKey.ToString()) == false)
                                {
                                    {
                                        // The species key comes from the production collection and
                                        // is null when that species has no row there.
                                        ProductInstructionInfoList.Add(new ProductInstructionInfo()
                                        {
                                            SpeciesGroupKey = ProductionCollection.FirstOrDefault(c => c.SpeciesGroupKey == stemitem.SpeciesGroupKey.ToString())?.SpeciesGroupKey,
                                            SpeciesGroupUserID = retrieveSpeciesGroupUserIdGivenID(stemitem.SpeciesGroupKey),
                                            Unclassified = true,
                                            SpecieSortOrder = retrieveSpeciesGroupPresentationOrderGivenID(stemitem.SpeciesGroupKey),
                                            ProductName = LanguageHandler.GetLanguageText(global::App.Threading.Strings.GetString(20472), global::App.Threading.Strings.GetString(93993)),
                                        }
                                        );
                                    }
                                    {
                                        // This product row has no product key or presentation
                                        // order, so it sorts by its species order alone in the
                                        // later merge.
                                        _ProductionPerProductRowsPerSpecie.Add(new ProductionInfoSummaryRow()
                                        {
                                            SpeciesGroupKey = ProductionCollection.FirstOrDefault(c => c.SpeciesGroupKey == stemitem.SpeciesGroupKey.ToString())?.SpeciesGroupKey,
                                            SpeciesGroupUserId = retrieveSpeciesGroupUserIdGivenID(stemitem.SpeciesGroupKey),
                                            Unclassified = true,
                                            Name = LanguageHandler.GetLanguageText(global::App.Threading.Strings.GetString(20472), global::App.Threading.Strings.GetString(93993)),
                                        }
                                        );
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the <see cref="ProductInstructionInfoPerSpeciesList"/> that is used as instructions 
        /// to order species and products in the user interface.
        /// </summary>
        /// <param name="productionCollection"> A collection of products for <see cref="HarvestedProduction"/> </param>
        private void UpdateProductInstructionInfoPerSpeciesList(ProductionInfoSummaryRowCollection productionCollection)
        {
            // Species rows are added before product rows. The later sort is stable, so for equal
            // keys species rows stay ahead of their products.
            List<SpecieProductListViewItem> lproduction = new List<SpecieProductListViewItem>();
            // The list is rebuilt from scratch, which resets every HasProduction flag.
            ProductInstructionInfoPerSpeciesList.Clear();

            // Species without a presentation order are numbered 0, 1, 2 in collection order. The
            // numbers are stored as strings, so they sort as text.
            int dummyPresentationMarker = 0;

            foreach (ProductionInfoSummaryRow row in productionCollection)
            {
                lproduction.Add(
                    new SpecieProductListViewItem
                    {
                        SpeciesGroupKey = row.SpeciesGroupKey,
                        SpecieName = row.Name,
                        SpecieGroupUserID = row.SpeciesGroupUserId,
                        Type = SpecieProductListViewItemTypeEnum.SpecieListViewItem,
                        SpecieGroupPresentationOrder = row.SpeciesGroupPresentationOrder ?? (dummyPresentationMarker++).ToString(),
                    });
            }



            // add products
            foreach (var itemProduct in _ProductionPerProductRowsPerSpecie)
            {
                // Finds the species row for this product. When none exists, the product gets empty
                // species fields and sorts ahead of every species with a non-empty order.
                var presentationOrder = lproduction.FirstOrDefault(c => c.SpeciesGroupKey == itemProduct.SpeciesGroupKey);
                lproduction.Add(
                    new SpecieProductListViewItem
                    {
                        SpeciesGroupKey = presentationOrder != null ? presentationOrder.SpeciesGroupKey : "",
                        SpecieGroupUserID = presentationOrder != null ? presentationOrder.SpecieGroupUserID : "",
                        Type = SpecieProductListViewItemTypeEnum.ProductListViewItem,
                        SpecieGroupPresentationOrder = presentationOrder != null ? presentationOrder.SpecieGroupPresentationOrder : "",
                        ProductKey = itemProduct.ProductKey,
                        ProductUserId = itemProduct.ProductUserId,
                        ProductName = itemProduct.Name,
                        ProductPresentationOrder = itemProduct.ProductPresentationOrder,
                    }
                    );
            }
            // Items are ordered by species presentation order and then by product order within a
            // species, and then copied into the observable list one by one.
            lproduction.OrderBy(c => c.SpecieGroupPresentationOrder)
                .ThenBy(c => c.ProductPresentationOrder).
                ToList().
                ForEach(ProductInstructionInfoPerSpeciesList.Add);
        }

        /// <summary>
        /// SpeciesWithProductAvailable used to detect if species has got a production
        /// </summary>
        /// <param name="ProductKey"></param>
        /// <param name="SpeciesGroupKey"></param>
        private void SpeciesWithProductAvailable(string ProductKey,  string SpeciesGroupKey)
        {
            // Marks the first entry carrying this species key, which after the sort is normally
            // the species row itself. The product key is not looked at here.
            var presentationOrder = ProductInstructionInfoPerSpeciesList.FirstOrDefault(c => c.SpeciesGroupKey == SpeciesGroupKey);
            if (presentationOrder != null)
                presentationOrder.HasProduction = true;
        }

        /// <summary>
        /// ProductWithProductionAvailable used to mark a product of a species as having got a production
        /// </summary>
        /// <param name="ProductKey"></param>
        /// <param name="SpeciesGroupKey"></param>
        private void ProductWithProductionAvailable(string ProductKey, string SpeciesGroupKey)
        {
            // Both keys must match, so only that product's entry under that species is marked.
            var presentationOrder = ProductInstructionInfoPerSpeciesList.FirstOrDefault(c => c.ProductKey == ProductKey && c.SpeciesGroupKey == SpeciesGroupKey);
            if (presentationOrder != null)
                presentationOrder.HasProduction = true;
        }
    }
}
