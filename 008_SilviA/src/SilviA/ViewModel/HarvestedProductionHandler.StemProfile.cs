/*
 * Builds stem profile presentation objects from the first machine's harvested production data, one
 * per stem key, and stores them in StemProfiles. CreateStemProfile first reads each stem's
 * species, stem code and grades. For processed stems it then turns log top diameters or measured
 * stem diameters into a diameter curve sampled every 10 length units. It extends that curve with
 * an estimated top and derives DBH and a form quota from it. Felled stems only get DBH, reference
 * diameter and stem volumes. Each profile built from a found stem is also passed with its form
 * quota to StandInformationList, grouped by species user id or species key depending on
 * CombineKeys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Threading;
using C1.WPF;
using C1.WPF.Toolbar;
using EvdaNix.Helpers;
using EvdaNix.Http;
using EvdaNix.SilviCalc;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.Shared.UNICUM;
using SpeciesGroupKeyType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.SpeciesGroupKeyType;
using StemType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.StemType;
using LogType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogType;
using SingleTreeFelledStemType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.SingleTreeFelledStemType;
using StemVolumeType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.StemVolumeType;
using StemVolumeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.StemVolumeCategoryType;
using MultiTreeFelledStemType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.MultiTreeFelledStemType;
using LogVolumeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogVolumeCategoryType;
using LogVolumeType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogVolumeType;
using LogDiameterCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogDiameterCategoryType;
using LogDiameterType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogDiameterType;
using LogHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogHarvestedProductionType;
using LogMeasurementType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogMeasurementType;
using ClassifiedProductDefinitionMachineHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionMachineHarvestedProductionType;
using DiameterValueType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.DiameterValueType;
using MultiTreeProcessedStemType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.MultiTreeProcessedStemType;
using SingleTreeProcessedStemType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.SingleTreeProcessedStemType;
using CuttingReasonType = EvdaNix.Schema.StanForD.StanForD2010.V4p1.CuttingReasonType;



namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : Classes.EventHandlingHelperClass
    {
        
        /// <summary>
        /// An empty stemKey builds profiles for every stem of Machine[0], and any other value
        /// builds only that one. Keys already present in StemProfiles are skipped, so calling again
        /// for the same key does no work and keeps the first profile.
        /// </summary>
        public void CreateStemProfile(string stemKey)
        {
            List<string> StemKeys = new List<string>();
            if (stemKey != string.Empty)
            {
                StemKeys.Add(stemKey);
            }
            else
            {
                // Stem keys are compared as strings throughout, so the list holds each stem's
                // StemKey.ToString(). Null stem entries are dropped here and in every later
                // lookup.
                HarvestedProduction.Machine[0].Stem.Where(stem => stem != null).ToList().ForEach(stem => StemKeys.Add(stem.StemKey.ToString()));
            }

            // The localized cutting-reason texts are fetched once per call, before the loop, and
            // reused for every log of every stem.
            string cuttingResiduals = LanguageHandler.GetLanguageText("CuttingReason", "CuttingReason");
            string birdBush = LanguageHandler.GetLanguageText("CuttingReason", "BirdBush");
            string fringeCutting = LanguageHandler.GetLanguageText("CuttingReason", "FringeCutting");
            string roadWork = LanguageHandler.GetLanguageText("CuttingReason", "RoadWork");
            string technical = LanguageHandler.GetLanguageText("CuttingReason", "Technical");
            string cleaningField = LanguageHandler.GetLanguageText("CuttingReason", "CleaningField");
            string clearcutingBasisForBirch = LanguageHandler.GetLanguageText("CuttingReason", "ClearcutingBasisForBirch");
            string clearcutingBasisForCarrotwood = LanguageHandler.GetLanguageText("CuttingReason", "ClearcutingBasisForCarrotwood");
            string clearcutingReasonForConifers = LanguageHandler.GetLanguageText("CuttingReason", "ClearcutingReasonForConifers");
            string other = LanguageHandler.GetLanguageText("CuttingReason", "Other");
            // undefined is also the product description shown when a log's product key resolves to
            // no classified product.
            string undefined = LanguageHandler.GetLanguageText("CuttingReason", "Undefined");

            foreach (string StemKey in StemKeys)
            {
                string profileKey = StemKey;

                {
                    // The check keeps a key from being built twice. With an empty stemKey, a
                    // second stem carrying the same key is skipped and the first one's profile
                    // stays.
                    if (!StemProfiles.ContainsKey(profileKey))
                    {
                        StemProfilePresentationObject sp = new StemProfilePresentationObject();

                        // Hämta stam
                        List<StemHarvestedProductionType> stem = HarvestedProduction.Machine[0].Stem.Where(stm => stm != null && stm.StemKey.ToString() == profileKey).ToList();
                        // When no stem matches, the empty profile is still stored at the end, so a
                        // later call with this key finds it and skips it.
                        if (stem.Any())
                        {
                            // logs and stemDiameters stay null for felled stems, and dbh stays 0
                            // unless a DBH string parses, since int.TryParse writes 0 when parsing
                            // fails.
                            LogHarvestedProductionType[] logs = null;
                            DiameterValueType[] stemDiameters = null;
                            int dbh = 0;

                            // Ange trädslag
                            sp.SpecieName = retrieveSpeciesGroupNameGivenID(stem[0].SpeciesGroupKey);


                            // ResidueMarking is only set when the optional BioEnergyAdaption value
                            // is flagged as present; otherwise it keeps the presentation object's
                            // default.
                            if (stem[0].BioEnergyAdaptionSpecified)
                            {
                                sp.ResidueMarking = (int)stem[0].BioEnergyAdaption;
                            }
                            // Only the first stem code is shown; a missing or empty code array
                            // gives null.
                            sp.StemCode = stem[0].StemCode?.FirstOrDefault()?.Value;

                            // Hämta stam från UNICUM
                            if (stem[0].Item is MultiTreeProcessedStemType)
                            {
                                // Hämta stam från UNICUM
                                MultiTreeProcessedStemType t = (MultiTreeProcessedStemType)stem[0].Item;
                                // Multi-tree processed stems carry logs but no stem diameter
                                // vector, so their curve is built from log top diameters alone.
                                logs = t.Log;
                                // Bunched is true only in this branch; every other stem type sets
                                // it to false.
                                sp.Bunched = true;
                                sp.TypeOfStem = StemProfilePresentationObject.TypeOfStemEnum.MultiTreeProcessed;

                                if (t.StemGrade != null)
                                {
                                    CreateStemGradeList(stem[0].SpeciesGroupKey.ToString(), t.StemGrade, sp);
                                }

                                if (t.DBH != null)
                                {
                                    // A DBH that is not a whole number leaves dbh at 0, which
                                    // later lets the curve supply it instead.
                                    int.TryParse(t.DBH, out dbh);
                                }
                            }
                            else if (stem[0].Item is SingleTreeProcessedStemType)
                            {
                                // Hämta stam från UNICUM
                                SingleTreeProcessedStemType t = (SingleTreeProcessedStemType)stem[0].Item;
                                // Single-tree processed stems provide logs and may also provide
                                // measured stem diameters, which then take priority over log tops
                                // for the curve.
                                logs = t.Log;
                                sp.Bunched = false;
                                sp.TypeOfStem = StemProfilePresentationObject.TypeOfStemEnum.SingleTreeProcessed;

                                if (t.StemGrade != null)
                                {
                                    CreateStemGradeList(stem[0].SpeciesGroupKey.ToString(), t.StemGrade, sp);
                                }

                                if (t.DBH != null)
                                {
                                    int.TryParse(t.DBH, out dbh);
                                }

                                // Without a StemDiameters element, stemDiameters stays null and
                                // the curve is built from log tops as for multi-tree stems.
                                if (t.StemDiameters != null)
                                {
                                    // All diameter vectors are flattened into one array ordered by
                                    // POS parsed as an integer, so samples run from butt to top
                                    // whatever the vector order. Later each sample is placed 10
                                    // length units after the previous one.
                                    stemDiameters = t.StemDiameters.DiameterVector.SelectMany(dv => dv.DIA).OrderBy(dv => Convert.ToInt32(dv.POS)).ToArray();
                                }

                            }
                            else if (stem[0].Item is SingleTreeFelledStemType)
                            {
                                // Felled stems have no logs here, so they skip the curve
                                // calculation and only DBH, reference diameter and stem volume are
                                // filled.
                                sp.TypeOfStem = StemProfilePresentationObject.TypeOfStemEnum.SingleTreeFelled;
                                sp.Bunched = false;

                                // Hämta stam från UNICUM
                                SingleTreeFelledStemType t = stem[0].Item as SingleTreeFelledStemType;

                                if (t.DBH != null)
                                {
                                    int.TryParse(t.DBH, out dbh);
                                }

                                // Reference diameter value and height are converted to whole
                                // numbers for display.
                                if (t.ReferenceDiameter != null)
                                {
                                    sp.ReferenceDiameter = Convert.ToInt32(t.ReferenceDiameter.Value);
                                    sp.ReferenceDiameterHeight = Convert.ToInt32(t.ReferenceDiameter.referenceDiameterHeight);
                                }

                                // Without a StemVolume list both volume fields keep their
                                // defaults.
                                if (t.StemVolume != null)
                                {
                                    foreach (StemVolumeType volume in t.StemVolume)
                                    {
                                        // A volume and its estimate write the same field, so
                                        // whichever comes later in the list wins. The value is
                                        // divided by 1000 and shown with three decimals; for
                                        // example, 1234 becomes "1.234" in the current culture.
                                        switch (volume.stemVolumeCategory)
                                        {
                                            case StemVolumeCategoryType.m3sob:
                                                sp.StemVolumeSob = (volume.Value / 1000M).ToString("F3");
                                                break;
                                            case StemVolumeCategoryType.m3sub:
                                                sp.StemVolumeSub = (volume.Value / 1000M).ToString("F3");
                                                break;
                                            case StemVolumeCategoryType.m3sobEstimated:
                                                sp.StemVolumeSob = (volume.Value / 1000M).ToString("F3");
                                                break;
                                            case StemVolumeCategoryType.m3subEstimated:
                                                sp.StemVolumeSub = (volume.Value / 1000M).ToString("F3");
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                            }
                            else if (stem[0].Item is MultiTreeFelledStemType)
                            {
                                // Handled like a single-tree felled stem; Bunched is false here as
                                // well.
                                sp.TypeOfStem = StemProfilePresentationObject.TypeOfStemEnum.MultiTreeFelled;

                                sp.Bunched = false;

                                // Hämta stam från UNICUM
                                MultiTreeFelledStemType t = stem[0].Item as MultiTreeFelledStemType;

                                if (t.DBH != null)
                                {
                                    int.TryParse(t.DBH, out dbh);
                                }

                                if (t.ReferenceDiameter != null)
                                {
                                    sp.ReferenceDiameter = Convert.ToInt32(t.ReferenceDiameter.Value);
                                    sp.ReferenceDiameterHeight = Convert.ToInt32(t.ReferenceDiameter.referenceDiameterHeight);
                                }

                                if (t.StemVolume != null)
                                {
                                    foreach (StemVolumeType volume in t.StemVolume)
                                    {
                                        // Same mapping as for single-tree felled stems: the later
                                        // entry of a sob or sub pair wins, and the value is shown
                                        // divided by 1000 with three decimals.
                                        switch (volume.stemVolumeCategory)
                                        {
                                            case StemVolumeCategoryType.m3sob:
                                                sp.StemVolumeSob = (volume.Value / 1000M).ToString("F3");
                                                break;
                                            case StemVolumeCategoryType.m3sub:
                                                sp.StemVolumeSub = (volume.Value / 1000M).ToString("F3");
                                                break;
                                            case StemVolumeCategoryType.m3sobEstimated:
                                                sp.StemVolumeSob = (volume.Value / 1000M).ToString("F3");
                                                break;
                                            case StemVolumeCategoryType.m3subEstimated:
                                                sp.StemVolumeSub = (volume.Value / 1000M).ToString("F3");
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }

                            // Every exception inside the try lands in the catch block, for example
                            // a missing log list or an index past an array end. The catch blanks
                            // the derived values but keeps whatever was already written to sp.
                            if (sp.TypeOfStem == StemProfilePresentationObject.TypeOfStemEnum.MultiTreeProcessed ||
                                sp.TypeOfStem == StemProfilePresentationObject.TypeOfStemEnum.SingleTreeProcessed)
                            {

                                try
                                {
                                    if (logs == null)
                                    {
                                        // A missing log list ends this stem's curve in the catch
                                        // block. The stem is still added to the stand summary and
                                        // to StemProfiles, and the remaining keys are handled.
                                        throw new InvalidOperationException();
                                    }

                                    // Beräkna stamprofil
                                    int stemLength = 0;
                                    // Stem volumes are the sums of the per-log values shown in
                                    // each log row, added as read with no scaling.
                                    decimal stemVolumeSob = 0;
                                    decimal stemVolumeSub = 0;

                                    //Create diameter arrays for X, Y (top and bottom, for mirror display)
                                    int[] sdx, sdyb;
                                    // If diamterMeasurements don't exist, create two measurements, at base and measurementPoint
                                    if (stemDiameters == null)
                                    {
                                        // Without measured diameters there is one point per log
                                        // top plus one at the butt. Index 0 is the butt, index i+1
                                        // is the top of log i, and x is the accumulated length.
                                        sdx = new int[logs.Length + 1];
                                        sdyb = new int[logs.Length + 1];
                                    }
                                    else
                                    {
                                        // With measured diameters the arrays hold one entry per
                                        // sample and are filled after the log loop.
                                        sdx = new int[stemDiameters.Length];
                                        sdyb = new int[stemDiameters.Length];
                                    }

                                    // CutLineArray holds the cumulative length at the end of each
                                    // log. For logs of 430, 490 and 370 it becomes 430, 920 and
                                    // 1290.
                                    int[] CutLineArray = new int[logs.Length];
                                    for (int i = 0; i < logs.Length; i++)
                                    {
                                        string measurementPointOverBarkDiameter = "";
                                        string measurementPointWithoutBarkDiameter = "";

                                        LogHarvestedProductionType log = logs[i];
                                        // Topob, Topub and, for the first log only, Buttub are
                                        // used; other diameter categories are ignored.
                                        foreach (LogDiameterType logDiameter in log.LogMeasurement.LogDiameter)
                                        {

                                            if (logDiameter.logDiameterCategory == LogDiameterCategoryType.Topob)
                                            {
                                                measurementPointOverBarkDiameter = logDiameter.Value;
                                                // Length accumulates only for logs that carry an
                                                // over-bark top diameter. A log
                                                // without one adds nothing, and its x slot stays 0.
                                                stemLength += Convert.ToInt32(log.LogMeasurement.LogLength);

                                                // x och y cordinater
                                                if (stemDiameters == null)
                                                {
                                                    // The top point of log i sits at the stem length
                                                    // accumulated so far, with its over-bark top
                                                    // diameter as height.
                                                    sdx[i + 1] = Convert.ToInt32(stemLength);
                                                    sdyb[i + 1] = Convert.ToInt32(logDiameter.Value);
                                                }
                                            }
                                            else if (logDiameter.logDiameterCategory == LogDiameterCategoryType.Topub)
                                            {
                                                measurementPointWithoutBarkDiameter = logDiameter.Value;
                                            }
                                            else if (i == 0) //Base diameter, only needed once
                                            {
                                                if (logDiameter.logDiameterCategory == LogDiameterCategoryType.Buttub &&
                                                    stemDiameters == null && i == 0)
                                                {
                                                    // The butt point at x 0 takes its height from the
                                                    // first log's Buttub value; without one, sdyb[0]
                                                    // stays 0.
                                                    sdx[0] = 0;
                                                    sdyb[0] = Convert.ToInt32(logDiameter.Value);
                                                }
                                            }
                                        }

                                        //Create arrays for cut-line
                                        int tempCutLength = Convert.ToInt32(log.LogMeasurement.LogLength);
                                        // The first entry is the first log's own length, and each
                                        // later entry adds the current log's length to the
                                        // previous entry.
                                        if (i == 0 && logs.Length > 1)
                                        {
                                            CutLineArray[i] = tempCutLength;
                                        }
                                        else if (logs.Length == 1)
                                        {
                                            // A single-log stem has no cut line at all.
                                            // CutLineArray becomes null, and the trimming and
                                            // top-length steps below test for that.
                                            CutLineArray = null;
                                        }
                                        else
                                        {
                                            //1 for each measurmentpoint
                                            CutLineArray[i] = tempCutLength + CutLineArray[i - 1];
                                        }

                                        #region LogVolumes

                                        // Both volumes start at 0, so a log without any matching
                                        // category shows and adds 0.
                                        decimal overbarkVolume = 0;
                                        decimal underbarkVolume = 0;
                                        foreach (LogVolumeType volume in log.LogVolume)
                                        {
                                            if (volume.logVolumeCategory == LogVolumeCategoryType.m3sob)
                                            {
                                                // Each log shows the last matching volume entry,
                                                // and the stem totals add up that shown value, so a
                                                // log carrying both m3sob and m3sobEstimated is
                                                // counted once.
                                                overbarkVolume = volume.Value;
                                            }
                                            else if (volume.logVolumeCategory == LogVolumeCategoryType.m3sub)
                                            {
                                                underbarkVolume = volume.Value;
                                            }
                                            else if (volume.logVolumeCategory == LogVolumeCategoryType.m3sobEstimated)
                                            {
                                                overbarkVolume = volume.Value;
                                            }
                                            else if (volume.logVolumeCategory == LogVolumeCategoryType.m3subEstimated)
                                            {
                                                underbarkVolume = volume.Value;
                                            }
                                        }
                                        stemVolumeSob += overbarkVolume;
                                        stemVolumeSub += underbarkVolume;

                                        #endregion

                                        #region Cutting reason
                                        // A reason not covered by the switch, or a log without
                                        // CuttingCategory, leaves the text empty.
                                        string undescediv = "";
                                        if (log.CuttingCategory != null)
                                        {
                                            switch (log.CuttingCategory.CuttingReason)
                                            {
                                                case CuttingReasonType.CLEARCUTTING_BASIS_FOR_BIRCH:
                                                    undescediv = clearcutingBasisForBirch;
                                                    break;
                                                case CuttingReasonType.TECHNICAL:
                                                    undescediv = technical;
                                                    break;
                                                case CuttingReasonType.FRINGE_CUTTING:
                                                    undescediv = fringeCutting;
                                                    break;
                                                case CuttingReasonType.CLEARCUTTING_FOR_CONIFERS:
                                                    undescediv = clearcutingReasonForConifers;
                                                    break;
                                                case CuttingReasonType.OTHER:
                                                    undescediv = other;
                                                    break;
                                                case CuttingReasonType.CUTTING_RESIDUALS:
                                                    undescediv = cuttingResiduals;
                                                    break;
                                                case CuttingReasonType.ROAD_WORK:
                                                    undescediv = roadWork;
                                                    break;
                                                case CuttingReasonType.BIRD_BUSH:
                                                    undescediv = birdBush;
                                                    break;
                                                case CuttingReasonType.CLEARCUTTING_BASIS_FOR_CARROTWOOD:
                                                    undescediv = clearcutingBasisForCarrotwood;
                                                    break;
                                                case CuttingReasonType.CLEANING_FIELD:
                                                    undescediv = cleaningField;
                                                    break;
                                            }
                                        }

                                        // Productkey translate
                                        string productDescription = undefined;
                                        // Only classified products give a name, cut to at most 12
                                        // characters. Any other or missing product keeps the
                                        // undefined text.
                                        var product = retreiveProductGivenProductKey(log.ProductKey);
                                        if (product != null)
                                        {
                                            if (product is ClassifiedProductDefinitionMachineHarvestedProductionType)
                                            {
                                                productDescription =
                                                    (product as ClassifiedProductDefinitionMachineHarvestedProductionType).ProductName
                                                        .Substring(0,
                                                            Math.Min(
                                                                (product as ClassifiedProductDefinitionMachineHarvestedProductionType).ProductName
                                                                    .Length, 12));
                                            }

                                        }

                                        // One row per log, in log order: length as a whole number,
                                        // the raw top diameter strings (empty when absent),
                                        // volumes, product text and cutting reason.
                                        sp.AddLog(Convert.ToInt32(log.LogMeasurement.LogLength).ToString(), measurementPointOverBarkDiameter,
                                            measurementPointWithoutBarkDiameter, overbarkVolume, underbarkVolume, productDescription, undescediv);

                                        #endregion



                                    }

                                    if (stemDiameters != null)
                                    {
                                        for (int i = 0; i < stemDiameters.Length; i++)
                                        {
                                            // Measured diameters are treated as evenly spaced
                                            // samples, so sample i sits at x = 10 × i.
                                            sdx[i] = i * 10;
                                            sdyb[i] = Convert.ToInt32(stemDiameters[i].Value);
                                        }
                                    }

                                    else if (dbh != 0)
                                    {
                                        // The DBH point is only inserted into curves built from
                                        // log tops, and only when both the parsed DBH and GetDBH
                                        // for the species are non-zero.
                                        if (GetDBH(stem[0].SpeciesGroupKey) != 0)
                                        {
                                            if (sdx.Length != 0 && sdyb.Length != 0)
                                            {
                                                //Diameter measured from snittkanten
                                                int startDiameter = GetDBH(stem[0].SpeciesGroupKey);
                                                // GetDBH gives the x position of the DBH point,
                                                // which is inserted only when it lies before the
                                                // first log top. For sdx 0, 430, 920 and a position
                                                // of 130, sdx becomes 0, 130, 430, 920, and dbh
                                                // becomes the second height.
                                                if (sdx.Length > 1 && startDiameter < sdx[1])
                                                {
                                                    var arrX = new int[sdx.Length + 1];
                                                    var arrY = new int[sdyb.Length + 1];

                                                    arrX[0] = sdx[0];
                                                    arrY[0] = sdyb[0];
                                                    arrX[1] = startDiameter;
                                                    arrY[1] = dbh;


                                                    // Every point after the butt shifts one slot right
                                                    // to make room for the inserted point.
                                                    for (int i = 1; i < sdx.Length; i++)
                                                    {
                                                        arrX[i + 1] = sdx[i];
                                                    }
                                                    for (int i = 1; i < sdyb.Length; i++)
                                                    {
                                                        arrY[i + 1] = sdyb[i];
                                                    }

                                                    sdx = arrX;
                                                    sdyb = arrY;
                                                }

                                            }
                                        }
                                    }

                                    // Trims the curve at the last cut, with y as the cut length in
                                    // sample steps. With a cut end at 1290 and 140 measured
                                    // samples, only the first 129 samples are kept. Log-top curves
                                    // have far fewer points than steps, so they normally pass
                                    // untouched.
                                    if (CutLineArray != null && CutLineArray.Length > 0)
                                    {
                                        int y = (CutLineArray[CutLineArray.Length - 1] / 10);
                                        if (y < sdx.Length)
                                        {
                                            var cutLineArrayX = new int[CutLineArray[CutLineArray.Length - 1] / 10];
                                            var cutLineArrayY = new int[cutLineArrayX.Length];


                                            for (int i = 0; i < cutLineArrayX.Length; i++)
                                            {
                                                cutLineArrayX[i] = sdx[i];
                                                cutLineArrayY[i] = sdyb[i];
                                            }

                                            sdyb = cutLineArrayY;
                                            sdx = cutLineArrayX;
                                        }
                                    }
                                    // Walks the curve from top to butt and raises any diameter
                                    // below the largest one seen nearer the top, so the curve
                                    // never widens upward. For 300, 280, 290, 250 the 280 is
                                    // lifted to 290.
                                    if (sdyb.Length > 1)
                                    {
                                        // Can onlye decless not increase towards top
                                        var tempCutDataSeriesArray = sdyb.Reverse().ToArray();
                                        // lastElement starts at the top diameter, the first entry
                                        // of the reversed array.
                                        int lastElement = tempCutDataSeriesArray[0];

                                        for (int i = 1; i < tempCutDataSeriesArray.Length; i++)
                                        {
                                            if (tempCutDataSeriesArray[i] < lastElement)
                                            {
                                                tempCutDataSeriesArray[i] = lastElement;
                                            }
                                            else
                                            {
                                                lastElement = tempCutDataSeriesArray[i];
                                            }
                                        }

                                        sdyb = tempCutDataSeriesArray.Reverse().ToArray();
                                    }

                                    // Log-top curves are resampled into one value per 10 length
                                    // units by linear interpolation between the known points.
                                    // After this, every index means one 10-unit step, as with
                                    // measured diameters.
                                    if (stemDiameters == null)
                                    {
                                        // The sample count is (stemLength + 5) / 10 passed through
                                        // Math.Round, which rounds halves to even. A stemLength of
                                        // 1290 gives 129.5 and 130 samples, while 1280 gives 128.5
                                        // and 128 samples.
                                        var temporaryDoa = new int[(int)Math.Round(((stemLength + 5) / 10.0))];

                                        int counter = 0, sdxCounter = 0;
                                        // currentDia starts at the butt diameter and is carried
                                        // across segments rather than reset at each known point.
                                        double currentDia = sdyb[0];
                                        for (int i = 1; i < sdx.Length; i++)
                                        {
                                            int xPointEx = sdx[sdxCounter] / 10;
                                            int yPointEx = sdyb[sdxCounter++];

                                            int xPointEy = sdx[sdxCounter] / 10;
                                            int yPointEy = sdyb[sdxCounter];

                                            // diaDecrease is the diameter lost per 10-unit step
                                            // between two neighbouring points. For heights 300 and
                                            // 200 at x 0 and 430 it is 100 / 43, about 2.33.
                                            double diaDecrease = (double)(yPointEx - yPointEy) / (xPointEy - xPointEx);

                                            // Each step writes the rounded current diameter and
                                            // then subtracts diaDecrease, filling slots up to the
                                            // next point's step index.
                                            for (int t = counter; t < xPointEy; t++)
                                            {
                                                temporaryDoa[t] = (int)Math.Round(currentDia);
                                                currentDia = currentDia - diaDecrease;
                                            }
                                            counter = xPointEy;
                                        }

                                        // The last sample is pinned to the top diameter, so the
                                        // resampled curve ends at the last known height.
                                        temporaryDoa[temporaryDoa.Length - 1] = sdyb[sdyb.Length - 1];


                                        // Add stepsize 10
                                        var temporaryLength = new int[temporaryDoa.Length];

                                        for (int i = 0; i < temporaryLength.Length; i++)
                                        {
                                            temporaryLength[i] = i * 10;
                                        }

                                        // The last x is pinned to the real stem length rather than
                                        // the last multiple of 10.
                                        temporaryLength[temporaryLength.Length - 1] = sdx[sdx.Length - 1];


                                        sdyb = temporaryDoa;
                                        sdx = temporaryLength;
                                    }

                                    int calculatedTopLength = 0;
                                    int topPrecentDecrease = 0;
                                    int[] afterTopCutYDataSeriesTop = null;
                                    int[] afterTopYDataSeriesBottom = null;

                                    // A top is only estimated for log-top curves, or for measured
                                    // curves whose last kept diameter is above 25. The inner
                                    // checks also need logs and more than 20 samples, since
                                    // samples 10 and 20 are read.
                                    if ((stemDiameters != null && Convert.ToInt32(stemDiameters[sdyb.Length - 1].Value) > 25) || stemDiameters == null)
                                    {
                                        if (logs.Any())
                                        {
                                            if (sdyb.Count() > 20)
                                            {
                                                // Beräkning för top för Norrland Gran Tall
                                                double diameter10 = sdyb[10];
                                                double diameter20 = sdyb[20];
                                                // length is the cut length in sample steps, or the
                                                // sample count minus one when there is no cut line.
                                                double length = CutLineArray != null ? CutLineArray[CutLineArray.Length - 1] / 10.0 : sdyb.Count() - 1;
                                                double diameterAtCutLine = 0;
                                                // 50 is the fallback for the diameter ten steps
                                                // before the cut when no index fits.
                                                double diameter20fromTop = 50;

                                                if ((int)length != 0 && length < sdyb.Length)
                                                {
                                                    // The cut diameter is the sample just before step
                                                    // length, or the last sample when length is 0 or
                                                    // runs past the curve.
                                                    diameterAtCutLine = sdyb[(int)length - 1];
                                                }
                                                else
                                                {
                                                    diameterAtCutLine = sdyb[sdyb.Count() - 1];
                                                }

                                                if (((int)length - 10) > 0 && length < sdyb.Length)
                                                {
                                                    diameter20fromTop = sdyb[((int)length - 10)];
                                                }
                                                else if (sdyb.Length > 10)
                                                {
                                                    diameter20fromTop = sdyb[(sdyb.Length - 10)];
                                                }



                                                // Each species index selects its own regression.
                                                // Index 0 uses the diameter at step 20, and the
                                                // others use the diameter at step 10, all through
                                                // the natural logarithm. The coefficients are used
                                                // as written.
                                                int spieciesIndex = SpeciesGroupIndex(stem.First().SpeciesGroupKey);
                                                // A cut diameter of 0 skips the top estimate
                                                // entirely, leaving calculatedTopLength at 0 and no
                                                // top series.
                                                if (diameterAtCutLine > 0)
                                                {
                                                    double topLength;
                                                    switch (spieciesIndex)
                                                    {
                                                        case 0:
                                                            topLength = 93.78 - (24.579 * Math.Log(diameter20)) + (1.093 * length) +
                                                                        (25.374 * (diameterAtCutLine / diameter20fromTop)) +
                                                                        (0.507 * diameterAtCutLine);
                                                            break;
                                                        case 1:
                                                            topLength = 69.244 - (20.755 * Math.Log(diameter10)) + (0.686 * diameterAtCutLine) +
                                                                        (1.086 * length) +
                                                                        (21.651 * (diameterAtCutLine / diameter20fromTop));
                                                            break;
                                                        default:
                                                            topLength = 160.388 - (37.517 * Math.Log(diameter10)) + (1.151 * length) +
                                                                        (0.832 * diameterAtCutLine) +
                                                                        (10.533 * (diameterAtCutLine / diameter20fromTop));
                                                            break;
                                                    }

                                                    // The top estimate is counted in sample steps. For
                                                    // example, a topLength of 152.6 with a length of 129
                                                    // rounds to 24 steps, which is 240 length units. An
                                                    // estimate no longer than the cut length gives 0
                                                    // steps, so no top is drawn or added.
                                                    topPrecentDecrease = Math.Max(0, (int)Math.Round(topLength - length));
                                                    calculatedTopLength = topPrecentDecrease * 10;

                                                    int afterTopLength = topPrecentDecrease;
                                                    // The top tapers linearly from the cut diameter to 0
                                                    // over the estimated steps. For a cut diameter of
                                                    // 120 and 24 steps, each step removes 5, giving 115,
                                                    // 110 and so on down to 0.
                                                    afterTopYDataSeriesBottom = new int[afterTopLength];
                                                    int stepValue = afterTopLength;
                                                    // With 0 steps this divides by zero in double
                                                    // arithmetic, but the resulting arrays are empty, so
                                                    // the value is never used.
                                                    double stepAddForTopDiameter = diameterAtCutLine / stepValue;
                                                    double acumStepAdd = stepAddForTopDiameter;

                                                    for (int i = 0; i < afterTopYDataSeriesBottom.Length; i++)
                                                    {
                                                        afterTopYDataSeriesBottom[i] = (int)Math.Round(diameterAtCutLine - acumStepAdd);
                                                        acumStepAdd += stepAddForTopDiameter;
                                                    }

                                                    afterTopCutYDataSeriesTop = new int[afterTopYDataSeriesBottom.Length];
                                                    // Top x positions continue from the curve's last x
                                                    // in 10-unit steps, starting at that same x.
                                                    int countTopLength = sdx[sdx.Length - 1];

                                                    for (int i = 0; i < afterTopCutYDataSeriesTop.Length; i++)
                                                    {
                                                        afterTopCutYDataSeriesTop[i] = countTopLength + (10 * i);
                                                    }
                                                }
                                            }
                                        }

                                    }

                                    // dra på mitten

                                    int[] yTop = new int[sdyb.Length];
                                    // Each sample is split into half diameters around the centre
                                    // line for a mirrored outline. The running difference
                                    // telescopes, so yBottom[i] equals sdyb[i] / 2 with integer
                                    // division, and yTop is its negation.
                                    int[] yBottom = new int[sdyb.Length];

                                    if (sdyb.Length > 0)
                                    {
                                        // For a butt diameter of 301, integer division gives
                                        // halves of 150 and -150.
                                        yTop[0] = (sdyb[0] / 2) * -1;
                                        yBottom[0] = (sdyb[0] / 2);

                                        for (int i = 1; i < sdyb.Length; i++)
                                        {
                                            yBottom[i] = yBottom[i - 1] - ((sdyb[i - 1] / 2) - (sdyb[i] / 2));
                                            yTop[i] = yBottom[i] * -1;

                                        }
                                    }




                                    #region After Top yDataSeries Calculation
                                    // The top series is mirrored the same way:
                                    // TopYDataSeriesBottom gets the positive halves and
                                    // TopYDataSeriesTop the negative ones.
                                    if (afterTopCutYDataSeriesTop?.Length > 0)
                                    {
                                        var afterTopYDataSeriesTop = new int[afterTopYDataSeriesBottom.Length];

                                        var afterTopYDataSeriesBottomTemp = new int[afterTopYDataSeriesBottom.Length];

                                        afterTopYDataSeriesTop[0] = (afterTopYDataSeriesBottom[0] / 2) * -1;
                                        afterTopYDataSeriesBottomTemp[0] = (afterTopYDataSeriesBottom[0] / 2);

                                        for (int i = 1; i < afterTopYDataSeriesBottom.Length; i++)
                                        {
                                            afterTopYDataSeriesBottomTemp[i] = afterTopYDataSeriesBottomTemp[i - 1] - ((afterTopYDataSeriesBottom[i - 1] / 2) - (afterTopYDataSeriesBottom[i] / 2));
                                            afterTopYDataSeriesTop[i] = afterTopYDataSeriesBottomTemp[i] * -1;


                                        }

                                        sp.TopYDataSeriesTop = afterTopYDataSeriesTop;
                                        sp.TopYDataSeriesBottom = afterTopYDataSeriesBottomTemp;
                                        sp.TopXDataSeries = afterTopCutYDataSeriesTop;

                                    }
                                    #endregion

                                    // Positions at 20 and 60 percent of the full length, top
                                    // included, expressed in sample steps. A stem of 1290 with a
                                    // 240 top gives 1530, so pos20 is round(30.6) = 31 and pos60
                                    // is round(91.8) = 92.
                                    var pos20 = (int)Math.Round(((stemLength + calculatedTopLength) * 0.2) / 10);
                                    var pos60 = (int)Math.Round(((stemLength + calculatedTopLength) * 0.6) / 10);

                                    int diameterAt20;
                                    if (pos20 >= sdyb.Length && sp.TopYDataSeriesBottom != null)
                                    {
                                        // Past the end of the curve, the value comes from the
                                        // stored top series at pos minus the curve length, which
                                        // holds half diameters.
                                        diameterAt20 = sp.TopYDataSeriesBottom[Math.Abs(sdyb.Length - pos20)];
                                    }
                                    else
                                    {
                                        // Without a top series, a position past the curve raises
                                        // an index exception that the catch block handles.
                                        diameterAt20 = sdyb[pos20];
                                    }


                                    int diameter60;
                                    if (pos60 >= sdyb.Length && sp.TopYDataSeriesBottom != null)
                                    {
                                        diameter60 = sp.TopYDataSeriesBottom[Math.Abs(sdyb.Length - pos60)];
                                    }
                                    else
                                    {
                                        diameter60 = sdyb[pos60];
                                    }

                                    // A zero diameter at 20 percent makes the double ratio
                                    // infinite or NaN. Convert.ToDecimal rejects that with an
                                    // OverflowException, which sends the stem to the catch block.
                                    decimal standForm = Convert.ToDecimal((diameter60 * 1.0) / (diameterAt20 * 1.0));

                                    if (dbh == 0)
                                    {
                                        // Without a parsed DBH, the twelfth sample, 110 length
                                        // units from the butt, is taken as DBH; a shorter curve
                                        // ends in the catch block.
                                        dbh = sdyb[11];
                                    }

                                    // The shown stem length includes the estimated top, and
                                    // CalculatedTopLength keeps the top part separately.
                                    sp.StemLength = stemLength + calculatedTopLength;
                                    sp.CalculatedTopLength = calculatedTopLength;
                                    // These totals replace any volume strings set earlier,
                                    // formatted with three decimals in the current culture.
                                    sp.StemVolumeSob = stemVolumeSob.ToString("F3");
                                    sp.StemVolumeSub = stemVolumeSub.ToString("F3");
                                    sp.DBH = dbh.ToString();
                                    sp.FormQuota = standForm.ToString("F3");

                                    sp.XDataSeries = sdx;
                                    // The positive half-diameters go to YDataSeriesTop and the
                                    // negative ones to YDataSeriesBottom.
                                    sp.YDataSeriesTop = yBottom;
                                    sp.YDataSeriesBottom = yTop;
                                    sp.CutDataSeries = CutLineArray;
                                }
                                catch
                                {
                                    // Values written to sp before the exception, such as log rows,
                                    // grades or top series, stay in place. Only form quota and
                                    // lengths are reset, and DBH keeps whatever was parsed.
                                    sp.FormQuota = "";
                                    sp.StemLength = 0;
                                    sp.CalculatedTopLength = 0;
                                    sp.DBH = dbh.ToString();
                                }
                            }
                            else
                            {
                                // Felled and other stems get the same blank values, and their
                                // volumes from StemVolume stay as filled above.
                                sp.FormQuota = "";
                                sp.StemLength = 0;
                                sp.CalculatedTopLength = 0;
                                sp.DBH = dbh.ToString();
                            }

                            // tempStem is the first stem with this key, the same one read above as
                            // stem[0].
                            StemHarvestedProductionType tempStem = (HarvestedProduction.Machine[0].Stem.First(c => c != null && c.StemKey.ToString() == profileKey));
                            // CombineKeys decides whether the stand summary groups by the species
                            // group's user id or by its key. The form quota is passed along and is
                            // empty when none was computed.
                            if (CombineKeys)
                            {
                                StandInformationList.Add_v4p1ByUserId(retrieveSpeciesGroupUserIdGivenID(tempStem.SpeciesGroupKey), tempStem.Item, false, 0, 0, null, "", "", false, sp.FormQuota);
                            }
                            else
                            {
                                StandInformationList.Add_v4p1ByKey(tempStem.SpeciesGroupKey.ToString(), tempStem.Item, false, 0, 0, null, "", "", false, sp.FormQuota);
                            }
                        }

                        // Stored even when no stem matched, so this key is not processed again by
                        // later calls.
                        StemProfiles.Add(profileKey, sp);
                    }
                }

            }
        }

    }
}
