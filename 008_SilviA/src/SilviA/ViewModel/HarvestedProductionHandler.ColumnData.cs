/*
 * Computes the value of one column, chosen by colId 0 to 8, for a row that is a
 * StemHarvestedProductionType. The row's Item is one of four stem kinds: multi- or single-tree
 * processed, or multi- or single-tree felled. Processed stems are read from their Log or StemGrade
 * arrays. Felled stems are read from their StemVolume entries, divided by 1000. DBH and harvest
 * date come from the stem or the row itself. The result type depends on the column (decimal, int,
 * null, a list of IComparable or a nullable DateTime), so callers must handle each kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SilviA.Classes;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Every colId branch returns on all of its paths. Columns 5, 6 and 7 build lists only for
        /// processed stems and give an empty list to other stems and rows. Column 2 gives null
        /// where no value applies.
        /// </summary>
        public object GetColumnData(object currentRow, int colId)
        {


            // Column 0 is the stem volume. Processed stems add up their logs, while felled stems
            // take one stem-level entry divided by 1000.
            if (colId == 0)
            {
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;

                    if (curRow.Item is MultiTreeProcessedStemType)
                    {
                        decimal totVol = 0;
                        var a = curRow.Item as MultiTreeProcessedStemType;
                        // A null Log returns the boxed int 0, not the decimal 0m, so the caller
                        // sees a different value type than in the summed case. An empty array
                        // gives 0m.
                        if (a.Log == null) { return 0; }
                        // Only the overbark volumes of the logs are summed, as for the stem
                        // volume of the stem filter (HarvestedProductionListViewRow); a log
                        // also carries its underbark volume, which would count it twice.
                        foreach (var lg in a.Log)
                        {
                            foreach (var c in lg.LogVolume)
                            {
                                // Example: two logs with m3sob 0.12 and 0.08 give 0.20. Any other
                                // category, such as m3sub, is ignored.
                                switch (c.logVolumeCategory)
                                {
                                    case LogVolumeCategoryType.m3sob:
                                        totVol += c.Value;
                                        break;
                                }
                            }
                        }

                        return totVol;
                    }
                    else if (curRow.Item is SingleTreeProcessedStemType)
                    {
                        decimal totVol = 0;
                        var a = curRow.Item as SingleTreeProcessedStemType;
                        if (a.Log == null) { return 0; }
                        // Same summing as for the multi-tree processed stem above.
                        foreach (var lg in a.Log)
                        {
                            foreach (var c in lg.LogVolume)
                            {
                                switch (c.logVolumeCategory)
                                {
                                    case LogVolumeCategoryType.m3sob:
                                        totVol += c.Value;
                                        break;
                                }
                            }
                        }

                        return totVol;
                    }
                    else if (curRow.Item is MultiTreeFelledStemType)
                    {
                        decimal totVol = 0;
                        // Felled stems carry no logs, so the volume comes from StemVolume. A null
                        // array leaves 0m.
                        if (((MultiTreeFelledStemType)curRow.Item).StemVolume != null)
                        {
                            foreach (StemVolumeType stVol in ((MultiTreeFelledStemType)curRow.Item).StemVolume)
                            {
                                // Entries are assigned, not added, so the last m3sob or m3sub
                                // entry in array order wins, and the two categories are not told
                                // apart. Example: m3sob 250 followed by m3sub 220 gives 220 / 1000
                                // = 0.22.
                                switch (stVol.stemVolumeCategory)
                                {
                                    case StemVolumeCategoryType.m3sob:
                                        totVol = stVol.Value / 1000;
                                        break;
                                    case StemVolumeCategoryType.m3sub:
                                        totVol = stVol.Value / 1000;
                                        break;
                                }
                            }
                        }

                        return totVol;
                    }
                    else if (curRow.Item is SingleTreeFelledStemType)
                    {
                        decimal totVol = 0;
                        // Same rule as the multi-tree felled stem: the last m3sob or m3sub entry,
                        // divided by 1000.
                        if (((SingleTreeFelledStemType)curRow.Item).StemVolume != null)
                        {
                            foreach (StemVolumeType stVol in ((SingleTreeFelledStemType)curRow.Item).StemVolume)
                            {
                                switch (stVol.stemVolumeCategory)
                                {
                                    case StemVolumeCategoryType.m3sob:
                                        totVol = stVol.Value / 1000;
                                        break;
                                    case StemVolumeCategoryType.m3sub:
                                        totVol = stVol.Value / 1000;
                                        break;
                                }
                            }
                        }

                        return totVol;
                    }
                    else
                    {
                        // Any other Item type has no volume and shows 0m.
                        return 0m;
                    }
                }
                else { return 0m; }
                
            } else if (colId == 1)
            {
                // Column 1 is the calculated or trade volume, with the same split between
                // processed and felled stems as column 0.
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;
                    if (curRow.Item is MultiTreeProcessedStemType)
                    {
                        decimal totVol = 0;
                        var a = curRow.Item as MultiTreeProcessedStemType;
                        if (a.Log == null) { return 0; }
                        // Each log adds one volume, chosen as for the felled stems: its first
                        // logVolumeCalculatedFromSourceData, or else its last totalTradeValue.
                        foreach (var lg in a.Log)
                        {
                            // lgVol and cont restart for each log, so one log's choice never
                            // carries over to the next. Example: totalTradeValue 0.30 then
                            // logVolumeCalculatedFromSourceData 0.28 adds 0.28. Only
                            // totalTradeValue 0.30 and 0.31 adds 0.31. A log with neither category
                            // adds 0.
                            decimal lgVol = 0;
                            bool cont = false;
                            foreach (var c in lg.LogVolume)
                            {
                                switch (c.logVolumeCategory)
                                {
                                    case LogVolumeCategoryType.logVolumeCalculatedFromSourceData:
                                        lgVol = c.Value;
                                        cont = true;
                                        break;
                                    case LogVolumeCategoryType.totalTradeValue:
                                        lgVol = c.Value;
                                        break;
                                }
                                // The break inside the switch only leaves the switch; this check
                                // is what leaves the foreach once the calculated volume has been
                                // found.
                                if (cont) { break; }
                            }
                            totVol += lgVol;
                        }

                        return totVol;
                    }
                    else if (curRow.Item is SingleTreeProcessedStemType)
                    {
                        decimal totVol = 0;
                        var a = curRow.Item as SingleTreeProcessedStemType;
                        if (a.Log == null) { return 0; }
                        // Same per-log choice as for the multi-tree processed stem.
                        foreach (var lg in a.Log)
                        {
                            decimal lgVol = 0;
                            bool cont = false;
                            foreach (var c in lg.LogVolume)
                            {
                                switch (c.logVolumeCategory)
                                {
                                    case LogVolumeCategoryType.logVolumeCalculatedFromSourceData:
                                        lgVol = c.Value;
                                        cont = true;
                                        break;
                                    case LogVolumeCategoryType.totalTradeValue:
                                        lgVol = c.Value;
                                        break;
                                }
                                if (cont) { break; }
                            }
                            totVol += lgVol;
                        }

                        return totVol;
                    }
                    else if (curRow.Item is MultiTreeFelledStemType)
                    {
                        decimal totVol = 0;

                        // A null StemVolume leaves 0m.
                        if (((MultiTreeFelledStemType)curRow.Item).StemVolume != null)
                        {
                            // cont is set at most once, and the loop ends right after that, so
                            // declaring it outside the loop gives the same choice as the
                            // single-tree version below. Example: totalTradeValue 310,
                            // logVolumeCalculatedFromSourceData 280, totalTradeValue 300 gives 280
                            // / 1000 = 0.28, because the loop stops before the last entry.
                            bool cont = false;
                            foreach (StemVolumeType stVol in ((MultiTreeFelledStemType)curRow.Item).StemVolume)
                            {
                                switch (stVol.stemVolumeCategory)
                                {
                                    case StemVolumeCategoryType.logVolumeCalculatedFromSourceData:
                                        totVol = (stVol.Value / 1000);
                                        cont = true;
                                        break;
                                    case StemVolumeCategoryType.totalTradeValue:
                                        totVol = stVol.Value / 1000;
                                        break;
                                }
                                if (cont) { break; }
                            }
                        }

                        return totVol;
                    }
                    else if (curRow.Item is SingleTreeFelledStemType)
                    {
                        decimal totVol = 0;
                        if (((SingleTreeFelledStemType)curRow.Item).StemVolume != null)
                        {
                            foreach (StemVolumeType stVol in ((SingleTreeFelledStemType)curRow.Item).StemVolume)
                            {
                                // cont is reset for each entry, so only the entry that set it ends
                                // the loop. The first logVolumeCalculatedFromSourceData wins; a
                                // totalTradeValue before it is replaced, and with no such entry the
                                // last totalTradeValue stays.
                                bool cont = false;
                                switch (stVol.stemVolumeCategory)
                                {
                                    case StemVolumeCategoryType.logVolumeCalculatedFromSourceData:
                                        totVol = (stVol.Value / 1000);
                                        cont = true;
                                        break;
                                    case StemVolumeCategoryType.totalTradeValue:
                                        totVol = stVol.Value / 1000;
                                        break;
                                }
                                if (cont) { break; }
                            }
                        }

                        return totVol;
                    }
                    else
                    {
                        return 0m;
                    }
                }
                else { return 0m; }

            } else if (colId == 2)
            {
                // Column 2 is the top diameter of the last log, parsed from its string value. Only
                // processed stems have one; other items and rows give null.
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;
                    if (curRow.Item is MultiTreeProcessedStemType)
                    {
                        decimal totVol = 0;
                        var a = curRow.Item as MultiTreeProcessedStemType;
                        // A null Log returns the int 0. An empty Log array reaches Last(), which
                        // throws InvalidOperationException on an empty sequence.
                        if (a.Log == null) { return 0; }
                        foreach (var lg in a.Log.Last().LogMeasurement.LogDiameter)
                        {
                            // Topub and Topob both write to totVol, so the last entry of either
                            // category in array order wins. decimal.TryParse uses the current
                            // culture and sets totVol to 0 when it fails, so an unparsable later
                            // entry resets an earlier parsed value to 0. Example: Topob "25" then
                            // Topub "23" gives 23.
                            switch (lg.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.Topub:
                                    bool parseSuccess = decimal.TryParse(lg.Value, out totVol);
                                    break;
                                case LogDiameterCategoryType.Topob:
                                    bool parseSuccess2 = decimal.TryParse(lg.Value, out totVol);
                                    break;
                            }
                        }

                        return totVol;
                    }
                    else if (curRow.Item is SingleTreeProcessedStemType)
                    {
                        decimal totVol = 0;
                        var a = curRow.Item as SingleTreeProcessedStemType;
                        if (a.Log == null) { return 0; }
                        // Same last-log rule as for the multi-tree processed stem.
                        foreach (var lg in a.Log.Last().LogMeasurement.LogDiameter)
                        {
                            switch (lg.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.Topub:
                                    bool parseSuccess = decimal.TryParse(lg.Value, out totVol);
                                    break;
                                case LogDiameterCategoryType.Topob:
                                    bool parseSuccess2 = decimal.TryParse(lg.Value, out totVol);
                                    break;
                            }
                        }

                        return totVol;
                    }
                    else
                    {
                        return null;
                    }
                }
                else { return null; }

            } else if (colId == 3)
            {
                // Column 3 is the total stem length, the sum of LogLength over all logs. Example:
                // lengths 430, 510 and 370 give 1310.
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;
                    if (curRow.Item is MultiTreeProcessedStemType)
                    {
                        decimal totVol = 0;

                        var a = curRow.Item as MultiTreeProcessedStemType;

                        if (a.Log == null) { return 0; }

                        foreach (var lg in a.Log)
                        {
                            // Each log must carry a LogMeasurement, because it is dereferenced
                            // directly here.
                            totVol += lg.LogMeasurement.LogLength;
                        }

                        return totVol;
                    }
                    else if (curRow.Item is SingleTreeProcessedStemType)
                    {
                        decimal totVol = 0;

                        var a = curRow.Item as SingleTreeProcessedStemType;

                        if (a.Log == null) { return 0; }

                        foreach (var lg in a.Log)
                        {
                            totVol += lg.LogMeasurement.LogLength;
                        }

                        return totVol;
                    }
                    else
                    {
                        // Felled stems have no logs and show the int 0.
                        return 0;
                    }
                }
                else { return 0; }
            } else if (colId == 4)
            {
                // Column 4 is the DBH of any of the four stem kinds, parsed as an int.
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;
                    // totVol stays 0 for an unknown Item type. int.TryParse also leaves 0 when DBH
                    // is null, empty, contains a decimal point or is out of range. Example: "312"
                    // gives 312, but "31.2" gives 0.
                    int totVol = 0;
                    if (curRow.Item is MultiTreeProcessedStemType)
                    {
                        bool parseSuccess = int.TryParse((curRow.Item as MultiTreeProcessedStemType).DBH, out totVol);
                    }
                    else if (curRow.Item is SingleTreeProcessedStemType)
                    {
                        bool parseSuccess = int.TryParse((curRow.Item as SingleTreeProcessedStemType).DBH, out totVol);
                    }
                    else if (curRow.Item is MultiTreeFelledStemType)
                    {
                        bool parseSuccess = int.TryParse((curRow.Item as MultiTreeFelledStemType).DBH, out totVol);
                    }
                    else if (curRow.Item is SingleTreeFelledStemType)
                    {
                        bool parseSuccess = int.TryParse((curRow.Item as SingleTreeFelledStemType).DBH, out totVol);
                    }
                    return totVol;
                }
                else { return 0; }

            }
            else if (colId == 5)
            {
                // Column 5 lists the distinct ProductKey values of the logs, in order of first
                // appearance. Example: keys 3, 7, 3 give [3, 7].
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;

                    if (curRow.Item is MultiTreeProcessedStemType)
                    {
                        List<ulong> addedGroups = new List<ulong>();
                        List<IComparable> addedMainGroups = new List<IComparable>();
                        var a = curRow.Item as MultiTreeProcessedStemType;
                        if (a.Log != null)
                        {
                            foreach (var lg in a.Log)
                            {
                                // List.Contains keeps a key from being added twice.
                                if (!addedGroups.Contains(lg.ProductKey))
                                {
                                    addedGroups.Add(lg.ProductKey);
                                }
                            }
                        }

                        // Each ulong key is boxed into an IComparable, so this column returns the
                        // same element type as columns 6 and 7.
                        addedGroups.ForEach(grp =>
                        {
                            addedMainGroups.Add(grp);
                        });

                        return addedMainGroups;
                    }
                    else if (curRow.Item is SingleTreeProcessedStemType)
                    {
                        List<ulong> addedGroups = new List<ulong>();
                        List<IComparable> addedMainGroups = new List<IComparable>();

                        var a = curRow.Item as SingleTreeProcessedStemType;
                        if (a.Log != null)
                        {
                            foreach (var lg in a.Log)
                            {
                                if (!addedGroups.Contains(lg.ProductKey))
                                {
                                    addedGroups.Add(lg.ProductKey);
                                }
                            }
                        }

                        addedGroups.ForEach(grp =>
                        {
                            addedMainGroups.Add(grp);
                        });

                        return addedMainGroups;
                    }
                }
                // Felled stems and rows of any other type fall through to here and get an empty
                // list.
                List<IComparable> testm = new List<IComparable>();
                return testm;
            }
            else if (colId == 6)
            {
                // Column 6 lists the distinct stem grade values of a processed stem.
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;

                    if (curRow.Item is MultiTreeProcessedStemType)
                    {
                        // Distinct grade strings in order of first appearance. A stem without
                        // grades gives an empty list; each GradeValue is read without a null check.
                        List<string> addedGrade = new List<string>();
                        List<IComparable> addedSubGrade = new List<IComparable>();
                        var a = curRow.Item as MultiTreeProcessedStemType;

                        foreach (StemGradeType grd in a.StemGrade ?? new StemGradeType[0])
                        {
                            if (!addedGrade.Contains(grd.GradeValue.Value))
                            {
                                addedGrade.Add(grd.GradeValue.Value);
                            }
                        }

                        // Copies the grade strings into the IComparable list that this column
                        // returns.
                        addedGrade.ForEach(grd =>
                        {
                            addedSubGrade.Add(grd);
                        });

                        return addedSubGrade;
                    }
                    else if (curRow.Item is SingleTreeProcessedStemType)
                    {
                        List<string> addedGrade = new List<string>();
                        List<IComparable> addedSubGrade = new List<IComparable>();

                        var x = curRow.Item as SingleTreeProcessedStemType;

                        // Same as the multi-tree branch: a null StemGrade is read as an empty
                        // array.
                        foreach (StemGradeType grd in x.StemGrade ?? new StemGradeType[0])
                        {
                            if (!addedGrade.Contains(grd.GradeValue.Value))
                            {
                                addedGrade.Add(grd.GradeValue.Value);
                            }
                        }

                        addedGrade.ForEach(grd =>
                        {
                            addedSubGrade.Add(grd);
                        });

                        return addedSubGrade;
                    }
                    else { return new List<IComparable>(); }
                }
                else { return new List<IComparable>(); }
            }
            else if (colId == 7)
            {
                // Column 7 lists the cutting reasons of the logs.
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;

                    // Distinct cutting reasons across all logs in order of first appearance.
                    // Felled stems, a null Log and logs without a cutting category give an empty list.
                    List<CuttingReasonType> cuttingNames = new List<CuttingReasonType>();
                    List<IComparable> firstAddedMainGroups = new List<IComparable>();

                    if (curRow.Item is MultiTreeProcessedStemType)
                    {
                        var a = curRow.Item as MultiTreeProcessedStemType;
                        if (a.Log != null)
                        {
                            foreach (var lg in a.Log)
                            {
                                // The null check on CuttingCategory comes first, so a log without
                                // one is skipped before its CuttingReason is read.
                                if (lg.CuttingCategory != null && !cuttingNames.Contains(lg.CuttingCategory.CuttingReason))
                                {
                                    cuttingNames.Add(lg.CuttingCategory.CuttingReason);
                                }

                            }
                        }

                    }
                    else if (curRow.Item is SingleTreeProcessedStemType)
                    {
                        var a = curRow.Item as SingleTreeProcessedStemType;
                        if (a.Log != null)
                        {
                            foreach (var lg in a.Log)
                            {
                                if (lg.CuttingCategory != null && !cuttingNames.Contains(lg.CuttingCategory.CuttingReason))
                                {
                                    cuttingNames.Add(lg.CuttingCategory.CuttingReason);
                                }
                            }
                        }
                    }
                    // Each reason is stored as an IComparable, the element type shared with
                    // columns 5 and 6.
                    cuttingNames.ForEach(cut => firstAddedMainGroups.Add(cut));
                    return firstAddedMainGroups;
                }

                // Rows of any other type get an empty list.
                List<IComparable> addedMainGroups2 = new List<IComparable>();

                return addedMainGroups2;
            }
            else if (colId == 8)
            {
                // Column 8 is the harvest date, or null when the row marks it as unspecified.
                if (currentRow is StemHarvestedProductionType)
                {
                    var curRow = currentRow as StemHarvestedProductionType;

                    // HarvestDateSpecified is the flag paired with HarvestDate; when it is false,
                    // the date is treated as absent. The cast to DateTime? gives both branches of
                    // the conditional one type.
                    return curRow.HarvestDateSpecified ? curRow.HarvestDate : (DateTime?)null;
                }

                return (DateTime?)null;
            }
            else
            {
                // Column numbers outside 0 to 8 give 0m.
                return 0m;
            }
        }
    }
}
