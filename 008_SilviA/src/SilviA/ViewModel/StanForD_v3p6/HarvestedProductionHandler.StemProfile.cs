/*
 * Builds a cached stem profile object that a view can draw and list, either for one stem key or
 * for every stem of the first machine. The profile holds species, stem code, one row per log,
 * volumes, DBH, form quota and outline series. Felled stems only get their reference diameter and
 * stem volumes. For processed stems, the log data is turned into a diameter curve on a 10-unit
 * grid, forced to taper, extended with an estimated top and mirrored into upper and lower edges.
 * Each finished profile is stored in StemProfiles under its key, which stops a key from being
 * built twice, and its form quota is passed to StandInformationList.
 */
using C1.WPF;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

namespace SilviA.ViewModel.StanForD_v3p6
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Keys are compared with the output of GetStemKey, so an empty stemKey means every stem of
        /// Machine[0] and any other value limits the work to stems with that key. A key already
        /// present in StemProfiles is skipped, so a second call for the same key adds nothing.
        /// </summary>
        public void CreateStemProfile(string stemKey)
        {
            var containingKeys = new List<string>();
            // When all stems are requested, several stems that share a key put that key in the
            // list more than once. The ContainsKey check below turns every repeat after the first
            // into a no-op.
            if (stemKey != string.Empty)
                containingKeys.Add(stemKey);
            else
                HarvestedProduction.Machine[0].Stem.ToList().ForEach(
                    stemdata => containingKeys.Add(GetStemKey(stemData: stemdata)));
            // The ten cutting-reason texts are looked up once per call rather than once per log.
            // The switch on CuttingReason below picks one of them for each log row.
            var messuringLine = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "measuringLine");
            var limit = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "edgeLimit");
            var limitForPartStem = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "edgeLimitForPartStem");
            var reallocationToAnotherLog = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "redistributionToAnotherLog");
            var reallocationInRemovalPossible = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "redistributionInRemovalPossible");
            var reallocationRemovlaImpossible = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "redistributionRemovalImpossible");
            var conditionNotCompleted = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "conditionNotCompleted");
            var lengthConditionNotCompleted = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "lengthConditionNotCompleted");
            var messuringLineLimit = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "messuringLineLimit");
            var noLimitSpecified = LanguageHandler.GetLanguageText(languageID: "ModuleStanDardv3p6", textID: "noLimitSpecified");

            foreach (var key in containingKeys)
            {
                // Prevents building a profile twice and adding the same key to StemProfiles a
                // second time, including the repeats collected above.
                if (!StemProfiles.ContainsKey(key))
                {
                    var spo = new StemProfilePresentationObject();
                    // Only the first matching stem feeds the profile, so further stems with the
                    // same key contribute nothing to it.
                    var stems = HarvestedProduction.Machine[0].Stem.Where(stem => GetStemKey(stem) == key).ToList();

                    if (stems.Any())
                    {
                        // logs, diameters and dbh keep these defaults in any branch that does not
                        // set them. The felled branches never set logs, and only the single-tree
                        // processed branch can set diameters.
                        LogHarvestedProductionType[] logs = null;
                        StemDiametersType diameters = null;
                        var dbh = 0;

                        spo.SpecieName = GetGroupName(stems.ElementAt(0).SpeciesGroupKey);
                        // ResidueMarking is filled only when the Specified flag is set, so without
                        // the flag it keeps its default.
                        if (stems.ElementAt(0).BioEnergyAdaptionSpecified)
                            spo.ResidueMarking = (int)stems.ElementAt(0).BioEnergyAdaption;

                        spo.StemCode = stems.ElementAt(0).StemCode;

                        // The stem's Item is matched against four stem kinds. The chosen branch
                        // sets TypeOfStem, which later decides whether a profile curve is computed
                        // at all.
                        if (stems.ElementAt(0).Item is MultiTreeProcessedStemType)
                        {
                            var multiTreeProcessedStem = (MultiTreeProcessedStemType)stems.ElementAt(0).Item;
                            logs = multiTreeProcessedStem.Log;
                            spo.Bunched = true;
                            spo.TypeOfStem = StemProfilePresentationObject.TypeOfStemEnum.MultiTreeProcessed;
                            if (multiTreeProcessedStem.StemGrade != null) CreateStemGradeList(containingKeys: stems.ElementAt(0).SpeciesGroupKey, stemGrade: multiTreeProcessedStem.StemGrade, spo: spo);
                            // TryParse writes into dbh, and the ternary keeps the parsed number or
                            // falls back to 0. A non-numeric DBH therefore leaves dbh at 0, which
                            // later makes the curve step take yDataSeriesTop[11] as DBH.
                            if (multiTreeProcessedStem.DBH != null) dbh = int.TryParse(multiTreeProcessedStem.DBH, out dbh) ? dbh : 0;

                        }
                        else if (stems.ElementAt(0).Item is SingleTreeProcessedStemType)
                        {
                            var singleTreeProcessedStem = (SingleTreeProcessedStemType)stems.ElementAt(0).Item;
                            logs = singleTreeProcessedStem.Log;
                            spo.Bunched = false;
                            spo.TypeOfStem = StemProfilePresentationObject.TypeOfStemEnum.SingleTreeProcessed;
                            if (singleTreeProcessedStem.StemGrade != null) CreateStemGradeList(containingKeys: stems.ElementAt(0).SpeciesGroupKey, stemGrade: singleTreeProcessedStem.StemGrade, spo: spo);
                            if (singleTreeProcessedStem.DBH != null) dbh = int.TryParse(singleTreeProcessedStem.DBH, out dbh) ? dbh : 0;

                            // Measured diameters, when present, replace the log top diameters as
                            // the source of the curve points.
                            if (singleTreeProcessedStem.StemDiameters != null) diameters = singleTreeProcessedStem.StemDiameters;

                        }
                        else if (stems.ElementAt(0).Item is SingleTreeFelledStemType)
                        {
                            spo.TypeOfStem = StemProfilePresentationObject.TypeOfStemEnum.SingleTreeFelled;
                            spo.Bunched = false;
                            var singleTreeFelledStem = stems.ElementAt(0).Item as SingleTreeFelledStemType;
                            if (singleTreeFelledStem.DBH != null) dbh = int.TryParse(singleTreeFelledStem.DBH, out dbh) ? dbh : 0;
                            if (singleTreeFelledStem.ReferenceDiameter != null)
                            {
                                // Both values go through Convert.ToInt32 and are shown as the
                                // reference diameter and the height it was taken at.
                                spo.ReferenceDiameter = Convert.ToInt32(singleTreeFelledStem.ReferenceDiameter.Value);
                                spo.ReferenceDiameterHeight = Convert.ToInt32(singleTreeFelledStem.ReferenceDiameter.referenceDiameterHeight);
                            }
                            if (singleTreeFelledStem.StemVolume != null)
                            {
                                foreach (var volume in singleTreeFelledStem.StemVolume)
                                {
                                    // Volumes are divided by 1000 and shown with three decimals,
                                    // for example 1234 becomes "1.234". The m3sob and
                                    // barkonbutendbark categories both write StemVolumeSob, and
                                    // the two underbark kinds both write StemVolumeSub, so when a
                                    // stem has several entries the last one in the list wins.
                                    switch (volume.stemVolumeCategory)
                                    {
                                        case StemVolumeCategoryType.m3sob:
                                            spo.StemVolumeSob = (volume.Value / 1000).ToString("0.000");
                                            break;
                                        case StemVolumeCategoryType.m3sub:
                                            spo.StemVolumeSub = (volume.Value / 1000).ToString("0.000");
                                            break;
                                        case StemVolumeCategoryType.barkonbutendbark:
                                            spo.StemVolumeSob = (volume.Value / 1000).ToString("0.000");
                                            break;
                                        case StemVolumeCategoryType.barkonbutendbarkless:
                                            spo.StemVolumeSub = (volume.Value / 1000).ToString("0.000");
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        else if (stems.ElementAt(0).Item is MultiTreeFelledStemType)
                        {
                            spo.TypeOfStem = StemProfilePresentationObject.TypeOfStemEnum.MultiTreeFelled;
                            spo.Bunched = false;
                            var multiTreeFelledStem = stems.ElementAt(0).Item as MultiTreeFelledStemType;
                            if (multiTreeFelledStem.DBH != null) dbh = int.TryParse(multiTreeFelledStem.DBH, out dbh) ? dbh : 0;
                            if (multiTreeFelledStem.ReferenceDiameter != null)
                            {
                                spo.ReferenceDiameter = Convert.ToInt32(multiTreeFelledStem.ReferenceDiameter.Value);
                                spo.ReferenceDiameterHeight = Convert.ToInt32(multiTreeFelledStem.ReferenceDiameter.referenceDiameterHeight);
                            }
                            if (multiTreeFelledStem.StemVolume != null)
                            {
                                foreach (var volume in multiTreeFelledStem.StemVolume)
                                {
                                    // Same mapping as for single-tree felled stems: the overbark
                                    // kinds fill StemVolumeSob, the underbark kinds fill
                                    // StemVolumeSub, and each is divided by 1000.
                                    switch (volume.stemVolumeCategory)
                                    {
                                        case StemVolumeCategoryType.m3sob:
                                            spo.StemVolumeSob = (volume.Value / 1000).ToString("0.000");
                                            break;
                                        case StemVolumeCategoryType.m3sub:
                                            spo.StemVolumeSub = (volume.Value / 1000).ToString("0.000");
                                            break;
                                        case StemVolumeCategoryType.barkonbutendbark:
                                            spo.StemVolumeSob = (volume.Value / 1000).ToString("0.000");
                                            break;
                                        case StemVolumeCategoryType.barkonbutendbarkless:
                                            spo.StemVolumeSub = (volume.Value / 1000).ToString("0.000");
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }

                        // Only processed stems get a curve. Any exception in this block, such as
                        // an index outside a series array or a bad number in the log data, is
                        // caught and leaves the profile with an empty form quota and zero lengths.
                        if (spo.TypeOfStem == StemProfilePresentationObject.TypeOfStemEnum.MultiTreeProcessed || spo.TypeOfStem == StemProfilePresentationObject.TypeOfStemEnum.SingleTreeProcessed)
                        {
                            try
                            {
                                // A missing log list ends this stem's curve in the catch block.
                                // The stem is still added to the stand summary and to
                                // StemProfiles, and later keys in containingKeys are handled.
                                if (logs == null) throw new InvalidOperationException();
                                int length = 0;
                                decimal volume1 = 0, volume2 = 0;
                                int[] xDataSeries1, yDataSeriesTop;
                                int[] cumDiameter;
                                // Without measured diameters, the curve has one point per log end
                                // plus the butt at index 0, so three logs give four points. With
                                // measured diameters, it has one point per diameter value.
                                if (diameters == null)
                                {
                                    xDataSeries1 = new int[logs.Length + 1];
                                    yDataSeriesTop = new int[logs.Length + 1];
                                }
                                else
                                {
                                    xDataSeries1 = new int[diameters.DiameterValue.Length];
                                    yDataSeriesTop = new int[diameters.DiameterValue.Length];
                                }
                                // Despite its name, cumDiameter holds the cumulative end position
                                // of each log. It later becomes CutDataSeries, the cut marks on
                                // the drawing.
                                cumDiameter = new int[logs.Length];

                                for (int i = 0; i < logs.Length; i++)
                                {
                                    string diameterTop = "0";
                                    string diameterBottom = "0";
                                    var log = logs[i];
                                    // A log's length is added to the running total only when the
                                    // log has a Topob entry, and that entry also sets the log's
                                    // top point when there are no measured diameters. int.Parse
                                    // throws on a non-numeric length, which sends the stem to the
                                    // catch block.
                                    foreach (var logDiameterType in log.LogMeasurement.LogDiameter)
                                    {
                                        if (logDiameterType.logDiameterCategory == LogDiameterCategoryType.Topob)
                                        {
                                            diameterTop = logDiameterType.Value;
                                            length = length + int.Parse(log.LogMeasurement.LogLength);
                                            if (diameters == null)
                                            {
                                                xDataSeries1[i + 1] = Convert.ToInt32(length);
                                                yDataSeriesTop[i + 1] = Convert.ToInt32(logDiameterType.Value);
                                            }
                                        }
                                        else if (logDiameterType.logDiameterCategory == LogDiameterCategoryType.Topub)
                                        {
                                            // The Topub value is stored as diameterBottom, and
                                            // AddLog receives it as the log's second diameter.
                                            diameterBottom = logDiameterType.Value;
                                        }
                                        else if (i == 0)
                                        {
                                            // The butt point at x = 0 takes its diameter from the
                                            // first log's groundtoptub entry. Without such an
                                            // entry, point 0 keeps diameter 0.
                                            if (logDiameterType.logDiameterCategory == LogDiameterCategoryType.groundtoptub && diameters == null && i == 0)
                                            {
                                                xDataSeries1[0] = 0;
                                                yDataSeriesTop[0] = Convert.ToInt32(logDiameterType.Value);
                                            }
                                        }
                                    }

                                    // Unlike the length total above, cumulative ends use TryParse,
                                    // so a bad length counts as 0; for example, lengths 430 and
                                    // 370 give [430, 800]. A stem with a single log sets
                                    // cumDiameter to null, so it has no cut marks, and later steps
                                    // that need the stem end fall back to other values.
                                    int.TryParse(log.LogMeasurement.LogLength, out int newLogLength);
                                    if (i == 0 && logs.Length > 1)
                                        cumDiameter[i] = newLogLength;
                                    else if (logs.Length == 1)
                                        cumDiameter = null;
                                    else
                                        cumDiameter[i] = newLogLength + cumDiameter[i - 1];

                                    decimal logVolumeSob = 0, logVolumeSub = 0;
                                    // Overbark and barkonbutend entries both give the per-log
                                    // overbark value, and both underbark kinds the underbark value;
                                    // whichever entry came last is kept. volume1 and volume2 add
                                    // that one value per log, so a log with both kinds counts once.
                                    foreach (var logVolume in log.LogVolume)
                                    {
                                        if (logVolume.logVolumeCategory == LogVolumeCategoryType.m3sob)
                                        {
                                            logVolumeSob = logVolume.Value;
                                        }
                                        else if (logVolume.logVolumeCategory == LogVolumeCategoryType.m3sub)
                                        {
                                            logVolumeSub = logVolume.Value;
                                        }
                                        else if (logVolume.logVolumeCategory == LogVolumeCategoryType.barkonbutend)
                                        {
                                            logVolumeSob = logVolume.Value;
                                        }
                                        else if (logVolume.logVolumeCategory == LogVolumeCategoryType.barkonbutendbarkless)
                                        {
                                            logVolumeSub = logVolume.Value;
                                        }
                                    }
                                    volume1 += logVolumeSob;
                                    volume2 += logVolumeSub;

                                    // A log with no CuttingCategory, or with a reason outside the
                                    // ten listed, gets an empty reason text.
                                    var cuttingReason = "";
                                    if (log.CuttingCategory != null)
                                    {
                                        switch (log.CuttingCategory.CuttingReason)
                                        {
                                            case CuttingReasonType.measuringline:
                                                cuttingReason = messuringLine;
                                                break;
                                            case CuttingReasonType.edgelimit:
                                                cuttingReason = limit;
                                                break;
                                            case CuttingReasonType.edgelimitforpartstem:
                                                cuttingReason = limitForPartStem;
                                                break;
                                            case CuttingReasonType.redistributiontoanotherlog:
                                                cuttingReason = reallocationToAnotherLog;
                                                break;
                                            case CuttingReasonType.redistributioninremovalpossible:
                                                cuttingReason = reallocationInRemovalPossible;
                                                break;
                                            case CuttingReasonType.redistributionremovalimpossible:
                                                cuttingReason = reallocationRemovlaImpossible;
                                                break;
                                            case CuttingReasonType.conditionnotcompleted:
                                                cuttingReason = conditionNotCompleted;
                                                break;
                                            case CuttingReasonType.lengthconditionnotcompleted:
                                                cuttingReason = lengthConditionNotCompleted;
                                                break;
                                            case CuttingReasonType.measuringlinelimit:
                                                cuttingReason = messuringLineLimit;
                                                break;
                                            case CuttingReasonType.nolimitspecified:
                                                cuttingReason = noLimitSpecified;
                                                break;
                                            default:
                                                break;
                                        }
                                    }

                                    // Classified product names are cut to at most 12 characters,
                                    // so a 16-character name keeps its first 12. Any other product
                                    // type, or a null result from GetWoodpiece, keeps
                                    // pakProductName.
                                    var productName = pakProductName;
                                    var product = GetWoodpiece(log.ProductKey);

                                    if (product != null)
                                    {
                                        if (product is ClassifiedProductDefinitionMachineHarvestedProductionType)
                                        productName = (product as ClassifiedProductDefinitionMachineHarvestedProductionType).ProductName.Substring(0, Math.Min((product as ClassifiedProductDefinitionMachineHarvestedProductionType).ProductName.Length, 12));

                                    }
                                    // Rows are added in log order before the curve is built, so
                                    // they stay on the profile even if a later step throws.
                                    spo.AddLog(log.LogMeasurement.LogLength, diameterTop, diameterBottom, logVolumeSob, logVolumeSub, productName, cuttingReason);

                                }

                                if (diameters != null)
                                {
                                    // Measured diameters are ordered by distance and then placed
                                    // 10 units apart by index. The grid spacing therefore ignores
                                    // the actual distance values.
                                    var sortedDimaters = diameters.DiameterValue.OrderBy(p => Convert.ToInt32(p.distance));
                                    for (int i = 0; i < sortedDimaters.Count(); i++)
                                    {
                                        xDataSeries1[i] = i * 10;
                                        yDataSeriesTop[i] = Convert.ToInt32(sortedDimaters.ElementAt(i).Value);
                                    }
                                }
                                else if (dbh != 0)
                                {
                                    // The DBH point is inserted only for curves built from log
                                    // ends, and only when the species group size is non-zero and
                                    // the first log end lies beyond it.
                                    if (GetGroupSize(stems.ElementAt(0).SpeciesGroupKey) != 0 && xDataSeries1.Length != 0 && yDataSeriesTop.Length != 0)
                                    {
                                        int GrupSize = GetGroupSize(stems.ElementAt(0).SpeciesGroupKey);
                                        if (xDataSeries1.Length > 1)
                                        {
                                            // Example: x [0, 430, 800], y [30, 25, 18], group size
                                            // 130 and dbh 28 give x [0, 130, 430, 800] and y [30,
                                            // 28, 25, 18]. Because 130 < 430 is required, x stays
                                            // ascending.
                                            if (GrupSize < xDataSeries1[1])
                                            {
                                                // Then add the knowndiaketer abn height for the isolated species in the first place in the stemdata value and sort the stem data to keep if montonic
                                                var tempXDataSeries = new int[xDataSeries1.Length + 1];
                                                var tempYDataSeries = new int[yDataSeriesTop.Length + 1];
                                                tempXDataSeries[0] = xDataSeries1[0];
                                                tempYDataSeries[0] = yDataSeriesTop[0];
                                                tempXDataSeries[1] = GrupSize;
                                                tempYDataSeries[1] = dbh;

                                                for (int i = 1; i < xDataSeries1.Length; i++)
                                                {
                                                    tempXDataSeries[i + 1] = xDataSeries1[i];
                                                }
                                                for (int i = 1; i < yDataSeriesTop.Length; i++)
                                                {
                                                    tempYDataSeries[i + 1] = yDataSeriesTop[i];
                                                }
                                                xDataSeries1 = tempXDataSeries;
                                                yDataSeriesTop = tempYDataSeries;
                                            }
                                        }

                                    }


                                }
                                if (cumDiameter != null && cumDiameter.Length != 0)
                                {
                                    // A series longer than the stem is cut to the stem's total
                                    // length in 10-unit steps. For example, logs ending at 800
                                    // keep the first 80 of 95 measured points. Integer division
                                    // drops any remainder below 10.
                                    if (cumDiameter[cumDiameter.Length - 1] / 10 < xDataSeries1.Length)
                                    {
                                        var sobDiameter = new int[cumDiameter[cumDiameter.Length - 1] / 10];
                                        var sobDiameterValues = new int[sobDiameter.Length];
                                        for (int i = 0; i < sobDiameter.Length; i++)
                                        {
                                            sobDiameter[i] = xDataSeries1[i];
                                            sobDiameterValues[i] = yDataSeriesTop[i];
                                        }

                                        yDataSeriesTop = sobDiameterValues;
                                        xDataSeries1 = sobDiameter;
                                    }
                                }

                                if (yDataSeriesTop.Length > 1)
                                {
                                    // Walking from top to butt, any diameter smaller than one
                                    // further up is raised to match it, so diameters never grow
                                    // toward the top. Example: [30, 26, 28, 20] becomes [30, 28,
                                    // 28, 20].
                                    int[] temp = yDataSeriesTop.Reverse().ToArray();
                                    int oldValue = temp[0];
                                    for (int i = 1; i < temp.Length; i++)
                                    {
                                        if (temp[i] < oldValue)
                                        {
                                            temp[i] = oldValue;
                                        }
                                        else
                                        {
                                            oldValue = temp[i];
                                        }

                                    }
                                    yDataSeriesTop = temp.Reverse().ToArray();
                                }

                                if (diameters == null)
                                {
                                    // The log-end points are resampled to one value per 10 units.
                                    // The point count uses Math.Round, which rounds halves to
                                    // even, so a length of 400 gives round(40.5) = 40 points.
                                    var xSeries = new int[(int)Math.Round((length + 5) / 10.0)];
                                    int preIndex = 0, index = 0;
                                    double y = yDataSeriesTop[0];
                                    for (int i = 1; i < xDataSeries1.Length; i++)
                                    {
                                        int x1 = xDataSeries1[index] / 10;
                                        int y1 = yDataSeriesTop[index++];
                                        int x2 = xDataSeries1[index] / 10;
                                        int y2 = yDataSeriesTop[index];
                                        // diff is the drop in diameter per 10-unit step on the
                                        // current segment. y runs on across segments and is not
                                        // reset to each segment's start value. Example: from (0,
                                        // 30) to (400, 22), diff is 0.2, so points 0 to 39 hold
                                        // 30, 30, 30, 29, ... down to 22.
                                        double diff = ((double)y1 - (double)y2) / ((double)x2 - (double)x1);
                                        for (int j = preIndex; j < x2; j++)
                                        {
                                            xSeries[j] = (int)Math.Round(y);
                                            y -= diff;
                                        }
                                        preIndex = x2;
                                    }
                                    // The last grid point is forced to the last known diameter and
                                    // to the real stem end, so the curve ends exactly at the final
                                    // log top even when the length is not a multiple of 10.
                                    xSeries[xSeries.Length - 1] = yDataSeriesTop[yDataSeriesTop.Length - 1];
                                    var xValues = new int[xSeries.Length];
                                    for (int i = 0; i < xValues.Length; i++) xValues[i] = i * 10;
                                    xValues[xValues.Length - 1] = xDataSeries1[xDataSeries1.Length - 1];
                                    yDataSeriesTop = xSeries;
                                    xDataSeries1 = xValues;
                                }

                                int topLength = 0;
                                int[] xSeriestempTop = null;
                                int[] ySeriestempTop = null;
                                // The top is estimated when there are no measured diameters, or
                                // when the DiameterValue entry at the position of the last profile
                                // point is above 25. It also needs more than 20 points, because
                                // indexes 10 and 20 are read below.
                                if ((diameters != null && Convert.ToInt32(diameters.DiameterValue[yDataSeriesTop.Length - 1].Value) > 25) || diameters == null)
                                {
                                    if (logs.Any())
                                    {
                                        if (yDataSeriesTop.Count() > 20)
                                        {
                                            var diameter2m = yDataSeriesTop[10];
                                            var diameter4m = yDataSeriesTop[20];
                                            // stemLength is in grid steps: the last cut end
                                            // divided by 10, or the point count minus one when
                                            // there are no cut ends.
                                            var stemLength = cumDiameter != null ? cumDiameter[cumDiameter.Length - 1] / 10.0 : yDataSeriesTop.Count() - 1;

                                            double StemGrade;
                                            // StemGrade holds the diameter at the last grid point
                                            // inside the stem, not a grade. If stemLength is 0 or
                                            // runs past the series, it falls back to the final
                                            // value.
                                            if ((int)stemLength != 0 && ((int)stemLength) < yDataSeriesTop.Length)
                                                StemGrade = yDataSeriesTop[(int)stemLength - 1];
                                            else
                                                StemGrade = yDataSeriesTop[yDataSeriesTop.Count() - 1];

                                            var diameter = 50.0;
                                            // This is the diameter 10 steps below the stem end,
                                            // falling back to 10 points from the series end, and
                                            // finally to 50.
                                            if ((int)stemLength - 10 > 0 && (int)stemLength < yDataSeriesTop.Length)
                                                diameter = yDataSeriesTop[(int)stemLength - 10];
                                            else if (yDataSeriesTop.Length > 10)
                                                diameter = yDataSeriesTop[yDataSeriesTop.Length - 10];

                                            var speciesID = GetSpeciesId(stems.ElementAt(0).SpeciesGroupKey);
                                            if (StemGrade > 0)
                                            {
                                                double topHeight;
                                                // GetSpeciesId selects one of three fitted formulas:
                                                // id 0, id 1, or any other id. The result is
                                                // compared with stemLength to get how many steps the
                                                // top adds.
                                                if (speciesID == 0) topHeight = 93.78 - 24.579 * Math.Log(diameter4m) + 1.093 * stemLength + 25.374 * (StemGrade / diameter) + 0.507 * StemGrade;
                                                else if (speciesID == 1) topHeight = 69.244 - 20.755 * Math.Log(diameter2m) + 0.686 * StemGrade + 1.086 * stemLength + 21.651 * (StemGrade / diameter);
                                                else topHeight = 160.388 - 37.517 * Math.Log(diameter2m) + 1.151 * stemLength + 0.832 * StemGrade + 10.533 * (StemGrade / diameter);
                                                // growthNo is the number of 10-unit steps added
                                                // above the last log. A height no greater than
                                                // stemLength gives 0 steps, so no top is drawn or
                                                // added.
                                                var growthNo = Math.Max(0, (int)Math.Round(topHeight - stemLength));
                                                topLength = growthNo * 10;
                                                xSeriestempTop = new int[growthNo];
                                                var y_step = growthNo;
                                                // The top diameters fall linearly from StemGrade to
                                                // 0 over growthNo steps. Example: StemGrade 12 and
                                                // growthNo 4 give [9, 6, 3, 0]. With growthNo 0, the
                                                // division gives a double infinity but the array is
                                                // empty, so nothing is drawn.
                                                var growth_step = StemGrade / y_step;
                                                var Step = growth_step;
                                                for (int i = 0; i < xSeriestempTop.Length; i++)
                                                {
                                                    xSeriestempTop[i] = (int)Math.Round((StemGrade - Step));
                                                    Step += growth_step;
                                                }
                                                ySeriestempTop = new int[xSeriestempTop.Length];
                                                // Top positions start at the last profile x and
                                                // advance 10 units per point, matching the diameters
                                                // computed above.
                                                var topStart = xDataSeries1[xDataSeries1.Length - 1];
                                                for (int i = 0; i < ySeriestempTop.Length; i++)
                                                {
                                                    ySeriestempTop[i] = topStart + ((int)10 * i);
                                                }
                                            }
                                        }
                                    }
                                }
                                var yDataSeriesBottomTop = new int[yDataSeriesTop.Length];
                                var yDataSeriesTopTop = new int[yDataSeriesTop.Length];

                                if (yDataSeriesTop.Length > 0)
                                {
                                    // Each edge point is half the diameter, with the lower edge
                                    // mirrored below zero. The running difference telescopes to
                                    // yDataSeriesTop[i] / 2 with integer division, so a diameter
                                    // of 31 gives 15 and -15.
                                    yDataSeriesBottomTop[0] = yDataSeriesTop[0] / 2 * -1;
                                    yDataSeriesTopTop[0] = yDataSeriesTop[0] / 2;

                                    for (int i = 1; i < yDataSeriesTop.Length; i++)
                                    {
                                        yDataSeriesTopTop[i] = yDataSeriesTopTop[i - 1] - ((yDataSeriesTop[i - 1] / 2) - (yDataSeriesTop[i] / 2));
                                        yDataSeriesBottomTop[i] = yDataSeriesTopTop[i] * -1;
                                    }
                                }


                                if (xSeriestempTop?.Length > 0)
                                {
                                    // The top outline is built the same way. The negated half goes
                                    // to TopYDataSeriesTop and the positive half to
                                    // TopYDataSeriesBottom, with the positions in TopXDataSeries.
                                    var ySeriestempBottomTop = new int[xSeriestempTop.Length];
                                    var ySeriestempTopTop = new int[xSeriestempTop.Length];

                                    ySeriestempBottomTop[0] = xSeriestempTop[0] / 2 * -1;
                                    ySeriestempTopTop[0] = xSeriestempTop[0] / 2;

                                    for (int i = 1; i < xSeriestempTop.Length; i++)
                                    {
                                        ySeriestempTopTop[i] = ySeriestempTopTop[i - 1] - ((xSeriestempTop[i - 1] / 2) - (xSeriestempTop[i] / 2)); ;
                                        ySeriestempBottomTop[i] = ySeriestempTopTop[i] * -1;
                                    }
                                    spo.TopYDataSeriesTop = ySeriestempBottomTop;
                                    spo.TopYDataSeriesBottom = ySeriestempTopTop;
                                    spo.TopXDataSeries = ySeriestempTop;
                                }

                                // The indexes for 20% and 60% of the full stem, top included, are
                                // in grid steps. Example: length 800 and topLength 200 give
                                // indexes 20 and 60.
                                var length20m = (int)Math.Round(((length + topLength) * 0.2) / 10.0);
                                var length60m = (int)Math.Round(((length + topLength) * 0.6) / 10.0);
                                int diameter20m;
                                int diameter60m;
                                if (length20m >= xDataSeries1.Length)
                                {
                                    // An index past the main series is read from the top
                                    // diameters, offset by the number of main points. Without a
                                    // top, the main series is indexed directly, and an
                                    // out-of-range index throws into the catch block.
                                    if (spo.TopYDataSeriesBottom != null)
                                        diameter20m = xSeriestempTop[Math.Abs(xDataSeries1.Length - length20m)];
                                    else
                                        diameter20m = yDataSeriesTop[length20m];
                                } else
                                    diameter20m = yDataSeriesTop[length20m];

                                if (length60m >= xDataSeries1.Length)
                                {
                                    if (spo.TopYDataSeriesBottom != null)
                                        diameter60m = xSeriestempTop[Math.Abs(xDataSeries1.Length - length60m)];
                                    else
                                        diameter60m = yDataSeriesTop[length60m];
                                }
                                else
                                    diameter60m = yDataSeriesTop[length60m];

                                // The form quota is the diameter at 60% divided by the diameter at
                                // 20%. For example, 19 / 26 gives "0.731". A zero diameter at 20%
                                // gives a non-finite ratio that Convert.ToDecimal cannot hold,
                                // which also ends in the catch block.
                                var formQuota = Convert.ToDecimal((diameter60m * 1.0) / (diameter20m * 1.0));

                                // With no usable DBH, the diameter at grid index 11 is used
                                // instead.
                                if (dbh == 0)
                                    dbh = yDataSeriesTop[11];
                                // StemLength includes the estimated top, while CalculatedTopLength
                                // reports that top part alone.
                                spo.StemLength = length + topLength;
                                spo.CalculatedTopLength = topLength;
                                spo.StemVolumeSob = volume1.ToString("0.000");
                                spo.StemVolumeSub = volume2.ToString("0.000");
                                spo.DBH = dbh.ToString();
                                spo.FormQuota = formQuota.ToString("0.000");
                                spo.XDataSeries = xDataSeries1;
                                spo.YDataSeriesTop = yDataSeriesTopTop;
                                spo.YDataSeriesBottom = yDataSeriesBottomTop;
                                // CutDataSeries is null for a single-log stem, so its drawing has
                                // no cut marks.
                                spo.CutDataSeries = cumDiameter;
                            }
                            catch {
                                // Any failure keeps the log rows and any fields already set, but
                                // resets the form quota and lengths. DBH still shows the parsed
                                // value, or 0.
                                spo.FormQuota = "";
                                spo.StemLength = 0;
                                spo.CalculatedTopLength = 0;
                                spo.DBH = dbh.ToString();
                            }
                        }
                        else
                        {
                            // Felled stems have no log data, so they get the same empty form quota
                            // and zero lengths as a failed curve.
                            spo.FormQuota = "";
                            spo.StemLength = 0;
                            spo.CalculatedTopLength = 0;
                            spo.DBH = dbh.ToString();
                        }
                    }
                    // The stand summary takes its species key and Item from the first stem with
                    // this key. CombineKeys decides whether the entry is grouped by the species'
                    // user id or by the species group key, and the form quota travels with it,
                    // empty when no curve was made.
                    var stem = HarvestedProduction.Machine[0].Stem.First(stemData => GetStemKey(stemData) == key);
                    if(CombineKeys)
                        StandInformationList.Add_v3p6ByUserId(GetSpecieUserId(stem.SpeciesGroupKey), stem.Item, false, 0, 0, null, pakStemName, pakStemName, false, spo.FormQuota);
                    else
                        StandInformationList.Add_v3p6ByKey(stem.SpeciesGroupKey, stem.Item, false, 0, 0, null, pakStemName, pakStemName, false, spo.FormQuota);
                    // Storing the profile last means a later call for this key finds it and skips
                    // all of the work above.
                    StemProfiles.Add(key, spo);
                }
            }
        }
    }
}
