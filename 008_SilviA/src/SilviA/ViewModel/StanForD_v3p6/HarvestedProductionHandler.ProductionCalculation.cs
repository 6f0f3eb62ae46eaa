/*
 * Rebuilds every production summary from the stems recorded for the first machine in
 * HarvestedProduction. It resets the shared collections, then runs the species, production-row and
 * product-instruction builders on a local species summary. Next it walks each stem and branches on
 * the stem item's type: multi-tree processed, single-tree processed, multi-tree felled or
 * single-tree felled. Each stem feeds StandInformationList and the felled summaries, and the logs
 * of processed stems are added to per-species and per-product totals by length and diameter class.
 * CombineKeys picks species user ids or species group keys for every lookup. Failing stems are
 * collected and reported in one StemReaderException, thrown only after all summaries are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;
using SilviA.Properties;

namespace SilviA.ViewModel.StanForD_v3p6
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Rebuilds all summaries from scratch on each call, so the shared collections are emptied
        /// first and nothing carries over from an earlier run.
        /// </summary>
        private void BuildProductionSummaries()
        {
            // Per-species totals collect in this local collection and are only published to
            // ProductionSummarySpecies after the stem loop, so bindings never see a half-built
            // summary.
            ProductionInfoSummaryRowCollection productionSummarySpecies = new ProductionInfoSummaryRowCollection();
            // Each collection is created on first use and cleared on later calls; without the
            // Clear, rows from the previous build would be added to again.
            if (productionPerProductRows == null) { productionPerProductRows = new ProductionPerProductRowCollection(); } else { productionPerProductRows.Clear(); }
            if (groupedProductionRows == null) { groupedProductionRows = new ProductionPerProductRowCollection(); } else { groupedProductionRows.Clear(); }
            if (felledProductionSummaryRowCollection == null) { felledProductionSummaryRowCollection = new FelledProductionSummaryRowCollection(); } else { felledProductionSummaryRowCollection.Clear(); }
            // The row builder is created once and kept across calls; GenerateValueFigures is
            // called on it near the end.
            if (myHarvestedProductionHelperClassStanForD_v3p6 == null) { myHarvestedProductionHelperClassStanForD_v3p6 = new ProductRowBuilder(); }
            ProductInstructionInfoPerSpeciesList.Clear();
            // The null-conditional Clear skips the table when it has not been assigned yet.
            ExtendedSelectedLogDataTable?.Clear();
            SortableObservableCollection<ProductInstructionInfo> tempList = new SortableObservableCollection<ProductInstructionInfo>();
            // The local summary and tempList go through these four builders in this order, and the
            // stem loop below looks up rows that they create.
            PopulateSpeciesSelection(productionSummarySpecies);
            // Without product definitions no log can be classified, so the method shows an error
            // box and returns before any stem is read or any summary property is replaced.
            if (HarvestedProduction.Machine[0].ProductDefinition == null) { MessageBoxResult result2 = MessageBox.Show(LanguageHandler.GetLanguageText("Common", "Common_ErrorMessageTitle"), "SilviA"); return; }
            BuildProductionRows(productionSummarySpecies, tempList);
            BuildProductInstructions(productionSummarySpecies, tempList);
            RebuildSpeciesList(productionSummarySpecies);
            //Set Specie Name
            foreach (var item in ProductInstructionInfoPerSpeciesList)
            {
                // A species name is copied only when the selection list has an entry with a
                // matching ID; unmatched entries keep whatever name they already had.
                if (SpeciesSelectionList.FirstOrDefault(x => x.ID == item.SpecieKey) != null)
                {
                    item.SpecieName = SpeciesSelectionList.First(x => x.ID == item.SpecieKey).Value;
                }
            }
            #region InvalidStemNumbers
            // Collects the StemNumber of every stem whose processing throws; after the loop it
            // also takes keys from GenerateValueFigures and decides whether a StemReaderException
            // is thrown.
            List<string> reader = new List<string>();

            // With no stems the loop is skipped and an error box is shown, but the summaries below
            // are still rebuilt, from empty data.
            if (HarvestedProduction.Machine[0].Stem != null)
            {
                for (int stemIndex = 0; stemIndex < HarvestedProduction.Machine[0].Stem.Length; stemIndex++)
                {
                    StemHarvestedProductionType stemTemp = HarvestedProduction.Machine[0].Stem[stemIndex];
                    // Slots can be null because a merged dropped stem nulls the slot that follows
                    // it, so that stem is not counted twice.
                    if (stemTemp == null)
                        continue;

                    // Any exception thrown while handling one stem is caught per stem, so one bad
                    // stem does not stop the rest from being summarised.
                    try
                    {
                        // The operator key "ALL" lets every stem through; any other selection
                        // keeps only stems whose OperatorKey matches exactly.
                        if (ExtendedSelectedOperator.OperatorKey != "ALL" && stemTemp.OperatorKey != ExtendedSelectedOperator.OperatorKey)
                            continue;

                        LogHarvestedProductionType[] logArray = null;

                        #region MultiTreeHarvestedProductionType
                        // A multi-tree processed stem counts as a bunched stem, and its logs are
                        // processed below under its StemBunchKey.
                        if (stemTemp.Item is MultiTreeProcessedStemType)
                        {
                            var item = (MultiTreeProcessedStemType)stemTemp.Item;
                            logArray = item.Log;
                            // Adds only log lengths that parse as decimals; logs "4300", "x" and
                            // "3700" give 8000, and the unparsable one is skipped.
                            var length = 0m;
                            foreach (var log in logArray)
                            {
                                decimal logLength;
                                if (decimal.TryParse(log.LogMeasurement.LogLength, out logLength))
                                    length += logLength;
                            }
                            var mad = StemParsingIsMad(stemTemp);
                            if (CombineKeys)
                            {
                                // If no summary row has this species user id, the next line throws
                                // and the catch records the stem number.
                                ProductionInfoSummaryRow hpSummaryRow = productionSummarySpecies.FirstOrDefault(x => x.SpeciesGroupUserId == stemTemp.SpeciesGroupUserId);
                                hpSummaryRow.NumberOfBunchedStems += 1;
                                StandInformationList.Add_v3p6ByUserId(hpSummaryRow.SpeciesGroupUserId, stemTemp.Item, true, 0, 0, logArray, item.DBH, length.ToString(), mad, "");
                            }
                            else
                            {
                                // Matches on SpecieDescription against the species group key; a
                                // missing row throws in the same way and the stem is reported.
                                ProductionInfoSummaryRow hpSummaryRow = productionSummarySpecies.FirstOrDefault(x => x.SpecieDescription == ((StemType)stemTemp.Item).SpeciesGroupKey);
                                hpSummaryRow.NumberOfBunchedStems += 1;
                                StandInformationList.Add_v3p6ByKey(((StemType)stemTemp.Item).SpeciesGroupKey, stemTemp.Item, true, 0, 0, logArray, item.DBH, length.ToString(), mad, "");
                            }
                        }
                        #endregion MultiTreeHarvestedProductionType

                        #region SingleTreeHarvestedProductionType
                        else if (stemTemp.Item is SingleTreeProcessedStemType)
                        {
                            var item = (SingleTreeProcessedStemType)stemTemp.Item;

                            #region Combine dropped stems
                            // Set only when this stem absorbs the following stem, so the species
                            // row can count combined dropped stems.
                            bool combinedDroppedStem = false;
                            // The setting is compared case-insensitively with "true"; any other
                            // value turns merging off.
                            if (Properties.Settings.Default.CombineDroppedStems.ToLower() == "true")
                            {
                                // A dropped stem is always the next element, so the last stem in
                                // the array is never merged.
                                if (stemIndex + 1 < HarvestedProduction.Machine[0].Stem.Length)
                                {
                                    // The Any check keeps Last() from throwing on a stem without
                                    // logs.
                                    if (item.Log.Any())
                                    {
                                        int top = 0;
                                        // Reads the top diameter of the last log: the first Topob
                                        // or Topub value that parses to a non-zero integer ends
                                        // the scan, and if none does, top stays 0 and no merge
                                        // happens.
                                        foreach (var diameter in item.Log.Last().LogMeasurement.LogDiameter)
                                        {
                                            switch (diameter.logDiameterCategory)
                                            {
                                                case LogDiameterCategoryType.Topob:
                                                case LogDiameterCategoryType.Topub:
                                                    {
                                                        if (int.TryParse(diameter.Value, out top))
                                                            break;
                                                        break;
                                                    }
                                            }
                                            if (top != 0)
                                                break;
                                        }
                                        // Merging needs a top diameter above 150, the next stem to
                                        // be single-tree processed with logs and the same species
                                        // group key, a next-stem DBH below that top, and a
                                        // combined log length below 3800.
                                        if (top > 150)
                                        {
                                            var temp = HarvestedProduction.Machine[0].Stem.ElementAt(stemIndex + 1);
                                            var single = temp?.Item as SingleTreeProcessedStemType;
                                            if (single?.Log != null)
                                            {
                                                if (((StemType)temp).SpeciesGroupKey == ((StemType)stemTemp).SpeciesGroupKey)
                                                {
                                                    // Convert.ToInt32 on a non-numeric DBH throws, and
                                                    // that sends this stem to the catch.
                                                    if (Convert.ToInt32(single.DBH) < Convert.ToInt32(top))
                                                    {
                                                        int totalLengthSingle = single.Log.Sum(p => Convert.ToInt32(p.LogMeasurement.LogLength));
                                                        int totalLengthThisTree = item.Log.Sum(b => Convert.ToInt32(b.LogMeasurement.LogLength));
                                                        // Worked example: top 180, next DBH 160, logs 2000
                                                        // and 1500 give 3500, which is below 3800, so the
                                                        // stems merge; at 2500 plus 1500 they stay separate.
                                                        if (totalLengthSingle + totalLengthThisTree < 3800)
                                                        {
                                                            combinedDroppedStem = true;
                                                            // The next stem's logs are appended after this
                                                            // stem's logs, so the log order follows the stem.
                                                            List<LogHarvestedProductionType> tmpLog = item.Log.ToList();
                                                            tmpLog.AddRange(single.Log);
                                                            item.Log = tmpLog.ToArray();
                                                            if (item.StemDiameters != null)
                                                            {
                                                                // Diameter values are joined the same way, and
                                                                // DiameterMeasuredEndHeight is set to the joined
                                                                // count, the figure read back as logLengthSum below.
                                                                List<DiameterValueType> tmpDiamList = new List<DiameterValueType>();
                                                                item.StemDiameters.DiameterValue.ToList().ForEach(tmpDiamList.Add);
                                                                single.StemDiameters.DiameterValue.ToList().ForEach(tmpDiamList.Add);
                                                                item.StemDiameters.DiameterValue = tmpDiamList.ToArray();
                                                                item.StemDiameters.DiameterMeasuredEndHeight = tmpDiamList.Count.ToString();
                                                            }
                                                            // Changes the shared HarvestedProduction itself, so
                                                            // the merge and the nulled slot remain after this
                                                            // method and are also seen by GenerateValueFigures.
                                                            HarvestedProduction.Machine[0].Stem[stemIndex + 1] = null;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion Combine dropped stems

                            // Read after the merge so that absorbed logs are included in the
                            // per-log totals.
                            logArray = item.Log;

                            // The stem length handed to StandInformationList comes from
                            // DiameterMeasuredEndHeight when it is set and not "0".
                            var logLengthSum = "";
                            if (item.StemDiameters != null)
                            {
                                logLengthSum = item.StemDiameters.DiameterMeasuredEndHeight;
                            }
                            if (string.IsNullOrWhiteSpace(logLengthSum) || logLengthSum == "0") // fallback if logLengthSum is invalid.
                            {
                                // in case - try to sum logs if the DiameterMeasuredEndHeight wasn't parsed.
                                if (logArray != null)
                                {
                                    decimal totalLength = 0;
                                    foreach (var log in logArray)
                                    {
                                        decimal logLength;
                                        if (decimal.TryParse(log.LogMeasurement.LogLength, out logLength))
                                            totalLength += logLength;
                                    }
                                    logLengthSum = totalLength.ToString();
                                }
                                // In the fallback, the count of diameter values replaces the
                                // summed log length whenever StemDiameters exists, so the summed
                                // length is kept only when StemDiameters is null.
                                if (item.StemDiameters != null)
                                {
                                    logLengthSum = item.StemDiameters.DiameterValue.Length.ToString();
                                }
                            }

                            {
                                var mad = StemParsingIsMad(stemTemp);
                                if (CombineKeys)
                                {
                                    // When no summary row has this user id, the stem is left out
                                    // of stand information and stem counts, but its logs are still
                                    // processed below because logArray is set.
                                    var hpSummaryRow = productionSummarySpecies.FirstOrDefault(x => x.SpeciesGroupUserId == stemTemp.SpeciesGroupUserId);
                                    if (hpSummaryRow != null)
                                    {
                                        StandInformationList.Add_v3p6ByUserId(hpSummaryRow.SpeciesGroupUserId, stemTemp.Item, true, 0, 0, logArray, item.DBH, logLengthSum, mad, "");
                                        hpSummaryRow.NumberOfStems += 1;
                                        if (combinedDroppedStem)
                                            hpSummaryRow.NumberOfCombinedDroppedStems += 1;
                                        // Value figures for the species are updated from the
                                        // single-tree item, which already includes any merged
                                        // logs.
                                        UpdateValueSummaryPerspecie(GetDescriptionFromUserId(hpSummaryRow.SpeciesGroupUserId), item);
                                    }
                                }
                                else
                                {
                                    // Stand information is added before the summary row lookup, so
                                    // if the lookup fails and throws, this entry is kept while the
                                    // stem number is still reported.
                                    StandInformationList.Add_v3p6ByKey(((StemType)stemTemp.Item).SpeciesGroupKey, stemTemp.Item, true, 0, 0, logArray, item.DBH, logLengthSum, mad, "");

                                    var hpSummaryRow =
                                            productionSummarySpecies.FirstOrDefault(
                                                x => x.SpecieDescription == ((StemType)stemTemp.Item).SpeciesGroupKey);
                                    hpSummaryRow.NumberOfStems += 1;
                                    if (combinedDroppedStem)
                                        hpSummaryRow.NumberOfCombinedDroppedStems += 1;
                                    UpdateValueSummaryPerspecie(GetDescriptionFromKey(((StemType)stemTemp.Item).SpeciesGroupKey), item);
                                }
                            }
                        }

                        #endregion SingleTreeHarvestedProductionType

                        #region MultiTreeFelledHarvestedProductionType
                        else if (stemTemp.Item is MultiTreeFelledStemType)
                        {
                            // Felled stems produce no logs; logArray stays null and the per-log
                            // section below is skipped for them.
                            var item = stemTemp.Item as MultiTreeFelledStemType;
                            var stemVolumeFelled = 0m;
                            var stemVolumeHarvested = 0m;
                            if (item?.StemVolume != null)
                            {
                                foreach (var volue in item.StemVolume)
                                {
                                    // BARKED fills the harvested volume and UNBARKED the felled
                                    // volume; other categories are ignored, and a later entry of
                                    // the same category overwrites an earlier one.
                                    switch (volue.stemVolumeCategory)
                                    {
                                        case StemVolumeCategoryType.BARKED:
                                            // For multi-tree felled stems the volume is divided by
                                            // 1000 before use, so a value of 2500 becomes 2.5.
                                            stemVolumeHarvested = volue.Value / 1000;
                                            break;
                                        case StemVolumeCategoryType.UNBARKED:
                                            stemVolumeFelled = volue.Value / 1000;
                                            break;
                                    }
                                }
                            }
                            var mad = StemParsingIsMad(stemTemp);
                            if (CombineKeys)
                            {
                                var hpSummaryRow = productionSummarySpecies.FirstOrDefault(x => x.SpeciesGroupUserId == stemTemp.SpeciesGroupUserId);
                                if (hpSummaryRow != null)
                                {
                                    // Multi-tree felled volumes go into the last two volume
                                    // arguments, and the single-tree branch below passes its
                                    // volumes in the two before them.
                                    this.FelledProductionSummaryRowCollection.AddInfoByUserId(
                                        hpSummaryRow.SpeciesGroupUserId, System.Convert.ToInt32(item.DBH), 0, 0, stemVolumeHarvested, stemVolumeFelled);
                                    StandInformationList.Add_v3p6ByUserId(hpSummaryRow.SpeciesGroupUserId, item, true, stemVolumeHarvested, stemVolumeFelled, null, item.DBH, "", mad, "");
                                }
                            }
                            else
                            {
                                this.FelledProductionSummaryRowCollection.AddInfoByKey(((StemType)stemTemp.Item).SpeciesGroupKey, System.Convert.ToInt32(item.DBH), 0, 0, stemVolumeHarvested, stemVolumeFelled);
                                StandInformationList.Add_v3p6ByKey(((StemType)stemTemp.Item).SpeciesGroupKey, item, true, stemVolumeHarvested, stemVolumeFelled, null, item.DBH, "", mad, "");
                            }
                        }
                        #endregion MultiTreeFelledHarvestedProductionType

                        #region SingleTreeFelledHarvestedProductionType
                        else if (stemTemp.Item is SingleTreeFelledStemType)
                        {
                            var item = stemTemp.Item as SingleTreeFelledStemType;
                            var stemVolumeFelled = 0m;
                            var stemVolumeHarvested = 0m;

                            if (item?.StemVolume != null)
                            {
                                foreach (var volue in item.StemVolume)
                                {
                                    switch (volue.stemVolumeCategory)
                                    {
                                        case StemVolumeCategoryType.BARKED:
                                            // Single-tree felled volumes are used as stored,
                                            // without the division applied to multi-tree felled
                                            // stems.
                                            stemVolumeHarvested = volue.Value;
                                            break;
                                        case StemVolumeCategoryType.UNBARKED:
                                            stemVolumeFelled = volue.Value;
                                            break;
                                    }
                                }
                            }

                            var mad = StemParsingIsMad(stemTemp);
                            if (CombineKeys)
                            {
                                // Under CombineKeys the user id is looked up from the species
                                // group key here, rather than taken from the stem as in the other
                                // branches.
                                string specieSummaryKey = GetUserId(((StemType)stemTemp.Item).SpeciesGroupKey);
                                this.FelledProductionSummaryRowCollection.AddInfoByUserId(
                                    specieSummaryKey, System.Convert.ToInt32(item.DBH), stemVolumeHarvested, stemVolumeFelled, 0, 0);
                                StandInformationList.Add_v3p6ByUserId(specieSummaryKey, item, true, stemVolumeHarvested, stemVolumeFelled, null, item.DBH, "", mad, "");
                            }
                            else
                            {
                                this.FelledProductionSummaryRowCollection.AddInfoByKey(
                                    ((StemType)stemTemp.Item).SpeciesGroupKey, System.Convert.ToInt32(item.DBH), stemVolumeHarvested, stemVolumeFelled, 0, 0);
                                StandInformationList.Add_v3p6ByKey(((StemType)stemTemp.Item).SpeciesGroupKey, item, true, stemVolumeHarvested, stemVolumeFelled, null, item.DBH, "", mad, "");
                            }
                        }
                        #endregion SingleTreeFelledHarvestedProductionType

                        // Only processed stems reach this section, because only they set logArray.
                        if (logArray != null)
                        {
                            var bunchedKey = "";
                            // Only multi-tree processed stems carry a bunch key; an empty key
                            // sends each log to the plain methods below and a non-empty one to the
                            // bunched methods.
                            if (stemTemp.Item is MultiTreeProcessedStemType)
                                bunchedKey = (stemTemp.Item as MultiTreeProcessedStemType).StemBunchKey;
                            foreach (var logHarvesting in logArray)
                            {
                                // Volumes are summed per log. The variable names follow where each
                                // category is routed below, not the categories' own names.
                                var separationSizeQuality = 0m;
                                var separationSizeHarvesting = 0m;
                                var separationSizeForwarder = 0m;
                                var separationSizeSlopCondition = 0m;
                                var separationSizeTotal = 0m;

                                foreach (var logVolume in logHarvesting.LogVolume)
                                {
                                    // PROCESSEDSTEM stems use only the FORWARDING, SLOPCONDITION
                                    // and PRODUCTIONPERIOD volumes.
                                    if (stemTemp.ProcessingCategory == ProcessingCategoryType.PROCESSEDSTEM)
                                    {
                                        switch (logVolume.logVolumeCategory)
                                        {
                                            case LogVolumeCategoryType.FORWARDING:
                                                separationSizeForwarder += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.SLOPCONDITION:
                                                separationSizeSlopCondition += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.PRODUCTIONPERIOD:
                                                separationSizeQuality += logVolume.Value;
                                                break;
                                        }
                                    }
                                    // SOFTWOODPULPWOOD stems also use the HARVESTING and
                                    // LASTIMPRESSION volumes; stems of any other processing
                                    // category keep all five totals at zero.
                                    if (stemTemp.ProcessingCategory == ProcessingCategoryType.SOFTWOODPULPWOOD)
                                    {
                                        switch (logVolume.logVolumeCategory)
                                        {
                                            case LogVolumeCategoryType.FORWARDING:
                                                separationSizeForwarder += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.SLOPCONDITION:
                                                separationSizeSlopCondition += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.PRODUCTIONPERIOD:
                                                separationSizeQuality += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.HARVESTING:
                                                separationSizeHarvesting += logVolume.Value;
                                                break;
                                            case LogVolumeCategoryType.LASTIMPRESSION:
                                                separationSizeTotal += logVolume.Value;
                                                break;
                                        }
                                    }
                                }

                                string middleDiameter = "";
                                // Logs whose product key gives no definition, or a definition of
                                // neither type handled here, add nothing to any summary.
                                var productDefinition = ProductDefinitionFromKey(logHarvesting.ProductKey);
                                if (productDefinition != null && productDefinition is ClassifiedProductDefinitionMachineHarvestedProductionType)
                                {
                                    ClassifiedProductDefinitionMachineHarvestedProductionType productDefinitionStanForD_v3p6 = productDefinition as ClassifiedProductDefinitionMachineHarvestedProductionType;
                                    // The bark setting of the product's diameter classes decides
                                    // whether the under-bark (Midub, Topub) or over-bark (Midob,
                                    // Topob) reading is used for classing.
                                    if (productDefinitionStanForD_v3p6.DiameterDefinition.DiameterClasses.DiameterUnderBark)
                                    {
                                        // The value of the category that matches the class type is
                                        // taken, ending the scan; each non-matching entry
                                        // overwrites middleDiameter first. With Midpoint and
                                        // entries Topub 120, Midub 200, the result is 200; with no
                                        // Midub it is the last entry's value.
                                        foreach (LogDiameterType item in logHarvesting.LogMeasurement.LogDiameter)
                                        {
                                            if (productDefinitionStanForD_v3p6.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Midpoint)
                                            {
                                                if (item.logDiameterCategory == LogDiameterCategoryType.Midub)
                                                {
                                                    middleDiameter = item.Value;
                                                    break;
                                                }
                                            }
                                            if (productDefinitionStanForD_v3p6.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Top)
                                            {
                                                if (item.logDiameterCategory == LogDiameterCategoryType.Topub)
                                                {
                                                    middleDiameter = item.Value;
                                                    break;
                                                }
                                            }

                                            middleDiameter = item.Value;
                                        }
                                    }
                                    else
                                    {
                                        foreach (LogDiameterType item in logHarvesting.LogMeasurement.LogDiameter)
                                        {
                                            if (productDefinitionStanForD_v3p6.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Midpoint)
                                            {
                                                if (item.logDiameterCategory == LogDiameterCategoryType.Midob)
                                                {
                                                    middleDiameter = item.Value;
                                                    break;
                                                }
                                            }
                                            if (productDefinitionStanForD_v3p6.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Top)
                                            {
                                                if (item.logDiameterCategory == LogDiameterCategoryType.Topob)
                                                {
                                                    middleDiameter = item.Value;
                                                    break;
                                                }
                                            }

                                            middleDiameter = item.Value;
                                        }
                                    }
                                    // Both indexes start at 0. A log below the first class limit
                                    // gets -1, and a log at or above every limit gets the last
                                    // class index.
                                    int diamClassLowIndex = 0;
                                    int lengthClassLowIndex = 0;
                                    for (int lengthClassCounterI = 0;
                                         lengthClassCounterI <
                                         productDefinitionStanForD_v3p6.LengthDefinition.LengthClass.Count();
                                         lengthClassCounterI++)
                                    {
                                        // A class threshold is its lower limit plus any margin
                                        // plus a cutting-window lower limit, which is added only
                                        // when negative.
                                        Int32 lengthLowerLimit =
                                            Convert.ToInt32(
                                            productDefinitionStanForD_v3p6.LengthDefinition.LengthClass[
                                            lengthClassCounterI].LengthClassLowerLimit);
                                        if (productDefinitionStanForD_v3p6.LengthDefinition.LengthClass[lengthClassCounterI].LengthClassMargin != null)
                                        {
                                            lengthLowerLimit += Convert.ToInt32(productDefinitionStanForD_v3p6.LengthDefinition.LengthClass[lengthClassCounterI].LengthClassMargin);
                                        }
                                        if (productDefinitionStanForD_v3p6.CuttingWindowDefinition != null)
                                        {
                                            if (productDefinitionStanForD_v3p6.CuttingWindowDefinition.LowerLengthLimit != null)
                                            {
                                                if (Convert.ToInt32(productDefinitionStanForD_v3p6.CuttingWindowDefinition.LowerLengthLimit) < 0)
                                                    lengthLowerLimit += Convert.ToInt32(productDefinitionStanForD_v3p6.CuttingWindowDefinition.LowerLengthLimit);
                                            }
                                        }

                                        // Example: limits 3000, 3400 and 3700 with no margin and a
                                        // 3500 log give index 1, because 3500 is first below 3700
                                        // at index 2. A 2900 log gives -1. A cutting-window limit
                                        // of -100 lowers each limit by 100.
                                        if (System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength) < lengthLowerLimit)
                                        {
                                            lengthClassLowIndex = lengthClassCounterI - 1;
                                            break;
                                        }
                                        lengthClassLowIndex = lengthClassCounterI;
                                    }
                                    // Diameter classes use their lower limits only, with no margin
                                    // or window; a middle diameter of 230 with limits 100, 200 and
                                    // 300 gives index 1.
                                    for (int diamClassCounterI = 0;
                                         diamClassCounterI < productDefinitionStanForD_v3p6.DiameterDefinition.DiameterClasses.DiameterClass.Count();
                                         diamClassCounterI++)
                                    {
                                        int diamClassLowerLimit =
                                            Convert.ToInt32(productDefinitionStanForD_v3p6.DiameterDefinition.DiameterClasses.DiameterClass[diamClassCounterI].DiameterClassLowerLimit);
                                        // An empty middleDiameter converts to 0, not an exception,
                                        // and lands below any positive first limit.
                                        if (System.Convert.ToInt32(middleDiameter) < diamClassLowerLimit)
                                        {
                                            diamClassLowIndex = diamClassCounterI - 1;
                                            break;
                                        }
                                        diamClassLowIndex = diamClassCounterI;
                                    }
                                    if (CombineKeys)
                                    {
                                        string l = GetUserId(((StemType)stemTemp.Item).SpeciesGroupKey);
                                        // A log is counted only when a product row already exists
                                        // for this species user id and product user id; otherwise
                                        // it is left out of both totals without an error.
                                        var sumary = productionPerProductRows.FirstOrDefault(x => x.SpeciesGroupProdUserId == l && x.ProductUserId == productDefinitionStanForD_v3p6.ProductUserID.Value);
                                        if (sumary != null)
                                        {
                                            if (string.IsNullOrEmpty(bunchedKey))
                                            {
                                                productionSummarySpecies.AddLogToSpecieByUserId(l, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeQuality, separationSizeHarvesting, separationSizeTotal);
                                                productionPerProductRows.AddLogToProductByUserIds(l, sumary.ProductUserId, lengthClassLowIndex, diamClassLowIndex,
                                                System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeQuality, separationSizeHarvesting, separationSizeTotal);
                                            }
                                            else
                                            {
                                                productionSummarySpecies.AddBunchedLogToSpecieByUserId(l, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength),
                                                    separationSizeQuality, separationSizeForwarder, separationSizeSlopCondition, bunchedKey);
                                                productionPerProductRows.AddBunchedLogToProductByUserIds(l, sumary.ProductUserId, lengthClassLowIndex, diamClassLowIndex,
                                                    System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeQuality, separationSizeForwarder, separationSizeSlopCondition);
                                            }

                                            // Marks the species as having production for this
                                            // product once its log has been added.
                                            SetSpecieHasProductionByUserId(l, sumary.ProductUserId);

                                            // Grouped logs.
                                            if (ShowGroupedProductionTab)
                                            {
                                                // The grouped totals use the definition found again
                                                // through the row's ProductKey, while the key-based
                                                // branch passes the definition found for the log.
                                                AccumulateLogProduction(ProductDefinitionFromKey(sumary.ProductKey) as ClassifiedProductDefinitionMachineHarvestedProductionType,
                                                    l, logHarvesting, separationSizeQuality, separationSizeForwarder,
                                                    separationSizeSlopCondition, separationSizeHarvesting, separationSizeTotal);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without CombineKeys the log is added by species group
                                        // key and product key with no existence check here; what
                                        // happens when no row exists depends on these collection
                                        // methods.
                                        if (string.IsNullOrEmpty(bunchedKey))
                                        {
                                            productionSummarySpecies.AddLogToSpecieByKey(((StemType)stemTemp.Item).SpeciesGroupKey,
                                                System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength),
                                                separationSizeQuality, separationSizeHarvesting, separationSizeTotal);
                                            productionPerProductRows.AddLogToProductByKeys(((StemType)stemTemp.Item).SpeciesGroupKey, ((LogType)logHarvesting).ProductKey,
                                                lengthClassLowIndex, diamClassLowIndex,
                                                System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeQuality, separationSizeHarvesting, separationSizeTotal);
                                        }
                                        else
                                        {
                                            productionSummarySpecies.AddBunchedLogToSpecieByKey(((StemType)stemTemp.Item).SpeciesGroupKey,
                                                System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeQuality, separationSizeForwarder, separationSizeSlopCondition, bunchedKey);
                                            productionPerProductRows.AddBunchedLogToProductByKeys(((StemType)stemTemp.Item).SpeciesGroupKey, ((LogType)logHarvesting).ProductKey,
                                                lengthClassLowIndex, diamClassLowIndex,
                                                System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength),
                                                separationSizeQuality, separationSizeForwarder, separationSizeSlopCondition);
                                        }

                                        // Grouped logs.
                                        if (ShowGroupedProductionTab)
                                        {
                                            // Grouped production is always accumulated by user id,
                                            // even when the other totals in this branch are keyed
                                            // by species group key.
                                            string l = GetUserId(((StemType)stemTemp.Item).SpeciesGroupKey);
                                            AccumulateLogProduction(productDefinitionStanForD_v3p6,
                                                l, logHarvesting, separationSizeQuality, separationSizeForwarder,
                                                separationSizeSlopCondition, separationSizeHarvesting, separationSizeTotal);
                                        }

                                        // The has-production flag is set after the grouped totals,
                                        // and only in the key-based branch at this point.
                                        SetSpecieHasProduction(((StemType)stemTemp.Item).SpeciesGroupKey, ((LogType)logHarvesting).ProductKey);
                                    }
                                }
                                else if (productDefinition != null && productDefinition is UnclassifiedProductDefinitionMachineType)
                                {
                                    if (CombineKeys)
                                    {
                                        string l = GetUserId(((StemType)stemTemp.Item).SpeciesGroupKey);
                                        // Unclassified logs need only some row for the species
                                        // user id; they are not matched to a product row or length
                                        // and diameter classes.
                                        if (productionPerProductRows.FirstOrDefault(x => x.SpeciesGroupProdUserId == l) != null)
                                        {
                                            if (string.IsNullOrEmpty(bunchedKey))
                                            {
                                                productionSummarySpecies.AddLogToSpecieByUserId(l, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeQuality, separationSizeHarvesting, separationSizeTotal);
                                                // The per-product collection takes only length plus
                                                // the harvesting and total volumes for plain
                                                // unclassified logs, and forwarder and slop volumes
                                                // for bunched ones.
                                                productionPerProductRows.AddUnclassifiedLogSpecieByUserId(l, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeHarvesting, separationSizeTotal);
                                            }
                                            else
                                            {
                                                productionSummarySpecies.AddBunchedLogToSpecieByUserId(l, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength),
                                                    separationSizeQuality, separationSizeForwarder, separationSizeSlopCondition, bunchedKey);
                                                productionPerProductRows.AddBunchedUnclassifiedLogSpecieByUserId(l, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeForwarder, separationSizeSlopCondition);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(bunchedKey))
                                        {
                                            productionSummarySpecies.AddLogToSpecieByKey(((StemType)stemTemp.Item).SpeciesGroupKey, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength),
                                                separationSizeQuality, separationSizeHarvesting, separationSizeTotal);
                                            productionPerProductRows.AddUnclassifiedLogSpecieByKey(((StemType)stemTemp.Item).SpeciesGroupKey, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeHarvesting, separationSizeTotal);
                                        }
                                        else
                                        {
                                            productionSummarySpecies.AddBunchedLogToSpecieByKey(((StemType)stemTemp.Item).SpeciesGroupKey, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength),
                                                separationSizeQuality, separationSizeForwarder, separationSizeSlopCondition, bunchedKey);
                                            productionPerProductRows.AddBunchedUnclassifiedLogSpecieByKey(((StemType)stemTemp.Item).SpeciesGroupKey, System.Convert.ToInt32(logHarvesting.LogMeasurement.LogLength), separationSizeForwarder, separationSizeSlopCondition);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Changes the stem made to the collections before the exception stay in
                        // place; only its StemNumber is recorded, and the loop moves on to the
                        // next stem.
                        reader.Add(stemTemp.StemNumber);
                    }
                }
            }
            else
            {
                MessageBoxResult result3 = MessageBox.Show(LanguageHandler.GetLanguageText("Common", "Common_ErrorMessageTitle"), "SilviA");
            }
            #endregion InvalidStemNumbers

            // The key figure table is built from the log table even when stems failed, so the
            // figures cover only the stems that were handled.
            KeyFigureDataTable = SummaryTableBuilder.BuildSummaryTable(ExtendedSelectedLogDataTable);
            StandInformationList.CalculateSummary();
            // The local summary is published here, after all stems have added to it.
            ProductionSummarySpecies = productionSummarySpecies;
            // Turns on the combined-stem display only if some species has at least one merged
            // dropped stem.
            IhopslagnaStammarVisible = ProductionSummarySpecies.Sum(x => x.NumberOfCombinedDroppedStems) > 0;
            foreach (ProductionInfoSummaryRow specieRow in ProductionSummarySpecies)
            {
                if (IhopslagnaStammarVisible)
                {
                    if (specieRow.NumberOfCombinedDroppedStems > 0)
                    {
                        // With 12 stems of which 2 absorbed a dropped stem, the display shows "12
                        // (2)"; other species show the plain count.
                        specieRow.NumberOfStemsPresentation = string.Format("{0} ({1})", specieRow.NumberOfStems, specieRow.NumberOfCombinedDroppedStems);
                        continue;
                    }
                }

                specieRow.NumberOfStemsPresentation = specieRow.NumberOfStems.ToString();
            }
            // Each summary builder gets a list copy of the published rows.
            BuildSpeciesStemSummary(ProductionSummarySpecies.ToList());
            BuildBunchedSpeciesSummary(ProductionSummarySpecies.ToList());
            BuildFelledSummary(this.FelledProductionSummaryRowCollection.ToList());

            List<string> speciesListSummaryKeys = new List<string>();
            // Value figures are built from HarvestedProduction after any dropped-stem merges, and
            // the keys returned through out are added to the failure list, with duplicates
            // skipped.
            valueSummary = myHarvestedProductionHelperClassStanForD_v3p6.GenerateValueFigures(HarvestedProduction, CombineKeys, out speciesListSummaryKeys);
            foreach (string item in speciesListSummaryKeys)
            {
                if (!reader.Contains(item))
                    reader.Add(item);
            }
            // Update the valuesummary.

            ValueSummarySpecies = GenerateValueSummaryPerspecie();

            // Averages are worked out only when grouped logs were accumulated in the loop.
            if (ShowGroupedProductionTab)
            {
                CalculateAverages();
            }

            // Throwing comes last, so every summary property above is already set when the caller
            // catches StemReaderException.
            if (reader.Count == 1)
            {
                // A single entry is reported by itself under the consistency message.
                throw new SilviA.Classes.StemReaderException(LanguageHandler.GetLanguageText("Common", "_receivercatalogconsistencyerrdialog.Text")
                + Environment.NewLine + reader.FirstOrDefault());
            }
            if (reader.Count > 1)
            {
                var stringbuilder = new StringBuilder();
                // At most 30 entries are listed, each followed by ", ".
                for (var i = 0; i < 30 && i < reader.Count; i++)
                {
                    stringbuilder.Append(reader[i] + ", ");
                }
                // Beyond 30 the trailing ", " is replaced by "...", so 32 failures list 30 entries
                // and then "..." next to the count of 32.
                if (reader.Count > 30)
                {
                    stringbuilder.Remove(stringbuilder.Length - 2, 2);
                    stringbuilder.Append(@"...");
                }
                // The message shows the full count, and Trim and TrimEnd remove the trailing ", "
                // left when 30 or fewer entries are listed.
                throw new SilviA.Classes.StemReaderException(string.Format(LanguageHandler.GetLanguageText("Common", "planInvalidNumbers"), reader.Count) + Environment.NewLine + stringbuilder.ToString().Trim().TrimEnd(','));
            }
        }
    }
}
