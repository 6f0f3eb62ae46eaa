/*
 * Walks the stems of the first machine in the loaded StanForD 2010 harvested production data and
 * rebuilds every per-species, per-product and felled-stem summary the view shows.
 * RebuildProductionSummary first clears the row collections and loads species and product
 * instructions. It then filters stems by the selected operator and sorts each one into one of four
 * kinds: multi-tree processed (bunched), single-tree processed, multi-tree felled or single-tree
 * felled. Processed stems send their logs on to be classified into the length and diameter classes
 * of their product definition, while felled stems only record their volumes. CombineKeys decides
 * throughout whether rows are matched by species group key or by species user id. At the end
 * totals are computed, the stem count text is formatted and the tabs are refreshed.
 */
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SilviA.ViewModel.StanForD_v2p1
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Takes no arguments and reads shared state: harvestedProductionInterface, CombineKeys,
        /// ExtendedSelectedOperator, ShowGroupedProductionTab and the CombineDroppedStems setting.
        /// It writes its results to properties and summary collections, so each call rebuilds
        /// everything from the current values of that state. Local summarySpecies collects the
        /// per-species rows during the pass and is published to ProductionSummarySpecies only after
        /// every stem has been handled.
        /// </summary>
        private void RebuildProductionSummary()
        {
            //Reset properties
            ProductionInfoSummaryRowCollection summarySpecies = new ProductionInfoSummaryRowCollection();
            // The row collections are replaced with new instances here, before the
            // product-definition check below, so even an early return leaves them empty rather
            // than holding rows from an earlier call.
            productRows = new ProductionPerProductRowCollection();
            summaryRows = new ProductionPerProductRowCollection();
            felledProductionSummaryRows = new FelledProductionSummaryRowCollection();
            // ProductInstructionInfoPerSpeciesList is cleared in place rather than replaced;
            // RebuildSpeciesProductList refills it below, and the naming loop after that reads
            // from it.
            ProductInstructionInfoPerSpeciesList.Clear();
            // The null-conditional call skips the clear when no key figure collection exists yet;
            // whatever it holds by the end of the pass is what the key figure table is built from.
            keyFigureSummaryRows?.Clear();

            // Passed to InformationFromMachine and then to BuildProductInstructions, each time
            // together with summarySpecies, so both calls work on the same list within one
            // rebuild.
            SortableObservableCollection<ProductInstructionInfo> productInstructionInfoList =
                new SortableObservableCollection<ProductInstructionInfo>();

            //set up the summary information for the entire file
            LoadSpecies(summarySpecies);

            // Only the first machine, Machine[0], is read anywhere in this pass. Without product
            // definitions no log can be classified, so the method warns and returns. LoadSpecies
            // has already run by then, but none of the properties assigned at the end are touched,
            // so they keep whatever the previous call left.
            if (harvestedProductionInterface.HarvestedProduction.Machine[0].ProductDefinition == null)
            {
                MessageBox.Show(
                    LanguageHandler.GetLanguageText("0003", "Du saknar produktefinitioner i drivningsmallen."),
                    "Varning");
                return;
            }

            //get a product definition and a machine key
            InformationFromMachine(summarySpecies, productInstructionInfoList);

            BuildProductInstructions(summarySpecies, productInstructionInfoList);

            // Fills ProductInstructionInfoPerSpeciesList from the species rows gathered so far;
            // the loop below only adds display names to what it produced.
            RebuildSpeciesProductList(summarySpecies);

            // Each item takes the Value of the SpeciesSelectionList entry whose ID equals its
            // SpecieId; items with no matching entry keep their current name. The list is searched
            // twice per item, once to test for a match and once to read it.
            foreach (SpecieProductListViewItem speciesItem in ProductInstructionInfoPerSpeciesList)
            {
                if (SpeciesSelectionList.FirstOrDefault(s => s.ID == speciesItem.SpecieId) != null)
                {
                    speciesItem.SpecieName = SpeciesSelectionList.First(s => s.ID == speciesItem.SpecieId).Value;
                }
            }

            // Stems are read strictly in index order. That order matters for joining dropped
            // stems, which looks ahead to index i + 1 and may null that slot before the loop
            // reaches it.
            if (harvestedProductionInterface.HarvestedProduction.Machine[0].Stem != null)
            {
                for (Int32 i = 0; i < harvestedProductionInterface.HarvestedProduction.Machine[0].Stem.Length; i++)
                {
                    //Sätter fordonsförare till vald i fall en valts
                    StemHarvestedProductionType Stem = harvestedProductionInterface.HarvestedProduction.Machine[0].Stem[i];

                    // A null slot adds nothing. Slots become null inside this loop when the stem
                    // before them absorbed them during joining, so the joined material is counted
                    // once, through the earlier stem.
                    if (Stem != null)
                    {
                        // Operator filter: a stem is included when no operator is selected, when
                        // the selected operator has the key "UNKNOWN", or when the stem's
                        // OperatorKey equals the selected key. Example: with an operator key "OP2"
                        // selected, a stem recorded under "OP1" adds nothing at all, neither
                        // counts, volumes nor logs.
                        if (ExtendedSelectedOperator == null || ExtendedSelectedOperator.OperatorKey == "UNKNOWN" ||
                            Stem.OperatorKey == ExtendedSelectedOperator.OperatorKey)
                        {
                            // Logs is assigned only by the two processed stem branches; felled
                            // stems leave it null, so the log classification block further down
                            // runs for processed stems only.
                            LogHarvestedProductionType[] Logs = null;
                            //Bunched timber has stemleveloutputs
                            if (Stem.Item is MultiTreeProcessedStemType)
                            {
                                // Multi-tree processed stems are bunched; their StemBunchKey is
                                // read again in the log block below, where a non-empty key routes
                                // every log of the stem to the bunched totals.
                                MultiTreeProcessedStemType _stmt = (MultiTreeProcessedStemType)Stem.Item;
                                Logs = _stmt.Log;
                                // The bunch length is the sum of every log length that parses as a
                                // decimal; unreadable lengths are skipped rather than failing.
                                // Example: logs of 430, 370 and one unreadable length give 800,
                                // passed on as the text "800".
                                decimal stemLength = 0;
                                if (Logs != null)
                                {
                                    foreach (LogHarvestedProductionType l in Logs)
                                    {
                                        if (decimal.TryParse(l.LogMeasurement.LogLength,
                                                out decimal logLength))
                                        {
                                            stemLength += logLength;
                                        }
                                    }
                                }

                                //Check if bucked
                                bool isBucked = IsBucked(Stem);

                                // With CombineKeys, the species row is matched on the user id that
                                // SpeciesUserId(Stem) returns and stand information is added by
                                // that id; otherwise the row is matched on the stem's
                                // SpeciesGroupKey. Bunched stems raise NumberOfBunchedStems, not
                                // NumberOfStems, so they are not part of the stem count text built
                                // at the end.
                                if (CombineKeys)
                                {
                                    ProductionInfoSummaryRow speciesProductRow =
                                        summarySpecies.First(
                                            r => r.SpeciesGroupUserId == SpeciesUserId(Stem));
                                    speciesProductRow.NumberOfBunchedStems++;

                                    // Bunched stems pass zero for both volumes, their logs and
                                    // DBH, and the summed length as text. Every Add_v2p1 call in
                                    // this method passes true as the third argument and an empty
                                    // string as the last.
                                    StandInformationList.Add_v2p1ByUserId(
                                        speciesProductRow.SpeciesGroupUserId,
                                        Stem.Item,//By definition stemtype (Same as Stem) but most effective to loop all speciesgroup stems
                                        true,
                                        0,
                                        0,
                                        Logs,
                                        _stmt.DBH,
                                        stemLength.ToString(),
                                        isBucked,""
                                    );
                                }
                                else
                                {
                                    ProductionInfoSummaryRow speciesProductRow =
                                        summarySpecies.FirstOrDefault(
                                            r => r.SpeciesGroupKey == Stem.SpeciesGroupKey);
                                    speciesProductRow.NumberOfBunchedStems++;

                                    StandInformationList.Add_v2p1ByKey(
                                        Stem.SpeciesGroupKey,
                                        Stem.Item,//By definition stemtype (Same as Stem) but most effective to loop all speciesgroup stems
                                        true,
                                        0,
                                        0,
                                        Logs,
                                        _stmt.DBH,
                                        stemLength.ToString(),
                                        isBucked,""
                                    );
                                }
                            }
                            else if (Stem.Item is SingleTreeProcessedStemType)
                            {
                                // Single-tree processed stems. Before being counted, the stem may
                                // absorb the stem that follows it in the array, depending on the
                                // CombineDroppedStems setting; CombinedBarkDroppedStems records
                                // whether that happened, for the joined-stem count.
                                SingleTreeProcessedStemType _stmt =
                                    (SingleTreeProcessedStemType)Stem.Item;

                                //Kolla om detta är ihoppkopplad stam....
                                bool CombinedBarkDroppedStems = false;
                                // The setting is read as text. The joining of split stems runs
                                // only when it reads "true" in any letter case; any other value
                                // leaves every stem as it is.
                                if (SilviA.Properties.Settings.Default.CombineDroppedStems.ToLower() ==
                                    "true")
                                {
                                    // A join needs all of the following: a next slot exists, the
                                    // current stem has logs, the small-end diameter of its last
                                    // log exceeds 150, the next stem is a single-tree processed
                                    // stem with logs of the same species group, its DBH is below
                                    // that diameter, and the two stems' log lengths together stay
                                    // under 3800. Failing any one leaves both stems separate and
                                    // counted on their own.
                                    if (i + 1 < harvestedProductionInterface.HarvestedProduction.Machine[0].Stem.Length)
                                    {
                                        if (_stmt.Log.Any())
                                        {
                                            // The small-end diameter is the first inside-bark or
                                            // under-bark bottom diameter of the last log that
                                            // parses to a non-zero integer; the loop stops at that
                                            // value. If none qualifies the value stays 0, which
                                            // never exceeds 150, so no join can happen.
                                            Int32 DiameterSmallEndOfLastLog = 0;
                                            foreach (LogDiameterType DiaSmallEnd in _stmt.Log.Last()
                                                .LogMeasurement.LogDiameter)
                                            {
                                                if (DiaSmallEnd.logDiameterCategory ==
                                                    LogDiameterCategoryType.inbark_bottom ||
                                                    DiaSmallEnd.logDiameterCategory ==
                                                    LogDiameterCategoryType.underbark_bottom)
                                                {
                                                    Int32.TryParse(DiaSmallEnd.Value,
                                                        out DiameterSmallEndOfLastLog);
                                                }

                                                if (DiameterSmallEndOfLastLog != 0)
                                                {
                                                    break;
                                                }
                                            }

                                            //Om diametern på sista avkapningen är större än 150 mm så kan stämman sammankopplas...
                                            if (DiameterSmallEndOfLastLog > 150)
                                            {
                                                // The next slot is read directly from the same
                                                // array. The cast gives null for any other stem kind
                                                // or a null slot, and the log check below then stops
                                                // the join.
                                                StemHarvestedProductionType nextStem =
                                                    harvestedProductionInterface.HarvestedProduction.Machine[0].Stem.ElementAt(i + 1);
                                                SingleTreeProcessedStemType nextSingleTreeStmt =
                                                    nextStem?.Item as
                                                        SingleTreeProcessedStemType;

                                                if (nextSingleTreeStmt?.Log != null)
                                                {
                                                    if (nextStem.SpeciesGroupKey ==
                                                        Stem.SpeciesGroupKey)
                                                    {
                                                        // Example: with a last-log small end of 180, a next
                                                        // stem of DBH 160 passes this test, while a DBH of
                                                        // 190 stops the join.
                                                        if (Convert.ToInt32(nextSingleTreeStmt.DBH) <
                                                            Convert.ToInt32(DiameterSmallEndOfLastLog))
                                                        {
                                                            // Both stems' log lengths are summed with
                                                            // Convert.ToInt32. Example: 2400 plus 1200 is 3600,
                                                            // under 3800, so the join goes ahead; 2400 plus 1500
                                                            // is 3900 and the stems stay separate.
                                                            if (nextSingleTreeStmt.Log.Sum(x =>
                                                                    Convert.ToInt32(
                                                                        x.LogMeasurement.LogLength))
                                                                + _stmt.Log.Sum(x =>
                                                                    Convert.ToInt32(
                                                                        x.LogMeasurement
                                                                            .LogLength)) < 3800)
                                                            {
                                                                // The join edits the loaded data itself: the current
                                                                // stem's log array becomes its own logs followed by
                                                                // the next stem's logs, in that order.
                                                                CombinedBarkDroppedStems = true;

                                                                //Lägg ihop med nästa och addera loggar och sätt nästa i nullmättnad...
                                                                List<LogHarvestedProductionType>
                                                                    logsListSingleTreeStmt =
                                                                        _stmt.Log.ToList();

                                                                //Lägg på loggarna från nästa....
                                                                logsListSingleTreeStmt.AddRange(
                                                                    nextSingleTreeStmt.Log);
                                                                _stmt.Log = logsListSingleTreeStmt.ToArray();

                                                                // Stem diameter lists are joined only when the
                                                                // current stem has stem diameters; the next stem's
                                                                // values are appended after the current stem's own
                                                                // values.
                                                                if (_stmt.StemDiameters != null)
                                                                {
                                                                    List<DiameterValueType>
                                                                        stemdiameterMeasurementsList =
                                                                            new List<
                                                                                DiameterValueType
                                                                            >();
                                                                    _stmt.StemDiameters.DiameterValue
                                                                        .ToList()
                                                                        .ForEach(
                                                                            stemdiameterMeasurementsList
                                                                                .Add);
                                                                    nextSingleTreeStmt.StemDiameters.DiameterValue
                                                                        .ToList()
                                                                        .ForEach(
                                                                            stemdiameterMeasurementsList
                                                                                .Add);

                                                                    // After appending, DiameterMeasuredEndHeight is set
                                                                    // to the count of diameter values, which is where
                                                                    // the stem length below is read from. Example: 42
                                                                    // values plus 18 values give "60".
                                                                    _stmt.StemDiameters.DiameterValue =
                                                                        stemdiameterMeasurementsList
                                                                            .ToArray();
                                                                    _stmt.StemDiameters
                                                                            .DiameterMeasuredEndHeight
                                                                        = stemdiameterMeasurementsList
                                                                            .Count()
                                                                            .ToString();
                                                                }

                                                                // Nulling the next slot makes the outer loop skip
                                                                // it, so its logs are counted once, through this
                                                                // stem. Because the array itself changes, a later
                                                                // rebuild over the same loaded data finds the joined
                                                                // stem already holding both sets of logs and an
                                                                // empty slot after it.
                                                                harvestedProductionInterface.HarvestedProduction.Machine[0]
                                                                    .Stem[i + 1] = null;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }


                                // After a join, Logs holds the logs of both stems, so they reach
                                // the classification loop below as logs of this one stem.
                                Logs = _stmt.Log;
                                string stemLength = "";
                                // The stem length comes from DiameterMeasuredEndHeight when stem
                                // diameters exist. When that text is blank or "0", the length is
                                // first set to the sum of the log lengths that parse, and then, if
                                // stem diameters exist, replaced by their count. Example: logs of
                                // 430 and 370 give "800", but with 50 diameter values present the
                                // final text is "50".
                                if (_stmt.StemDiameters != null)
                                {
                                    stemLength = _stmt.StemDiameters.DiameterMeasuredEndHeight;//Alltså längd...
                                }

                                //Om stemlenth är blank så ska ev. stämmans längd beräknas...
                                if (String.IsNullOrWhiteSpace(stemLength) ||
                                    stemLength == "0")
                                {
                                    if (Logs != null)
                                    {
                                        decimal stemTotalLength = 0;
                                        foreach (LogHarvestedProductionType l in Logs)
                                        {
                                            if (decimal.TryParse(l.LogMeasurement.LogLength,
                                                    out decimal logLength))
                                            {
                                                stemTotalLength += logLength;
                                            }
                                        }

                                        stemLength = stemTotalLength.ToString();
                                    }

                                    if (_stmt.StemDiameters != null)
                                    {
                                        Int32 summedStemLength =
                                            _stmt.StemDiameters.DiameterValue.Count();

                                        stemLength = summedStemLength.ToString();
                                    }
                                }

                                //Check if bucked
                                bool isBucked = IsBucked(Stem);

                                // Here a missing species row is tolerated: if no row matches the
                                // user id, the stem adds neither stand information, counts nor
                                // length and diameter data.
                                if (CombineKeys)
                                {
                                    ProductionInfoSummaryRow speciesProductRow =
                                        summarySpecies.FirstOrDefault(
                                            r => r.SpeciesGroupUserId ==
                                                 SpeciesUserId(Stem));

                                    if (speciesProductRow != null)
                                    {
                                        StandInformationList.Add_v2p1ByUserId(
                                            speciesProductRow.SpeciesGroupUserId,
                                            Stem.Item,
                                            true,
                                            0,
                                            0,
                                            Logs,
                                            _stmt.DBH,
                                            stemLength,
                                            isBucked,""
                                        );
                                        // Each single-tree stem adds one to NumberOfStems; a stem
                                        // that absorbed its neighbour also adds one to
                                        // NumberOfCombinedDroppedStems, shown after the plus sign
                                        // in the stem count text at the end.
                                        speciesProductRow.NumberOfStems++;
                                        if (CombinedBarkDroppedStems)
                                        {
                                            speciesProductRow
                                                .NumberOfCombinedDroppedStems++;
                                        }

                                        // AddStemLengthAndDiameter gets the id extracted from the
                                        // species row's user id here, and the id extracted from
                                        // the species group key in the by-key branch below.
                                        AddStemLengthAndDiameter(
                                            ExtractId(speciesProductRow.SpeciesGroupUserId),
                                            _stmt);
                                    }
                                }
                                else
                                {
                                    // In the by-key branch stand information is added first, and
                                    // the species row is looked up by SpeciesGroupKey afterwards
                                    // to raise its counts.
                                    StandInformationList.Add_v2p1ByKey(
                                        Stem.SpeciesGroupKey,
                                        Stem.Item,
                                        true,
                                        0,
                                        0,
                                        Logs,
                                        _stmt.DBH,
                                        stemLength,
                                        isBucked,""
                                    );
                                    ProductionInfoSummaryRow speciesProductRow =
                                        summarySpecies.FirstOrDefault(
                                            r => r.SpeciesGroupKey == Stem.SpeciesGroupKey);
                                    speciesProductRow.NumberOfStems++;
                                    if (CombinedBarkDroppedStems)
                                    {
                                        speciesProductRow.NumberOfCombinedDroppedStems++;
                                    }

                                    AddStemLengthAndDiameter(
                                        ExtractKeyId(Stem.SpeciesGroupKey),
                                        _stmt);
                                }
                            }
                            else if (Stem.Item is MultiTreeFelledStemType)
                            {
                                // Multi-tree felled stems carry stem volumes but no logs. Each
                                // recorded value is divided by 1000: the inside-bark category sets
                                // all and the under-bark category sets bark, and a later entry of
                                // the same category replaces an earlier one. Example: a value of
                                // 2500 gives 2.5.
                                MultiTreeFelledStemType _stmt =
                                    Stem.Item as MultiTreeFelledStemType;
                                decimal all = 0;
                                decimal bark = 0;
                                if (_stmt.StemVolume != null)
                                {
                                    foreach (StemVolumeType stemVolume in _stmt.StemVolume)
                                    {
                                        switch (stemVolume.stemVolumeCategory)
                                        {
                                            case StemVolumeCategoryType.innebark_m3: // inside bark
                                                all = stemVolume.Value / 1000.0m;
                                                break;
                                            case StemVolumeCategoryType.ubark_m3: //under bark
                                                bark = stemVolume.Value / 1000.0m;
                                                break;
                                        }
                                    }
                                }

                                //Check if bucked
                                bool isBucked = IsBucked(Stem);

                                if (CombineKeys)
                                {
                                    ProductionInfoSummaryRow speciesProductRow =
                                        summarySpecies.FirstOrDefault(
                                            r => r.SpeciesGroupUserId ==
                                                 SpeciesUserId(Stem));
                                    if (speciesProductRow != null)
                                    {
                                        // For this stem kind the two volumes go into the last two
                                        // volume arguments of AddInfoByUserId, with zeros in the
                                        // two before them; single-tree felled stems below fill the
                                        // first two positions instead.
                                        FelledProductionSummaryRowCollection
                                            .AddInfoByUserId(
                                                speciesProductRow.SpeciesGroupUserId,
                                                Convert.ToInt32(_stmt.DBH), 0, 0, bark,
                                                all);

                                        StandInformationList.Add_v2p1ByUserId(
                                            speciesProductRow.SpeciesGroupUserId,
                                            _stmt,
                                            true,
                                            bark,
                                            all,
                                            null,
                                            _stmt.DBH,
                                            "",
                                            isBucked,"");
                                    }
                                }
                                else
                                {
                                    // The by-key branch records the same volumes in the same
                                    // argument positions, keyed by SpeciesGroupKey, with no
                                    // species row lookup.
                                    FelledProductionSummaryRowCollection
                                        .AddInfoByKey(Stem.SpeciesGroupKey,
                                            Convert.ToInt32(_stmt.DBH), 0, 0, bark,
                                            all);

                                    StandInformationList.Add_v2p1ByKey(Stem.SpeciesGroupKey,
                                        _stmt,
                                        true,
                                        bark,
                                        all,
                                        null,
                                        _stmt.DBH,
                                        "",
                                        isBucked,"");
                                }
                            }
                            else if (Stem.Item is SingleTreeFelledStemType)
                            {
                                // Single-tree felled stems read the same two volume categories but
                                // keep the values as recorded, with no division by 1000.
                                SingleTreeFelledStemType _stmt =
                                    Stem.Item as SingleTreeFelledStemType;
                                decimal all = 0;
                                decimal bark = 0;
                                if (_stmt.StemVolume != null)
                                {
                                    foreach (StemVolumeType stemVolume in _stmt.StemVolume)
                                    {
                                        switch (stemVolume.stemVolumeCategory)
                                        {
                                            case StemVolumeCategoryType.innebark_m3: // inside bark
                                                all = stemVolume.Value;
                                                break;
                                            case StemVolumeCategoryType.ubark_m3: //under bark
                                                bark = stemVolume.Value;
                                                break;
                                        }
                                    }
                                }

                                //Check if bucked
                                bool isBucked = IsBucked(Stem);

                                if (CombineKeys)
                                {
                                    // The user id comes from GetSpeciesUserId on the species group
                                    // key without looking for a species row, so felled totals and
                                    // stand information are added for every such stem that passes
                                    // the operator filter.
                                    String species = GetSpeciesUserId(Stem.SpeciesGroupKey);

                                    FelledProductionSummaryRowCollection
                                        .AddInfoByUserId(
                                            species,
                                            Convert.ToInt32(_stmt.DBH), bark, all, 0, 0);

                                    StandInformationList.Add_v2p1ByUserId(
                                        species,
                                        _stmt,
                                        true,
                                        bark,
                                        all,
                                        null,
                                        _stmt.DBH,
                                        "",
                                        isBucked,"");
                                }
                                else
                                {
                                    // Here the volumes fill the first two volume positions of
                                    // AddInfoByKey, the reverse of the multi-tree felled branch
                                    // above.
                                    FelledProductionSummaryRowCollection
                                        .AddInfoByKey(Stem.SpeciesGroupKey,
                                            Convert.ToInt32(_stmt.DBH), bark, all, 0, 0);

                                    StandInformationList.Add_v2p1ByKey(
                                        Stem.SpeciesGroupKey,
                                        _stmt,
                                        true,
                                        bark,
                                        all,
                                        null,
                                        _stmt.DBH,
                                        "",
                                        isBucked,"");
                                }
                            }

                            // Log classification runs only for processed stems, the only ones that
                            // set Logs. For a bunched stem stemBunchKey is taken from the stem,
                            // which routes each of its logs to the bunched add methods; for
                            // single-tree stems it stays empty.
                            if (Logs != null)
                            {
                                string stemBunchKey = "";
                                if (Stem.Item is MultiTreeProcessedStemType)
                                {
                                    stemBunchKey =
                                        (Stem.Item as MultiTreeProcessedStemType).StemBunchKey;
                                }

                                foreach (LogHarvestedProductionType log in Logs)
                                {
                                    // Volume totals start at zero for each log and are summed per
                                    // category over its LogVolume entries, so two entries of the
                                    // same category add up.
                                    decimal innerbarkSmallreAllLogs = 0;
                                    decimal innerbarkSmallreClassifiedLogs = 0;
                                    decimal innerbarkClassifiedLogs = 0;

                                    decimal innerbark = 0;
                                    decimal bark = 0;
                                    decimal WoodmassWithoutBark = 0;
                                    decimal WoodmassWithBark = 0;

                                    foreach (LogVolumeType logVolume in log.LogVolume)
                                    {
                                        // Only the processing categories Skotat and Avkvistade add
                                        // any volume; logs of any other category keep every total
                                        // at zero but still go through classification and add
                                        // their length.
                                        if (Stem.ProcessingCategory ==
                                            ProcessingCategoryType.Skotat)
                                        {
                                            switch (logVolume.logVolumeCategory)
                                            {
                                                case LogVolumeCategoryType.stamved_under_bark_m3:
                                                    WoodmassWithoutBark += logVolume.Value;
                                                    break;
                                                case LogVolumeCategoryType.stamved_inglar_m3:
                                                    WoodmassWithBark += logVolume.Value;
                                                    break;
                                                case LogVolumeCategoryType.ubark_m3_fub:
                                                    bark += logVolume.Value;
                                                    break;
                                                case LogVolumeCategoryType.inbark_m3_fub:
                                                    innerbarkClassifiedLogs += logVolume.Value;
                                                    break;
                                                case LogVolumeCategoryType.innebark_m3:
                                                    innerbarkSmallreClassifiedLogs +=
                                                        logVolume.Value;
                                                    break;
                                            }
                                        }
                                        else if (Stem.ProcessingCategory ==
                                                 ProcessingCategoryType.Avkvistade)
                                        {
                                            // For Avkvistade, stamved_under_bark_m3,
                                            // stamved_inglar_m3, ubark_m3_fub, inbark_m3_fub and
                                            // innebark_m3 each add to their own total, and these
                                            // totals are what the add calls below receive.
                                            switch (logVolume.logVolumeCategory)
                                            {
                                                case LogVolumeCategoryType.stamved_under_bark_m3:
                                                    WoodmassWithoutBark += logVolume.Value;
                                                    break;
                                                case LogVolumeCategoryType.stamved_inglar_m3:
                                                    WoodmassWithBark += logVolume.Value;
                                                    break;
                                                case LogVolumeCategoryType.ubark_m3_fub:
                                                    bark += logVolume.Value;
                                                    break;
                                                case LogVolumeCategoryType.inbark_m3_fub:
                                                    innerbark += logVolume.Value;
                                                    break;
                                                case LogVolumeCategoryType.innebark_m3:
                                                    innerbarkSmallreAllLogs += logVolume.Value;
                                                    break;
                                            }
                                        }
                                    }

                                    //Controll Product keys in specification
                                    String byKey = "";
                                    // The log's product key picks its product definition. A log
                                    // whose key has no definition is not added to any total.
                                    Object productDefinition =
                                        GetProductDefinition(log.ProductKey);

                                    if (productDefinition != null)
                                    {
                                        // Classified products sort each log into a length class
                                        // and a diameter class. byKey holds the log diameter used
                                        // to choose the diameter class.
                                        if (productDefinition is
                                            ClassifiedProductDefinitionMachineHarvestedProductionType)
                                        {
                                            ClassifiedProductDefinitionMachineHarvestedProductionType
                                                p = productDefinition as
                                                    ClassifiedProductDefinitionMachineHarvestedProductionType;

                                            //Get diameter class size
                                            if (p.DiameterDefinition.DiameterClasses
                                                .DiameterUnderBark)
                                            {
                                                // When the class category is one of the under-bark
                                                // top categories, the first underbark log diameter
                                                // is taken and the loop stops; for ubark_bottom the
                                                // first underbark_bottom diameter is taken. Any
                                                // diameter that does not stop the loop still
                                                // overwrites byKey, so with no match byKey ends as
                                                // the last diameter listed.
                                                foreach (LogDiameterType
                                                    diameterMeasureType in log
                                                        .LogMeasurement.LogDiameter)
                                                {
                                                    if (p.DiameterDefinition.DiameterClasses
                                                            .diameterClassCategory ==
                                                        DiameterClassCategoryType
                                                            .ubark_mm
                                                        || p.DiameterDefinition
                                                                .DiameterClasses
                                                                .diameterClassCategory ==
                                                        DiameterClassCategoryType
                                                            .ubark_toppdiameter_mm
                                                        || p.DiameterDefinition
                                                                .DiameterClasses
                                                                .diameterClassCategory ==
                                                        DiameterClassCategoryType
                                                            .ubark_underkant_topp_mm)
                                                    {
                                                        if (diameterMeasureType
                                                                .logDiameterCategory ==
                                                            LogDiameterCategoryType
                                                                .underbark)
                                                        {
                                                            byKey = diameterMeasureType
                                                                .Value; //Plockar topp diametern alltså 
                                                            break;
                                                        }
                                                    }

                                                    if (p.DiameterDefinition.DiameterClasses
                                                            .diameterClassCategory ==
                                                        DiameterClassCategoryType.ubark_bottom)
                                                    {
                                                        if (diameterMeasureType
                                                                .logDiameterCategory ==
                                                            LogDiameterCategoryType
                                                                .underbark_bottom)
                                                        {
                                                            byKey = diameterMeasureType
                                                                .Value; //Plockar topp diametern alltså 
                                                            break;
                                                        }
                                                    }

                                                    byKey = diameterMeasureType
                                                        .Value;
                                                }
                                            }
                                            else
                                            {
                                                // When the classes are not under bark, the same
                                                // category tests pick the inbark and inbark_bottom
                                                // log diameters instead, with the same fallback to
                                                // the last diameter listed.
                                                foreach (LogDiameterType
                                                    diameterMeasureType in log
                                                        .LogMeasurement.LogDiameter)
                                                {
                                                    if (p.DiameterDefinition.DiameterClasses
                                                            .diameterClassCategory ==
                                                        DiameterClassCategoryType
                                                            .ubark_mm
                                                        || p.DiameterDefinition
                                                                .DiameterClasses
                                                                .diameterClassCategory ==
                                                        DiameterClassCategoryType
                                                            .ubark_toppdiameter_mm
                                                        || p.DiameterDefinition
                                                                .DiameterClasses
                                                                .diameterClassCategory ==
                                                        DiameterClassCategoryType
                                                            .ubark_underkant_topp_mm)
                                                    {
                                                        if (diameterMeasureType
                                                                .logDiameterCategory ==
                                                            LogDiameterCategoryType
                                                                .inbark)
                                                        {
                                                            byKey = diameterMeasureType
                                                                .Value; //Plockar topp diametern alltså 
                                                            break;
                                                        }
                                                    }

                                                    if (p.DiameterDefinition.DiameterClasses
                                                            .diameterClassCategory ==
                                                        DiameterClassCategoryType.ubark_bottom
                                                     )
                                                    {
                                                        if (diameterMeasureType
                                                                .logDiameterCategory ==
                                                            LogDiameterCategoryType.inbark_bottom)
                                                        {
                                                            byKey = diameterMeasureType
                                                                .Value; //Plockar topp diametern alltså 
                                                            break;
                                                        }
                                                    }


                                                    byKey = diameterMeasureType
                                                        .Value;
                                                }
                                            }


                                            // The length class is the last class whose lower
                                            // limit, raised by any LengthClassMargin and lowered
                                            // by a negative cutting window LowerLengthLimit, does
                                            // not exceed the log length; a positive window limit
                                            // is ignored. Example: limits 310, 340, 370 with
                                            // margin 10 and window -5 become 315, 345, 375, and a
                                            // 350 log stops at 375 with index 1.
                                            int lengthIndex = 0;
                                            for (int lengthClassIndex = 0;
                                                lengthClassIndex < p.LengthDefinition.LengthClass.Count();
                                                lengthClassIndex++)
                                            {
                                                Int32 CuttOutLengthclassLowerLimit = Convert
                                                    .ToInt32(p.LengthDefinition
                                                        .LengthClass[lengthClassIndex]
                                                        .LengthClassLowerLimit);
                                                if (p.LengthDefinition.LengthClass[lengthClassIndex]
                                                        .LengthClassMargin != null)
                                                {
                                                    CuttOutLengthclassLowerLimit += Convert
                                                        .ToInt32(p.LengthDefinition
                                                            .LengthClass[lengthClassIndex]
                                                            .LengthClassMargin);
                                                }

                                                if (p.CuttingWindowDefinition != null)
                                                {
                                                    if (p.CuttingWindowDefinition
                                                            .LowerLengthLimit != null)
                                                    {
                                                        if (Convert.ToInt32(p
                                                                    .CuttingWindowDefinition
                                                                    .LowerLengthLimit) < 0)
                                                        {
                                                            CuttOutLengthclassLowerLimit +=
                                                                Convert.ToInt32(p
                                                                    .CuttingWindowDefinition
                                                                    .LowerLengthLimit);
                                                        }
                                                    }
                                                }

                                                if (Convert.ToInt32(log.LogMeasurement
                                                        .LogLength) <
                                                    CuttOutLengthclassLowerLimit)
                                                {
                                                    // A log shorter than the first adjusted limit gets
                                                    // index -1, which is passed on unchanged; a log at
                                                    // or above the last limit keeps the last index.
                                                    lengthIndex = lengthClassIndex - 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    lengthIndex = lengthClassIndex;
                                                }
                                            }

                                            // Diameter classes follow the same rule on the plain
                                            // class lower limits, with no margin or window.
                                            // Example: limits 100, 120, 140 and byKey "131" give
                                            // index 1; "95" gives -1.
                                            int diameterIndex = 0;
                                            for (int diameterClassIndex = 0;
                                                diameterClassIndex < p.DiameterDefinition.DiameterClasses
                                                    .DiameterClass
                                                    .Count();
                                                diameterClassIndex++)
                                            {
                                                Int32 CuttOutDiameterclassLowerLimit = Convert
                                                    .ToInt32(p.DiameterDefinition
                                                        .DiameterClasses
                                                        .DiameterClass[diameterClassIndex]
                                                        .DiameterClassLowerLimit);
                                                if (Convert.ToInt32(byKey) <
                                                    CuttOutDiameterclassLowerLimit)
                                                {
                                                    diameterIndex = diameterClassIndex - 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    diameterIndex = diameterClassIndex;
                                                }
                                            }

                                            // With CombineKeys, the log is added only when a
                                            // product row exists for both the species user id from
                                            // GetSpeciesUserId and the log's product key. Totals
                                            // then go into the species row and that product row by
                                            // user ids.
                                            if (CombineKeys)
                                            {
                                                string currentKeyAsId = "0";
                                                currentKeyAsId =
                                                    GetSpeciesUserId(Stem.SpeciesGroupKey);


                                                ProductionInfoSummaryRow productRow = productRows.FirstOrDefault(r =>
                                                    r.SpeciesGroupUserId ==
                                                    currentKeyAsId &&
                                                    r.ProductKey == log.ProductKey);
                                                if (productRow != null)
                                                {
                                                    // Single-tree logs add bark, the inside-bark fub
                                                    // total and the inside-bark m3 total; bunched logs
                                                    // instead add bark, both stem wood totals and, for
                                                    // the species row, the bunch key.
                                                    if (String.IsNullOrEmpty(stemBunchKey))
                                                    {
                                                        summarySpecies.AddLogToSpecieByUserId(
                                                            currentKeyAsId,
                                                            Convert.ToInt32(log.LogMeasurement
                                                                .LogLength),
                                                            bark,
                                                            innerbark,
                                                            innerbarkSmallreAllLogs);

                                                        productRows.AddLogToProductByUserIds(
                                                            currentKeyAsId,
                                                            productRow.ProductUserId,
                                                            lengthIndex, diameterIndex,
                                                            Convert.ToInt32(log
                                                                .LogMeasurement.LogLength),
                                                            bark,
                                                            innerbark,
                                                            innerbarkSmallreAllLogs);
                                                    }
                                                    else
                                                    {
                                                        summarySpecies
                                                            .AddBunchedLogToSpecieByUserId(
                                                                currentKeyAsId,
                                                                Convert.ToInt32(log
                                                                    .LogMeasurement.LogLength),
                                                                bark,
                                                                WoodmassWithoutBark,
                                                                WoodmassWithBark,
                                                                stemBunchKey);
                                                        productRows
                                                            .AddBunchedLogToProductByUserIds(
                                                                currentKeyAsId,
                                                                productRow.ProductUserId,
                                                                lengthIndex, diameterIndex,
                                                                Convert.ToInt32(log
                                                                    .LogMeasurement.LogLength),
                                                                bark,
                                                                WoodmassWithoutBark,
                                                                WoodmassWithBark);
                                                    }

                                                    // Marks the species and product as having production
                                                    // for every matched log, bunched or not.
                                                    MarkSpeciesWithUserProduction(
                                                        currentKeyAsId,
                                                        productRow.ProductUserId);
                                                }

                                                // The grouped tab receives every matched log with
                                                // all five volume totals. The definition is fetched
                                                // again by the row's product key, which equals the
                                                // log's product key because the row was found on it.
                                                if (ShowGroupedProductionTab && productRow != null)
                                                {
                                                    AccumulateLog(
                                                       GetProductDefinition(
                                                                productRow.ProductKey)
                                                            as
                                                            ClassifiedProductDefinitionMachineHarvestedProductionType,
                                                        currentKeyAsId,
                                                        log, bark,
                                                        WoodmassWithoutBark,
                                                        WoodmassWithBark,
                                                        innerbark,
                                                        innerbarkSmallreAllLogs);
                                                }
                                            }
                                            else
                                            {
                                                // Without CombineKeys no product row check is made:
                                                // totals are added by the species group key and the
                                                // log's product key together with the class indices,
                                                // and every classified log marks its species and
                                                // product.
                                                if (String.IsNullOrEmpty(stemBunchKey))
                                                {
                                                    summarySpecies.AddLogToSpecieByKey(
                                                        Stem.SpeciesGroupKey,
                                                        Convert.ToInt32(log.LogMeasurement
                                                            .LogLength),
                                                        bark,
                                                        innerbark,
                                                        innerbarkSmallreAllLogs);
                                                    productRows.AddLogToProductByKeys(
                                                        Stem.SpeciesGroupKey,
                                                        log.ProductKey, lengthIndex,
                                                        diameterIndex,
                                                        Convert.ToInt32(log.LogMeasurement
                                                            .LogLength),
                                                        bark,
                                                        innerbark,
                                                        innerbarkSmallreAllLogs);
                                                }
                                                else
                                                {
                                                    summarySpecies
                                                        .AddBunchedLogToSpecieByKey(
                                                            Stem.SpeciesGroupKey,
                                                            Convert.ToInt32(log
                                                                .LogMeasurement.LogLength),
                                                            bark,
                                                            WoodmassWithoutBark,
                                                            WoodmassWithBark,
                                                            stemBunchKey);
                                                    productRows.AddBunchedLogToProductByKeys(
                                                        Stem.SpeciesGroupKey,
                                                        log.ProductKey, lengthIndex,
                                                        diameterIndex,
                                                        Convert.ToInt32(log.LogMeasurement
                                                            .LogLength),
                                                        bark,
                                                        WoodmassWithoutBark,
                                                        WoodmassWithBark);
                                                }

                                                if (ShowGroupedProductionTab)
                                                {
                                                    String speciesId =
                                                        GetSpeciesUserId(Stem.SpeciesGroupKey);
                                                    // AccumulateLog receives the definition p already in
                                                    // hand and a species id from GetSpeciesUserId, so
                                                    // the grouped tab is keyed by user id in both key
                                                    // modes.
                                                    AccumulateLog(p, speciesId,
                                                        log, bark,
                                                        WoodmassWithoutBark,
                                                        WoodmassWithBark,
                                                        innerbark,
                                                        innerbarkSmallreAllLogs);
                                                }

                                                MarkSpeciesWithProduction(
                                                    Stem.SpeciesGroupKey,
                                                    log.ProductKey);
                                            }
                                        }
                                        else if (productDefinition is
                                            UnclassifiedProductDefinitionMachineType)
                                        {
                                            Decimal stemLength;
                                            bool parseStemLength =
                                                decimal.TryParse(log.LogMeasurement.LogLength,
                                                    out stemLength);

                                            // Unclassified products add no class indices: a log
                                            // adds its length and volumes to the species row and
                                            // to an unclassified product total. With CombineKeys a
                                            // matching product row is still required. The
                                            // unclassified product totals never receive bark, and
                                            // these logs are neither marked nor passed to the
                                            // grouped tab.
                                            if (CombineKeys)
                                            {
                                                string currentKeyAsId =
                                                    GetSpeciesUserId(Stem.SpeciesGroupKey);
                                                if (productRows.FirstOrDefault(r =>
                                                        r.SpeciesGroupUserId == currentKeyAsId &&
                                                        r.ProductKey == log.ProductKey) != null)
                                                {
                                                    if (String.IsNullOrEmpty(stemBunchKey))
                                                    {
                                                        summarySpecies.AddLogToSpecieByUserId(
                                                            currentKeyAsId,
                                                            Convert.ToInt32(log.LogMeasurement
                                                                .LogLength),
                                                            bark,
                                                            innerbark,
                                                            innerbarkSmallreAllLogs);
                                                        //Unclassified products will not have diameter classification...vi visar inte dessa stockar här
                                                        productRows
                                                            .AddUnclassifiedLogSpecieByUserId(
                                                                currentKeyAsId,
                                                                Convert.ToInt32(log
                                                                    .LogMeasurement.LogLength),
                                                                innerbark,
                                                                innerbarkSmallreAllLogs);
                                                    }
                                                    else
                                                    {
                                                        summarySpecies
                                                            .AddBunchedLogToSpecieByUserId(
                                                                currentKeyAsId,
                                                                Convert.ToInt32(log
                                                                    .LogMeasurement.LogLength),
                                                                bark,
                                                                WoodmassWithoutBark,
                                                                WoodmassWithBark,
                                                                stemBunchKey);
                                                        productRows
                                                            .AddBunchedUnclassifiedLogSpecieByUserId(
                                                                currentKeyAsId,
                                                                Convert.ToInt32(log
                                                                    .LogMeasurement.LogLength),
                                                                WoodmassWithoutBark,
                                                                WoodmassWithBark);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (String.IsNullOrEmpty(stemBunchKey))
                                                {
                                                    summarySpecies.AddLogToSpecieByKey(
                                                        Stem.SpeciesGroupKey,
                                                        Convert.ToInt32(log.LogMeasurement
                                                            .LogLength),
                                                        bark,
                                                        innerbark,
                                                        innerbarkSmallreAllLogs);
                                                    //Unclassified products will not have diameter classification...vi visar inte dessa stockar här
                                                    productRows
                                                        .AddUnclassifiedLogSpecieByKey(
                                                            Stem.SpeciesGroupKey,
                                                            Convert.ToInt32(log
                                                                .LogMeasurement.LogLength),
                                                            innerbark,
                                                            innerbarkSmallreAllLogs);
                                                }
                                                else
                                                {
                                                    summarySpecies
                                                        .AddBunchedLogToSpecieByKey(
                                                            Stem.SpeciesGroupKey,
                                                            Convert.ToInt32(log
                                                                .LogMeasurement.LogLength),
                                                            bark,
                                                            WoodmassWithoutBark,
                                                            WoodmassWithBark,
                                                            stemBunchKey);
                                                    productRows
                                                        .AddBunchedUnclassifiedLogSpecieByKey(
                                                            Stem.SpeciesGroupKey,
                                                            Convert.ToInt32(log
                                                                .LogMeasurement.LogLength),
                                                            WoodmassWithoutBark,
                                                            WoodmassWithBark);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With no stem array on the first machine the warning is shown, but the method
                // carries on, so the totals below are computed with no stems added and the tabs
                // still refresh.
                MessageBox.Show(
                    LanguageHandler.GetLanguageText("0003", "Du saknar produktefinitioner i drivningsmallen."),
                    "Varning");
            }

            //Generate keyfigures per troftyp
            KeyFigureDataTable = SummaryTableBuilder.BuildSummaryTable(keyFigureSummaryRows);
            // The stand summary is calculated only after every stem has been added through
            // Add_v2p1ByKey and Add_v2p1ByUserId in the loop above.
            StandInformationList.CalculateSummary();

            // The local species summary is published only now, once every stem and log has been
            // added to it.
            ProductionSummarySpecies = summarySpecies;

            // The joined-stem column is shown only when at least one species row counted a joined
            // stem.
            IhopslagnaStammarVisible = ProductionSummarySpecies.Sum(r => r.NumberOfCombinedDroppedStems) > 0;

            //Display total number of stems
            foreach (ProductionInfoSummaryRow row in ProductionSummarySpecies)
            {
                // Example: a row with 12 stems, 3 of which absorbed a neighbour, shows "12+3"; a
                // row with no joins shows "12" even when the column is visible.
                if (IhopslagnaStammarVisible)
                {
                    if (row.NumberOfCombinedDroppedStems > 0)
                    {
                        row.NumberOfStemsPresentation = string.Format("{0}+{1}",
                            row.NumberOfStems, row.NumberOfCombinedDroppedStems);
                    }
                    else
                    {
                        row.NumberOfStemsPresentation = row.NumberOfStems.ToString();
                    }
                }
                else
                {
                    row.NumberOfStemsPresentation = row.NumberOfStems.ToString();
                }
            }


            // The production and products tabs each receive their own list copy of the finished
            // species rows.
            UpdateProductionTab(ProductionSummarySpecies.ToList());
            UpdateProductsTab(ProductionSummarySpecies.ToList());

            // The felled tab reads FelledProductionSummaryRowCollection, which the two felled stem
            // branches filled during the loop.
            UpdateFellingDoneTab(FelledProductionSummaryRowCollection.ToList());


            // Averages are recomputed only when the grouped tab is shown, the same flag under
            // which AccumulateLog was called during the pass.
            if (ShowGroupedProductionTab)
            {
                UpdateAverages();
            }
        }
    }
}
