/*
 * Turns a loaded harvested-production report into the species, product, felled-stem and key-figure
 * summaries behind the production tabs. CalculateHarvestedProductionInformation first clears the
 * shared collections and lets the species and product handlers seed the summary rows. It then
 * walks a serialized copy of the report stem by stem and branches on whether each stem is
 * single-tree or multi-tree, processed or felled. Processed stems feed their logs into per-species
 * and per-product rows, sorted into length and diameter classes for classified products, while
 * felled stems feed the felled summary. When a setting allows it, a small single-tree stem is
 * merged with the next one in the copy first. After the loop the summaries, value table and
 * grouped averages are built from the filled rows, and stems that failed are reported by throwing
 * a StemReaderException.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;

using SilviA.Helpers;
using System.Linq;
using System.Text;

using EvdaNix.Http;

using SilviA.Properties;

using EvdaNix.SilviCalc;
using System.Net.Http;
using EvdaNix.Shared.UNICUM;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {

        #region Calculate harvested log production information
        //CALCULATE INFORMATION AND FILLS PRODUCTION TABLE
        private void CalculateHarvestedProductionInformation()
        {
            // *** ROW BY ROW IF IS USED BECAUSE TRYCATCH IN LINQ DONT WORK ***

            /* Row contain information used in the Production information table by selection from stemstable */
            ProductionInfoSummaryRowCollection productionInfoRows = new ProductionInfoSummaryRowCollection();
            // Existing collections are cleared rather than replaced, so anything already bound to
            // these instances sees them emptied. Without the clear, a second run would add its
            // stems on top of the first run's totals.
            if (ProductionPerProductRowsPerSpecie == null)
                ProductionPerProductRowsPerSpecie = new ProductionPerProductRowCollection();
            else
                ProductionPerProductRowsPerSpecie.Clear();
            // The grouped per-product rows get the same reset. UpdateProductionPerProduct, called
            // for each log when the grouped tab is shown, refills them.
            if (ProductionPerGroupedProductRowsPerSpecie == null)
                ProductionPerGroupedProductRowsPerSpecie = new ProductionPerProductRowCollection();
            else
                ProductionPerGroupedProductRowsPerSpecie.Clear();
            // The felled-stem summary is reset here and refilled only by the two felled-stem
            // branches of the stem loop.
            if (felledProductionSummaryRowCollection == null)
                felledProductionSummaryRowCollection = new FelledProductionSummaryRowCollection();
            else
                felledProductionSummaryRowCollection.Clear();

            // The table builder is created once and then kept across runs. It is used after the
            // loop to build the per-product table from the copied report.
            if (DataTableBuilderHandler == null)
                DataTableBuilderHandler = new DataTableBuilderHandler();

            // This list is rebuilt by UpdateProductInstructionInfoPerSpeciesList further down,
            // after the product rows exist.
            ProductInstructionInfoPerSpeciesList.Clear();

            // Every stem branch adds to StandInformationList, and CalculateSummary runs on it
            // after the loop, so it has to start empty here.
            StandInformationList.Clear();

            // The null-conditional means no list is created here when none exists. The same field
            // is later handed to BuildSummaryTable for the key-figure grid.
            _keyFigureInfoRowList?.Clear();

            // Local list that the product summary handler and
            // AddProductForSpeciesWithoutProduction both work on. It is not stored on the handler.
            var ProductInstructionInfoList = new SortableObservableCollection<ProductInstructionInfo>();

            // Runs before the product-definition check. The stem loop finds its species rows in
            // productionInfoRows with FirstOrDefault, so those rows need to be in place before it
            // starts.
            HarvestedProductionSpeciesSummaryHandler(productionInfoRows);

            // Only the first machine of the report is read, here and in every later step. Without
            // product definitions the logs cannot be put into product classes, so the method stops
            // before any stem is counted.
            if (HarvestedProduction.Machine[0].ProductDefinition == null)
            {
                // After this message the method returns. The collections cleared above stay empty,
                // and ProductionSummarySpecies, KeyFigureDataTable and the other results assigned
                // at the end keep their earlier values.
                var result = MessageBox.Show(LanguageHandler.GetLanguageText(MessageId.InformationTitle), Resources.WrongStwFormatMissingPrductDefinition);
                return;
            }

            // Fills the product rows that later log lookups search by species and product, so it
            // has to run before the stem loop.
            HarvestedProductionProductionInfoSummaryHandler(productionInfoRows, ProductInstructionInfoList);

            // Gets the same rows and product list so that species without any produced product
            // still have an entry.
            AddProductForSpeciesWithoutProduction(productionInfoRows, ProductInstructionInfoList);

            // Builds ProductInstructionInfoPerSpeciesList from the finished species rows, and the
            // name loop below then works on that list.
            UpdateProductInstructionInfoPerSpeciesList(productionInfoRows);

            foreach (var specieProductListViewItem in ProductInstructionInfoPerSpeciesList)
            {
                // Species without a matching entry in SpeciesSelectionList keep the name they
                // already have. The list's IDs are user IDs when keys are combined, keys otherwise.
                var speciesId = CombineKeys ? specieProductListViewItem.SpecieGroupUserID : specieProductListViewItem.SpeciesGroupKey;
                // The ID is compared as text, so "5" in the selection list matches a species key
                // or user ID of "5". When nothing matches, the item keeps its earlier name.
                if (SpeciesSelectionList.FirstOrDefault(x => x.ID.ToString() == speciesId) != null)
                    specieProductListViewItem.SpecieName = SpeciesSelectionList.First(x => x.ID.ToString() == speciesId).Value;
            }

            // Collects the StemNumber of each stem whose processing throws. It also collects the
            // messages from AddProductInformation, and the list decides which exception, if any,
            // ends the method.
            List<string> badStems = new List<string>();
            // Dropped stems are joined in a copy of the report, so the loaded report keeps its
            // stems and every run (another operator, say) joins them from the file as read.
            var production = HarvestedProductionType.DeserializeFromString(HarvestedProduction.SerializeToString(), false, false);
            // When the copy has no stems, no counting happens. The user gets the same message as
            // for a report without product definitions, and the summaries are still built from the
            // empty rows.
            if (production.Machine[0].Stem != null)
            {
                // An index loop is used because merging reads the stem at i + 1 and writes null
                // into that slot of the copied array.
                for (int i = 0; i < production.Machine[0].Stem.Length; i++)
                {
                    var stem = production.Machine[0].Stem[i];
                    // A null slot is either a stem merged into the one before it or a gap in the
                    // report. Skipping it keeps that stem from being counted a second time.
                    if (stem != null)
                        try
                        {
                            // With the selected operator key "0", no stem is filtered. Any other
                            // key skips stems whose OperatorKey text differs, and continue leaves
                            // before anything is counted for that stem.
                            if (ExtendedSelectedOperator.OperatorKey != "0")
                            {
                                if (stem.OperatorKey.ToString() != ExtendedSelectedOperator.OperatorKey)
                                    continue;
                            }
                            // This stays null unless a processed-stem branch sets it. For felled
                            // stems it is still null when the check after the type branches is
                            // reached, so their logs are never classified.
                            EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogHarvestedProductionType[] log = null;
                            if (stem.Item is MultiTreeProcessedStemType)
                            {
                                var stemLog = (MultiTreeProcessedStemType)stem.Item;
                                log = stemLog.Log;

                                // Total length of all logs in the bunch. For example, logs of 4300
                                // and 3700 give 8000, which is passed on as the text "8000".
                                decimal timberStackLength = 0;

                                foreach (var _log in log)
                                {
                                    timberStackLength += _log.LogMeasurement.LogLength;
                                }

                                var useBark = CheckUseBark(stem);
                                // In combined mode rows are matched by species group user ID,
                                // otherwise by species group key. Neither lookup here checks for
                                // null, so a stem with no row throws, and the catch records it as
                                // a bad stem.
                                if (CombineKeys)
                                {
                                    var productionRow = productionInfoRows.FirstOrDefault(x => x.SpeciesGroupUserId == retrieveSpeciesGroupUserIdGivenID(stem.SpeciesGroupKey));
                                    // A bunch counts as one bunched stem, whatever the number of
                                    // logs in it.
                                    productionRow.NumberOfBunchedStems++;

                                    StandInformationList.Add_v4p1ByUserId(productionRow.SpeciesGroupUserId, stem.Item, true, 0, 0, log, stemLog.DBH, timberStackLength.ToString(), useBark);
                                }
                                else
                                {
                                    var productionRow = productionInfoRows.FirstOrDefault(x => x.SpeciesGroupKey == stem.SpeciesGroupKey.ToString());
                                    productionRow.NumberOfBunchedStems++;

                                    StandInformationList.Add_v4p1ByKey(stem.SpeciesGroupKey.ToString(), stem.Item, true, 0, 0, log, stemLog.DBH, timberStackLength.ToString(), useBark);
                                }
                            }
                            else if (stem.Item is SingleTreeProcessedStemType)
                            {
                                var stemLog = (SingleTreeProcessedStemType)stem.Item;

                                // Set only when the next stem is actually merged into this one. It
                                // later raises NumberOfCombinedDroppedStems on the species row.
                                bool isDroppedStemCombined = false;

                                //If the stem is too small and we are combining dropped stems we combine him with the next stem
                                if (Properties.Settings.Default.CombineDroppedStems.ToLower() == "true")
                                {
                                    // The last stem in the report has no successor, so it is never
                                    // merged.
                                    if (i + 1 < production.Machine[0].Stem.Length)
                                    {
                                        // A stem without logs is not merged. If Log is null, Any
                                        // throws, and the catch marks the stem as bad.
                                        if (stemLog.Log.Any())
                                        {
                                            // Takes the first non-zero butt diameter, over or
                                            // under bark, of the stem's last log. Entries of other
                                            // categories are ignored, and a value that does not
                                            // parse leaves 0, so the search goes on.
                                            var smallestDiameter = 0;
                                            //Get smallest diameter that have length
                                            foreach (var logDiameter in stemLog.Log.Last().LogMeasurement.LogDiameter)
                                            {
                                                switch (logDiameter.logDiameterCategory)
                                                {
                                                    case LogDiameterCategoryType.Buttob:
                                                    case LogDiameterCategoryType.Buttub:
                                                        int.TryParse(logDiameter.Value, out smallestDiameter);
                                                        break;
                                                }

                                                if (smallestDiameter != 0)
                                                    break;
                                            }

                                            // Only stems whose value found above is over 150 are
                                            // merge candidates. When no butt diameter was found,
                                            // the value stays 0 and no merge happens.
                                            if (smallestDiameter > 150)
                                            {
                                                // The next stem qualifies only if it is a
                                                // single-tree processed stem with logs, belongs to
                                                // the same species group, and has a DBH below this
                                                // stem's butt diameter. For example, a butt diameter
                                                // of 180 and a next DBH of 160 pass this test.
                                                var nextStem = production.Machine[0].Stem.ElementAt(i + 1);
                                                var newSingleTreeProdcutStem = nextStem?.Item as SingleTreeProcessedStemType;

                                                if (newSingleTreeProdcutStem?.Log != null)
                                                {
                                                    if (nextStem.SpeciesGroupKey == stem.SpeciesGroupKey)
                                                    {
                                                        if (Convert.ToInt32(newSingleTreeProdcutStem.DBH) < Convert.ToInt32(smallestDiameter))
                                                        {
                                                            var currentStemSpecies = newSingleTreeProdcutStem.Log.Sum(x => x.LogMeasurement.LogLength);
                                                            var smallStemSpecies = stemLog.Log.Sum(x => x.LogMeasurement.LogLength);

                                                            // The combined log length must stay under 3800. For
                                                            // example, 2500 + 1200 = 3700 merges, while 2500 +
                                                            // 1400 = 3900 leaves both stems separate.
                                                            if (currentStemSpecies + smallStemSpecies < 3800)
                                                            {
                                                                // Merging changes the copy in place. This stem's log
                                                                // array grows, and the next slot in the stem array is
                                                                // set to null, so the outer loop skips it through the
                                                                // null check, and AddProductInformation further down
                                                                // gets the merged stems.
                                                                isDroppedStemCombined = true;

                                                                //Combine logs arrays
                                                                var combinedLogs = stemLog.Log.ToList();
                                                                // The next stem's logs are placed after this stem's
                                                                // logs, and the result replaces this stem's log
                                                                // array in the copy.
                                                                combinedLogs.AddRange(newSingleTreeProdcutStem.Log);
                                                                stemLog.Log = combinedLogs.ToArray();

                                                                //Combine diameter arrays
                                                                if (stemLog.StemDiameters != null)
                                                                {
                                                                    List<DiameterVectorType> newDiameterVectors = new List<DiameterVectorType>();

                                                                    // The next stem's StemDiameters is read without a
                                                                    // null check, so a next stem without diameters
                                                                    // throws here and the catch records this stem as
                                                                    // bad.
                                                                    newDiameterVectors.AddRange(stemLog.StemDiameters.DiameterVector);
                                                                    newDiameterVectors.AddRange(newSingleTreeProdcutStem.StemDiameters.DiameterVector);

                                                                    // GroupBy keeps the first vector of each measurement
                                                                    // category. Since this stem's vectors are added
                                                                    // first, they win over the next stem's vectors of
                                                                    // the same category. The measured end height becomes
                                                                    // the count of vectors left.
                                                                    stemLog.StemDiameters.DiameterVector = newDiameterVectors.GroupBy(x => x.diameterMeasurementCategory).Select(y => y.First()).ToArray();
                                                                    stemLog.StemDiameters.DiameterMeasuredEndHeight = stemLog.StemDiameters.DiameterVector.Length.ToString();
                                                                }

                                                                //Don´t count no information
                                                                production.Machine[0].Stem[i + 1] = null;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Picks up the log array after any merge, so the merged logs are
                                // the ones counted and classified below.
                                log = stemLog.Log;
                                var totalStemLegth = "";
                                if (stemLog.StemDiameters != null)
                                {
                                    // The measured end height from the diameter data is used as
                                    // the stem length when it is present and not "0".
                                    totalStemLegth = stemLog.StemDiameters.DiameterMeasuredEndHeight;
                                }
                                if (string.IsNullOrWhiteSpace(totalStemLegth) || totalStemLegth == "0")
                                {
                                    //For data for produced logs
                                    if (log!=null)
                                    {
                                        // Fallback length: the sum of the log lengths. For
                                        // example, logs of 3100 and 2800 give "5900".
                                        decimal timberStackLength = 0;

                                        foreach (var _log in log)
                                        {
                                            timberStackLength += _log.LogMeasurement.LogLength;
                                        }
                                        totalStemLegth = timberStackLength.ToString();
                                    }

                                    // When diameter vectors exist, their diameters, one per 10 cm,
                                    // replace the log length sum computed just above.
                                    if (stemLog.StemDiameters != null)
                                    {
                                        // For example, two vectors with DIA lengths of 30 and 20
                                        // give 300 + 200 = "500".
                                        totalStemLegth = stemLog.StemDiameters.DiameterVector.Sum(x => x.DIA.Length * 10).ToString();
                                    }
                                }

                                var useBark = CheckUseBark(stem);
                                // In combined mode the row is checked for null, so a stem whose
                                // user ID has no row is skipped silently and neither counted nor
                                // added to the stand list. In key mode the row is used without a
                                // check.
                                if (CombineKeys)
                                {
                                    var productionRow = productionInfoRows.FirstOrDefault(x => x.SpeciesGroupUserId == retrieveSpeciesGroupUserIdGivenID(stem.SpeciesGroupKey));
                                    if (productionRow != null)
                                    {
                                        StandInformationList.Add_v4p1ByUserId(productionRow.SpeciesGroupUserId, stem.Item, true, 0, 0, log, stemLog.DBH, totalStemLegth, useBark);

                                        productionRow.NumberOfStems++;

                                        // A merged stem still counts as one stem. The extra
                                        // counter is later shown in brackets beside the stem
                                        // count.
                                        if (isDroppedStemCombined) productionRow.NumberOfCombinedDroppedStems++;

                                        // In combined mode the species group is looked up through
                                        // the row's name. In key mode it is looked up directly by
                                        // the stem's key.
                                        AttachSpeciesKeyFiguresToRow(retreiveSpeciesGroupGivenSpeciesGroupName(productionRow.Name), stemLog);
                                    }
                                }
                                else
                                {
                                    StandInformationList.Add_v4p1ByKey(stem.SpeciesGroupKey.ToString(), stem.Item, true, 0, 0, log, stemLog.DBH, totalStemLegth, useBark);

                                    var productionRow = productionInfoRows.FirstOrDefault(x => x.SpeciesGroupKey == stem.SpeciesGroupKey.ToString());
                                    productionRow.NumberOfStems++;

                                    if (isDroppedStemCombined) productionRow.NumberOfCombinedDroppedStems++;

                                    AttachSpeciesKeyFiguresToRow(retreiveSpeciesGroupGivenKey(stem.SpeciesGroupKey), stemLog);
                                }
                            }
                            else if (stem.Item is MultiTreeFelledStemType)
                            {
                                // For multi-tree felled stems each volume is divided by 1000
                                // before use. For example, an m3sob value of 250 becomes 0.25. The
                                // single-tree felled branch below uses the values without
                                // dividing.
                                var stemLog = stem.Item as MultiTreeFelledStemType;
                                decimal treeMassAboveStump = 0, volumeOverTop = 0;

                                if (stemLog.StemVolume != null)
                                    foreach (var stemVolume in stemLog.StemVolume)
                                    {
                                        switch (stemVolume.stemVolumeCategory)
                                        {
                                            case StemVolumeCategoryType.m3sob:
                                                treeMassAboveStump = stemVolume.Value / 1000;
                                                break;
                                            case StemVolumeCategoryType.m3sub:
                                                volumeOverTop = stemVolume.Value / 1000;
                                                break;
                                        }
                                    }

                                var useBark = CheckUseBark(stem);
                                if (CombineKeys)
                                {
                                    var productionRow = productionInfoRows.FirstOrDefault(x => x.SpeciesGroupUserId == retrieveSpeciesGroupUserIdGivenID(stem.SpeciesGroupKey));
                                    if (productionRow != null)
                                    {
                                        // Multi-tree volumes go into the last two value arguments,
                                        // with zeros in the two before them. The single-tree
                                        // felled branch fills the first two instead, so the two
                                        // kinds are kept apart in the felled summary.
                                        this.FelledProductionSummaryRowCollection.AddInfoByUserId(productionRow.SpeciesGroupUserId, Convert.ToInt32(stemLog.DBH), 0, 0, volumeOverTop, treeMassAboveStump);

                                        // Combined mode uses the v3p6 adder here, while key mode
                                        // below uses the v4p1 adder, with the same arguments.
                                        StandInformationList.Add_v3p6ByUserId(productionRow.SpeciesGroupUserId, stemLog, true, volumeOverTop, treeMassAboveStump, null, stemLog.DBH, "", useBark);
                                    }
                                }
                                else
                                {
                                    this.FelledProductionSummaryRowCollection.AddInfoByKey(stem.SpeciesGroupKey.ToString(), Convert.ToInt32(stemLog.DBH), 0, 0, volumeOverTop, treeMassAboveStump);

                                    StandInformationList.Add_v4p1ByKey(stem.SpeciesGroupKey.ToString(), stemLog, true, volumeOverTop, treeMassAboveStump, null, stemLog.DBH, "", useBark);
                                }

                            }
                            else if (stem.Item is SingleTreeFelledStemType)
                            {
                                var stemLog = stem.Item as SingleTreeFelledStemType;
                                decimal treeMassAboveStump = 0, volumeOverTop = 0;

                                if (stemLog.StemVolume != null)
                                    foreach (var stemVolume in stemLog.StemVolume)
                                    {
                                        switch (stemVolume.stemVolumeCategory)
                                        {
                                            case StemVolumeCategoryType.m3sob:
                                                treeMassAboveStump = stemVolume.Value;
                                                break;
                                            case StemVolumeCategoryType.m3sub:
                                                volumeOverTop = stemVolume.Value;
                                                break;
                                        }
                                    }

                                var useBark = CheckUseBark(stem);
                                if (CombineKeys)
                                {
                                    // Unlike the multi-tree felled branch, the user ID is used
                                    // without checking that a species row exists.
                                    var combinedKey = retrieveSpeciesGroupUserIdGivenID(stem.SpeciesGroupKey);
                                    this.FelledProductionSummaryRowCollection.AddInfoByUserId(combinedKey, Convert.ToInt32(stemLog.DBH), volumeOverTop, treeMassAboveStump, 0, 0);

                                    StandInformationList.Add_v3p6ByUserId(combinedKey, stemLog, true, volumeOverTop, treeMassAboveStump, null, stemLog.DBH, "", useBark);
                                }
                                else
                                {
                                    this.FelledProductionSummaryRowCollection.AddInfoByKey(stem.SpeciesGroupKey.ToString(), Convert.ToInt32(stemLog.DBH), volumeOverTop, treeMassAboveStump, 0, 0);

                                    StandInformationList.Add_v4p1ByKey(stem.SpeciesGroupKey.ToString(), stemLog, true, volumeOverTop, treeMassAboveStump, null, stemLog.DBH, "", useBark);
                                }
                            }

                            // Felled stems end here because they have no log array. Only processed
                            // stems go on to the per-log classification.
                            if (log == null)
                                continue;


                            // A non-empty bunch key marks the stem as multi-tree processed and
                            // sends every log to the bunched adders below instead of the
                            // single-log ones.
                            var bunchedStemKey = "";
                            if (stem.Item is MultiTreeProcessedStemType)
                                bunchedStemKey = (stem.Item as MultiTreeProcessedStemType).StemBunchKey.ToString();

                            /* Loop all logs to sort volymes per assortment and total under bark and over bark*/
                            foreach (var _log in log)
                            {
                                // Totals restart for every log. Only single-tree and multi-tree
                                // processed stems fill them: m3 (price) the volume, m3sob and m3sub
                                // a single-tree log's, the estimated m3sob and m3sub a bunched
                                // log's. Logs of any other processing category are still added by
                                // length but with every value zero.
                                decimal logVolumeUB = 0, logVolumeOB = 0, treeMass = 0, volumeOverTop = 0, barkVolume = 0, barkMass = 0, ecVolumeOB = 0;

                                //Räkna ut uttagsvärden
                                foreach (var logVolume in _log.LogVolume)
                                {
                                    //Light harvest
                                    if (stem.ProcessingCategory == ProcessingCategoryType.MultiTreeProcessing)
                                    {
                                        // Bunched logs: the estimated over-bark volume goes into
                                        // barkMass and the estimated under-bark volume into
                                        // ecVolumeOB, which are the values the bunched adders
                                        // receive. The m3sob and m3sub volumes are summed into
                                        // their own variables.
                                        switch (logVolume.logVolumeCategory)
                                        {
                                            case LogVolumeCategoryType.m3sobEstimated:
                                                barkMass += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.m3subEstimated:
                                                ecVolumeOB += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.m3price:
                                                treeMass += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.m3sob:
                                                logVolumeOB += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.m3sub:
                                                logVolumeUB += logVolume.Value;
                                                break;
                                        }
                                    }

                                    //Full harvest
                                    if (stem.ProcessingCategory == ProcessingCategoryType.SingleTreeProcessing)
                                    {
                                        // Single-tree logs: m3sob is summed into volumeOverTop and
                                        // m3sub into barkVolume, the two values the non-bunched
                                        // adders take. Repeated entries of one category add up
                                        // because each case uses +=.
                                        switch (logVolume.logVolumeCategory)
                                        {
                                            case LogVolumeCategoryType.m3sobEstimated:
                                                barkMass += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.m3subEstimated:
                                                ecVolumeOB += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.m3price:
                                                treeMass += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.m3sob:
                                                volumeOverTop += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.m3sub:
                                                barkVolume += logVolume.Value;
                                                break;
                                        }
                                    }
                                }

                                var diameter = "";
                                // A log whose product key matches no product definition adds
                                // nothing to any species or product row.
                                var productObject = retreiveProductGivenProductKey(_log.ProductKey);
                                if (productObject != null)
                                {
                                    if (productObject is ClassifiedProductDefinitionMachineHarvestedProductionType)
                                    {
                                        var classifiedProduct = productObject as ClassifiedProductDefinitionMachineHarvestedProductionType;

                                        //Get the correct diameter
                                        if (classifiedProduct.DiameterDefinition.DiameterClasses.DiameterUnderBark)
                                        {
                                            // Product settings choose which diameter is used: Top
                                            // picks the top diameter and Midpoint the mid diameter,
                                            // inside or outside bark. When no entry matches the
                                            // wanted category, the loop leaves the last listed
                                            // diameter in place.
                                            foreach (var logDiameter in _log.LogMeasurement.LogDiameter)
                                            {
                                                if (classifiedProduct.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Top)
                                                {
                                                    if (logDiameter.logDiameterCategory == LogDiameterCategoryType.Topub)
                                                    {
                                                        diameter = logDiameter.Value;
                                                        break;
                                                    }
                                                }

                                                if (classifiedProduct.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Midpoint)
                                                {
                                                    if (logDiameter.logDiameterCategory == LogDiameterCategoryType.Midub)
                                                    {
                                                        diameter = logDiameter.Value;
                                                        break;
                                                    }
                                                }

                                                // Reached only when the current entry did not match
                                                // the wanted category, so each non-matching entry
                                                // overwrites the diameter picked so far.
                                                diameter = logDiameter.Value;
                                            }
                                        }
                                        else
                                        {
                                            // Same selection as above, but it looks for the
                                            // over-bark top or mid diameter.
                                            foreach (var logDiameter in _log.LogMeasurement.LogDiameter)
                                            {
                                                if (classifiedProduct.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Top)
                                                {
                                                    if (logDiameter.logDiameterCategory == LogDiameterCategoryType.Topob)
                                                    {
                                                        diameter = logDiameter.Value;
                                                        break;
                                                    }
                                                }

                                                if (classifiedProduct.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Midpoint)
                                                {
                                                    if (logDiameter.logDiameterCategory == LogDiameterCategoryType.Midob)
                                                    {
                                                        diameter = logDiameter.Value;
                                                        break;
                                                    }
                                                }

                                                diameter = logDiameter.Value;
                                            }
                                        }

                                        // Class indexes for this log. A log shorter or thinner
                                        // than the first class ends up with -1.
                                        int lengthRow = 0, diameterRow = 0;


                                        // Adds 
                                        //   length and diameter to Production per Product
                                        //   Add species rows to search list

                                        for (int iLength = 0; iLength < classifiedProduct.LengthDefinition.LengthClass.Count(); iLength++)
                                        {
                                            // The effective lower limit of a class is its lower
                                            // limit plus its margin plus the cutting window's
                                            // lower limit when that is negative. For example, 3400
                                            // + 50 - 100 = 3350.
                                            int specieLength = Convert.ToInt32(classifiedProduct.LengthDefinition.LengthClass[iLength].LengthClassLowerLimit);

                                            if (classifiedProduct.LengthDefinition.LengthClass[iLength].LengthClassMargin != null)
                                            {
                                                specieLength += Convert.ToInt32(
                                                    classifiedProduct.LengthDefinition.LengthClass[iLength].LengthClassMargin);
                                            }

                                            if (classifiedProduct.CuttingWindowDefinition != null)
                                            {
                                                if (classifiedProduct.CuttingWindowDefinition.LowerLengthLimit != null)
                                                {
                                                    if (Convert.ToInt32(classifiedProduct.CuttingWindowDefinition
                                                            .LowerLengthLimit) < 0)
                                                    {
                                                        specieLength += Convert.ToInt32(
                                                            classifiedProduct.CuttingWindowDefinition.LowerLengthLimit);
                                                    }
                                                }
                                            }

                                            // The log falls into the class before the first limit
                                            // it is shorter than, and a log longer than every
                                            // limit ends in the last class. For example, with
                                            // limits 3400, 3700 and 4000, a 3800 log gets row 1, a
                                            // 4500 log row 2 and a 3000 log row -1.
                                            if (
                                                Convert.ToInt32(_log.LogMeasurement.LogLength) < specieLength
                                            )
                                            {
                                                //Get correct length info.
                                                //To big length are added to biggest length class. (same as before)
                                                lengthRow = iLength - 1;
                                                break;
                                            }

                                            lengthRow = iLength;
                                        }

                                        // Diameter classes use the same rule without margins. For
                                        // example, with limits 100, 150 and 200, a diameter of 170
                                        // gets row 1. If no diameter was found, the empty text
                                        // makes Convert.ToInt32 throw, and the stem is recorded as
                                        // bad.
                                        for (int iDiam = 0; iDiam < classifiedProduct.DiameterDefinition.DiameterClasses.DiameterClass.Count(); iDiam++)
                                        {
                                            int specieDiam = Convert.ToInt32(classifiedProduct.DiameterDefinition.DiameterClasses.DiameterClass[iDiam].DiameterClassLowerLimit);

                                            if (Convert.ToInt32(diameter) < specieDiam)
                                            {
                                                diameterRow = iDiam - 1;
                                                break;
                                            }

                                            diameterRow = iDiam;
                                        }


                                        // In combined mode a log counts only if a product row
                                        // exists for its species group user ID and product user
                                        // ID. Otherwise it is left out of both the species totals
                                        // and the product table.
                                        if (CombineKeys)
                                        {
                                            var combinedKey = retrieveSpeciesGroupUserIdGivenID(stem.SpeciesGroupKey);
                                            var productRow = ProductionPerProductRowsPerSpecie.FirstOrDefault(x => x.SpeciesGroupUserId == combinedKey && x.ProductUserId == classifiedProduct.ProductUserID);
                                            if (productRow != null)
                                            {
                                                // Single logs add their length, m3price, m3sob and
                                                // m3sub sums. Bunched logs instead add the m3price
                                                // sum, the two estimated sums and the bunch key.
                                                if (string.IsNullOrEmpty(bunchedStemKey))
                                                {
                                                    productionInfoRows.AddLogToSpecieByUserId(combinedKey, Convert.ToInt32(_log.LogMeasurement.LogLength), treeMass, volumeOverTop, barkVolume);

                                                    ProductionPerProductRowsPerSpecie.AddLogToProductByUserIds(combinedKey,
                                                        productRow.ProductUserId,
                                                        lengthRow,
                                                        diameterRow,
                                                        Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                        treeMass,
                                                        volumeOverTop,
                                                        barkVolume);
                                                }
                                                else
                                                {
                                                    productionInfoRows.AddBunchedLogToSpecieByUserId(combinedKey,
                                                        Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                        treeMass,
                                                        barkMass,
                                                        ecVolumeOB,
                                                        bunchedStemKey);

                                                    ProductionPerProductRowsPerSpecie.AddBunchedLogToProductByUserIds(combinedKey,
                                                    productRow.ProductUserId,
                                                    lengthRow,
                                                    diameterRow,
                                                    Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                    treeMass,
                                                    barkMass,
                                                    ecVolumeOB);
                                                }
                                                // Marks that this species has production for this
                                                // product. It runs for both bunched and single logs.
                                                SpeciesWithProductAvailable(productRow.ProductUserId, combinedKey);
                                                // The product is looked up again from the row's
                                                // product key before being passed to
                                                // UpdateProductionPerProduct.
                                                if (ShowGroupedProductionTab)
                                                    UpdateProductionPerProduct(retreiveProductGivenProductKey(productRow.ProductKey) as ClassifiedProductDefinitionMachineHarvestedProductionType, combinedKey, _log, treeMass, barkMass, ecVolumeOB, volumeOverTop, barkVolume);
                                            }
                                        }
                                        else
                                        {
                                            // In key mode no product row is checked, so the adders
                                            // receive the raw species and product keys directly.
                                            if (string.IsNullOrEmpty(bunchedStemKey))
                                            {
                                                productionInfoRows.AddLogToSpecieByKey(stem.SpeciesGroupKey.ToString(), Convert.ToInt32(_log.LogMeasurement.LogLength), treeMass, volumeOverTop, barkVolume);

                                                ProductionPerProductRowsPerSpecie.AddLogToProductByKeys(stem.SpeciesGroupKey.ToString(),
                                                    _log.ProductKey.ToString(),
                                                    lengthRow,
                                                    diameterRow,
                                                    Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                    treeMass,
                                                    volumeOverTop,
                                                    barkVolume);
                                            }
                                            else
                                            {

                                                productionInfoRows.AddBunchedLogToSpecieByKey(stem.SpeciesGroupKey.ToString(),
                                                  Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                  treeMass,
                                                  barkMass,
                                                  ecVolumeOB,
                                                  bunchedStemKey);

                                                ProductionPerProductRowsPerSpecie.AddBunchedLogToProductByKeys(stem.SpeciesGroupKey.ToString(),
                                                _log.ProductKey.ToString(),
                                                lengthRow,
                                                diameterRow,
                                                Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                treeMass,
                                                barkMass,
                                                ecVolumeOB);


                                            }
                                            // Even in key mode the grouped table is keyed by the
                                            // species group user ID.
                                            if (ShowGroupedProductionTab)
                                            {
                                                var combinedKey = retrieveSpeciesGroupUserIdGivenID(stem.SpeciesGroupKey);
                                                UpdateProductionPerProduct(classifiedProduct, combinedKey, _log, treeMass, barkMass, ecVolumeOB, volumeOverTop, barkVolume);
                                            }

                                            // In key mode availability is recorded with the
                                            // product key and species key, not with the user IDs.
                                            ProductWithProductionAvailable(_log.ProductKey.ToString(), stem.SpeciesGroupKey.ToString());
                                        }
                                    }

                                    // Unclassified products have no length or diameter classes.
                                    // Their logs go to per-species unclassified totals keyed only
                                    // by length and volumes.
                                    if (productObject is UnclassifiedProductDefinitionMachineType)
                                    {
                                        if (CombineKeys)
                                        {
                                            var combinedKey = retrieveSpeciesGroupUserIdGivenID(stem.SpeciesGroupKey);
                                            // The product row is matched by species alone, so any
                                            // product row of that species group lets the log
                                            // through.
                                            var productRow = ProductionPerProductRowsPerSpecie.FirstOrDefault(x => x.SpeciesGroupUserId == combinedKey);
                                            if (productRow != null)
                                            {
                                                if (string.IsNullOrEmpty(bunchedStemKey))
                                                {
                                                    productionInfoRows.AddLogToSpecieByUserId(combinedKey, Convert.ToInt32(_log.LogMeasurement.LogLength), treeMass, volumeOverTop, barkVolume);

                                                    // The per-product unclassified adders get no m3price
                                                    // sum. Only the species totals receive treeMass.
                                                    ProductionPerProductRowsPerSpecie.AddUnclassifiedLogSpecieByUserId(combinedKey,
                                                        Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                        volumeOverTop,
                                                        barkVolume);
                                                }
                                                else
                                                {
                                                    productionInfoRows.AddBunchedLogToSpecieByUserId(combinedKey,
                                                        Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                        treeMass,
                                                        barkMass,
                                                        ecVolumeOB,
                                                        bunchedStemKey);

                                                    ProductionPerProductRowsPerSpecie.AddBunchedUnclassifiedLogSpecieByUserId(combinedKey,
                                                    Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                    barkMass,
                                                    ecVolumeOB);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Unlike the classified key branch, this path does not
                                            // update the grouped table or record availability.
                                            if (string.IsNullOrEmpty(bunchedStemKey))
                                            {
                                                productionInfoRows.AddLogToSpecieByKey(stem.SpeciesGroupKey.ToString(), Convert.ToInt32(_log.LogMeasurement.LogLength), treeMass, volumeOverTop, barkVolume);

                                                ProductionPerProductRowsPerSpecie.AddUnclassifiedLogSpecieByKey(stem.SpeciesGroupKey.ToString(),
                                                    Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                    volumeOverTop,
                                                    barkVolume);
                                            }
                                            else
                                            {

                                                productionInfoRows.AddBunchedLogToSpecieByKey(stem.SpeciesGroupKey.ToString(),
                                                  Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                  treeMass,
                                                  barkMass,
                                                  ecVolumeOB,
                                                  bunchedStemKey);

                                                ProductionPerProductRowsPerSpecie.AddBunchedUnclassifiedLogSpecieByKey(stem.SpeciesGroupKey.ToString(),
                                                Convert.ToInt32(_log.LogMeasurement.LogLength),
                                                barkMass,
                                                ecVolumeOB);


                                            }
                                        }
                                    }
                                }
                            }


                        }

                        catch
                        {
                            // The whole try block for one stem is abandoned, but any rows or
                            // counters that stem had already updated before the exception keep
                            // their changes.
                            badStems.Add((production.Machine[0].Stem[i] as StemType).StemNumber);
                        }
                }
            }
            else
            {
                // The message is shown, and the method still goes on to build every summary from
                // the species rows seeded earlier.
                var result = MessageBox.Show(LanguageHandler.GetLanguageText(MessageId.InformationTitle), Resources.WrongStwFormatMissingPrductDefinition);
            }

            /* This is the binding source to the data grid in the production information tab */
            KeyFigureDataTable = global::App.Threading.SummaryTableBuilder.BuildSummaryTable(_keyFigureInfoRowList);

            // The summary is calculated once, after every stem has been added to the stand list.
            StandInformationList.CalculateSummary();

            // Assigned only after the loop, so the bound summary receives rows whose counts are
            // already complete.
            ProductionSummarySpecies = productionInfoRows;

            // The dropped-stem column is shown only when at least one merge happened in this run.
            IhopslagnaStammarVisible = ProductionSummarySpecies.Sum(x => x.NumberOfCombinedDroppedStems) > 0;
            foreach (var container in ProductionSummarySpecies)
            {
                if (IhopslagnaStammarVisible)
                {
                    // For example, 12 stems with 3 merges are shown as "12 (3)". When no species
                    // had a merge, every row shows just "12".
                    if (container.NumberOfCombinedDroppedStems > 0)
                        container.NumberOfStemsPresentation = $"{container.NumberOfStems} ({container.NumberOfCombinedDroppedStems})";
                    else
                        container.NumberOfStemsPresentation = container.NumberOfStems.ToString();
                }
                else
                    container.NumberOfStemsPresentation = container.NumberOfStems.ToString();

            }

            // The summaries read the finished species rows and felled rows. Copies made with
            // ToList are passed, not the collections themselves.
            Summarize_ProductVolume(ProductionSummarySpecies.ToList());

            Summarize_ProductVolume_Bunched(ProductionSummarySpecies.ToList());

            Summarize_Felled_Product_Production(this.FelledProductionSummaryRowCollection.ToList());


            List<string> messages = new List<string>();
            // Receives the copied report with merged stems and nulled slots, but also with every
            // operator's stems, since the operator filter only applied inside the loop.
            productionSummaryProduct = DataTableBuilderHandler.AddProductInformation(production, CombineKeys, out messages);
            foreach (var message in messages)
            {
                // Messages already present as stem numbers are not added again, so one stem is
                // listed once even if both steps report it.
                if (!badStems.Contains(message))
                    badStems.Add(message);
            }

            // The value summary and grouped averages are built after all the tables above, so they
            // can read the finished rows.
            ValueSummarySpecies = CreateValueSummary();
            if (ShowGroupedProductionTab)
                AddAverageDimensions();

            if (badStems.Count == 1)
            {
                // The exception comes after every table has been built, so callers receive filled
                // summaries together with the error.
                throw new SilviA.Classes.StemReaderException(LanguageHandler.GetLanguageText(MessageId.FelledStemError) + ":" + Environment.NewLine + badStems.FirstOrDefault());
            }

            if (badStems.Count > 1)
            {
                StringBuilder sb = new StringBuilder();
                // At most 30 stem numbers are listed. With 35 bad stems, the text shows the first
                // 30 numbers, the trailing ", " is dropped and "..." is appended, while the count
                // given is still 35.
                for (int i = 0; i < 30 && i < badStems.Count; i++)
                {
                    sb.Append(badStems[i] + ", ");
                }

                if (badStems.Count > 30)
                {
                    sb.Remove(sb.Length - 2, 2);
                    sb.Append("...");
                }

                // Trim followed by TrimEnd(',') removes the final ", " when no "..." was added.
                // For example, three bad stems give "A, B, C".
                throw new SilviA.Classes.StemReaderException(string.Format(LanguageHandler.GetLanguageText(MessageId.FelledStemErrorMultipleStems), badStems.Count) + ":" + Environment.NewLine + sb.ToString().Trim().TrimEnd(','));
            }
        }
        #endregion
    }

}
