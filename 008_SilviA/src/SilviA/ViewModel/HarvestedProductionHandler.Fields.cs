/*
 * Builds per-species key figures from harvested stems, so they can be shown in a DataTable exposed
 * through KeyFigureDataTable. AttachSpeciesKeyFiguresToRow is called once per stem. It matches the
 * stem's species against a key figure definition read from application settings. It then adds the
 * stem's logs to a summary row for that species. Each log is sorted into timber or wood fault by
 * comparing its product info with code lists from the definition. The summary rows live in
 * _keyFigureInfoRowList and keep growing across calls.
 */
using C1.WPF;
using C1.WPF.FlexGrid;
using EvdaNix.Http;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using KeyFigureDefinition = EvdaNix.StanForD.KeyFigureDefinition;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {

        /// <summary>
        /// Read from settings on the first call to AttachSpeciesKeyFiguresToRow and reused after
        /// that, so a settings change has no effect while this instance lives.
        /// </summary>
        KeyFigureDefinition _keyFigureDefinition;
        DataTable _keyFigureDataTable;
        /// <summary>
        /// Holds one row per species name, and every stem passed to AttachSpeciesKeyFiguresToRow
        /// adds to that row's totals.
        /// </summary>
        List<KeyFigureSummaryRow> _keyFigureInfoRowList = new List<KeyFigureSummaryRow>();


        void AttachSpeciesKeyFiguresToRow(SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType sp, SingleTreeProcessedStemType tree)
        {


            if (_keyFigureDefinition == null)
            {
                // Settings text that cannot be deserialized falls back to a default-constructed
                // definition instead of throwing.
                try
                {
                    _keyFigureDefinition = Properties.Settings.Default.KeyFigureSettings.Trim().Deserialize<KeyFigureDefinition>();
                }
                catch
                {
                    _keyFigureDefinition = new KeyFigureDefinition();
                }
            }


            // When the species list is null or empty, no key figures are collected for any stem.
            if (_keyFigureDefinition.SpeciesKeyFigureDefinition?.Any() != true)
            {
                return;
            }


            // The definition is matched on the species user id. The first matching definition
            // wins.
            var keyFigureDefinitionSpecie = _keyFigureDefinition.SpeciesKeyFigureDefinition.FirstOrDefault(x => x.SpeciesUserID == sp.SpeciesGroupUserID);
            if (keyFigureDefinitionSpecie == null)
            {
                // The fallback matches the species name.
                keyFigureDefinitionSpecie = _keyFigureDefinition.SpeciesKeyFigureDefinition.FirstOrDefault(x => x.SpecieName == sp.SpeciesGroupName);
                if (keyFigureDefinitionSpecie == null)
                {
                    return;
                }
            }


            // Rows are keyed by species name, not by user id, so two groups with the same name
            // share one row.
            if (_keyFigureInfoRowList.All(x => x.SpecieName != sp.SpeciesGroupName))
            {


                // A presentation order that is not an integer becomes 0.
                _keyFigureInfoRowList.Add(new KeyFigureSummaryRow()
                {
                    SpeciesGroupId = sp.SpeciesGroupUserID,
                    SpecieName = sp.SpeciesGroupName,
                    SpeciesGroupPresentationOrder = int.TryParse(sp.SpeciesGroupPresentationOrder, out var i) ? i : 0
                });


                // These lists are created here so that the Add calls after the log loop can rely
                // on them.
                _keyFigureInfoRowList.Last().TopDiameterLastCut = new List<int>();
                _keyFigureInfoRowList.Last().TopDiameterLastTimberCut = new List<int>();


            }


            var r = _keyFigureInfoRowList.FirstOrDefault(x => x.SpecieName == sp.SpeciesGroupName);
            if (r != null)
            {


                r.NumberOfStems++;


                // Both values are sentinels checked after the loop: 9999 means no log was seen and
                // -1 means no timber log was seen.
                var topDiameterLastCut = 9999;
                var topDiameterLastTimberCut = -1;


                for(var i=0; i<tree.Log.Length; i++)
                {
                    {
                    var log = tree.Log[i];


                    r.NumberOfLogs++;


                    // A volume category missing from the log counts as 0.
                    var volSob = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sob)?.Value ?? 0;
                    var volSub = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sub)?.Value ?? 0;
                    var volPris = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3price)?.Value ?? 0;


                    r.VolumeSob += volSob;
                    r.VolumeSub += volSub;
                    r.VolumePristyp += volPris;


                    var p = retreiveProductGivenProductKey(log.ProductKey) as ClassifiedProductDefinitionMachineHarvestedProductionType;


                    // A log counts as a manual cut for any reason other than Automatic; a log
                    // without a cutting category is not counted.
                    if (log.CuttingCategory != null && log.CuttingCategory.CuttingReason != CuttingReasonType.Automatic)
                    {
                        r.NumberOfManualCuts++;
                    }


                    // A log without a top diameter under bark gets 0. Convert.ToInt32 throws if
                    // the stored value is not numeric.
                    var smallEndDiameter = Convert.ToInt32(log.LogMeasurement.LogDiameter.FirstOrDefault(x => x.logDiameterCategory == LogDiameterCategoryType.Topub)?.Value ?? "0");


                    // After the loop this holds the smallest top diameter among the stem's logs.
                    if (smallEndDiameter < topDiameterLastCut)
                    {
                        topDiameterLastCut = smallEndDiameter;
                    }


                    var woodFaultProduct = false;
                    var timberProduct = false;


                    // Codes are split on commas without trimming, while productInfo is trimmed, so
                    // a code written with spaces around it never matches.
                    var timberProductCodes = keyFigureDefinitionSpecie.TimberProductCodes.Split(',');
                    var woodFaultProductCodes = keyFigureDefinitionSpecie.WoodFaultProductCodes.Split(',');


                    var productInfo = p?.ProductInfo?.Value?.Trim();


                    if (string.IsNullOrEmpty(productInfo) == false)
                    {
                        timberProduct = timberProductCodes.Any(x => x == productInfo);
                        woodFaultProduct = woodFaultProductCodes.Any(x => x ==  productInfo);
                    }


                    // A log whose product info matches neither list, or is missing, counts as wood
                    // fault. A code found in both lists counts the log as both.
                    if (timberProduct == false && woodFaultProduct == false)
                    {
                        woodFaultProduct = true;
                    }


                    //wf


                    if (woodFaultProduct || p == null)
                    {
                        // Only logs with a top diameter strictly above the limit add to the wood
                        // fault totals. Index 0 is the stem's first log, which is counted as the
                        // root log.
                        if (smallEndDiameter > keyFigureDefinitionSpecie.WoodFaultDiameterLimit)
                        {
                            r.TotalWoodFaultVolumeSob += volSob;
                            r.TotalWoodFaultVolumeSub += volSub;
                            r.TotalWoodFaultVolumePris += volPris;


                            r.NumberOfWoodFaultLogs++;


                            if(i == 0)
                            {
                            r.TotalWoodFaultTimberRootVolumeSob += volSob;
                            r.TotalWoodFaultTimberRootVolumeSub += volSub;
                            r.TotalWoodFaultTimberRootVolumePris += volPris;


                            r.NumberOfWoodFaultRootLogs++;


                            }


                        }
                    }


                    if (timberProduct)
                    {
                        if (smallEndDiameter > keyFigureDefinitionSpecie.WoodFaultDiameterLimit)
                        {


                            r.TotalTimberVolumeWfSob += volSob;
                            r.TotalTimberVolumeWfSub += volSub;
                            r.TotalTimberVolumeWfPris += volPris;


                            if (i == 0)
                            {
                            r.TotalRootTimberVolumeWfSob += volSob;
                            r.TotalRootTimberVolumeWfSub += volSub;
                            r.TotalRootTimberVolumeWfPris += volPris;
                            }


                        }
                    }


                    if (timberProduct)
                    {
                        // This is overwritten at every timber log, so it ends as the diameter of
                        // the last timber log in log order, not the smallest. Example: timber logs
                        // of 30 and 22 followed by a non-timber log of 14 give a last cut of 14
                        // and a last timber cut of 22.
                        topDiameterLastTimberCut = smallEndDiameter;


                        r.TotalTimberProductVolumeSob += volSob;
                        r.TotalTimberProductVolumeSub += volSub;
                        r.NumberOfTimberLogs++;


                        if (i == 0)
                        {
                        r.NumberOfRootTimberLogs++;
                        }


                        if (log.CuttingCategory != null && log.CuttingCategory.CuttingReason != CuttingReasonType.Automatic)
                        {
                            r.NumberOfManualCutsOnTimber++;


                            if (i == 0)
                            {
                            r.NumberOfManualCutsOnRootTimber++;
                            }


                        }


                    }
                }
                }


                // A stem without logs keeps the sentinel and adds no diameter, though it was still
                // counted in NumberOfStems.
                if (topDiameterLastCut != 9999)
                {
                    r.TopDiameterLastCut.Add(topDiameterLastCut);
                }


                // A stem counts as a timber stem only when at least one of its logs was timber.
                if (topDiameterLastTimberCut != -1)
                {
                    r.TopDiameterLastTimberCut.Add(topDiameterLastTimberCut);
                    r.NumberOfTimberStems++;
                }




            }


        }


        public DataTable KeyFigureDataTable
        {
            get { return _keyFigureDataTable; }
            set { SetProperty(ref _keyFigureDataTable, value); }
        }


        /// <summary>
        /// Returns true when the value is specified and is Item000 or Item002; it returns false
        /// when the value is unspecified or any other value.
        /// </summary>
        static bool IsBioEnergyAdaption(StemType st)
        {
            if (st.BioEnergyAdaptionSpecified == false)
            {
                return false;
            }


            if (st.BioEnergyAdaption != BioEnergyAdaptionType.Item000)
            {
                return st.BioEnergyAdaption == BioEnergyAdaptionType.Item002;
            }


            return true;
        }


        /// <summary>
        /// Compares the row's user id text with the selected species ID as text; a null
        /// SelectedSpecie throws here.
        /// </summary>
        bool KeyFigureSearch(StandInformationRow i)
        {
            return i.SpeciesGroupUserID == SelectedSpecie.ID.ToString();
        }
    }
}
