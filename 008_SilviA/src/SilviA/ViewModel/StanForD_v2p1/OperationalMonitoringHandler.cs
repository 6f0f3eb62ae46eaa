/*
 * Loads a StanForD 2010 V2p1 operational monitoring report from a file and turns the data of its
 * first machine into per-operator view models for WPF binding. LoadOperationalMonitoring parses
 * the file and then builds OperatorDefinition. Entry 0 is a summary entry that receives every
 * shift, time registration, short-downtime count and forwarded-production total. Each later entry
 * holds one operator. Work time arrives in either individual or combined form and is handled by
 * SetValuesIndividual or SetValuesCombined, which map standard codes to localized texts through
 * the text-handling helpers. Extension XML is regrouped per operator into labelled Text elements,
 * and the remaining properties format report-wide figures for the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace SilviA.ViewModel.StanForD_v2p1
{
    /// <summary>
    /// View model for one operational monitoring report. SetProperty and OnPropertyChanged are not
    /// declared in this class, so they come from EventHandlingHelperClass; the properties below use
    /// them to notify bindings. Every read of report data goes through Machine[0], so a report with
    /// several machines shows only its first. Most members that read report data expect
    /// LoadOperationalMonitoring to have run, because the field holding the parsed report starts
    /// out null.
    /// </summary>
    public class OperationalMonitoringHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Nothing is prepared here. The parsed report field stays null, and the collections are
        /// created the first time they are read.
        /// </summary>
        public OperationalMonitoringHandler()
        {
        }

        /// <summary>
        /// Parsed report behind OperationalMonitoring, the species lookups, the report-time
        /// properties and the extension collectors. It is null until LoadOperationalMonitoring runs
        /// and is replaced by a new instance on each call.
        /// </summary>
        OperationalMonitoringInterface_v2p1 OMInterface_v2p1 = null;

        /// <summary>
        /// Entry point. It parses the given file and then builds the operator entries from it.
        /// Operator entries are appended to OperatorDefinition without clearing it, while later
        /// code relies on OperatorDefinition[0] being this report's summary entry, so each call
        /// assumes an empty collection.
        /// </summary>
        public void LoadOperationalMonitoring(string filename)
        {
            // A fresh interface object holds the parse of this file only.
            OMInterface_v2p1 = new OperationalMonitoringInterface_v2p1();
            OMInterface_v2p1.LoadOperationalMonitoring(filename);
            // Must run after the parse, because it reads Machine[0] of the parsed data at once.
            LoadOperationalMonitoringV2();
        }

        /// <summary>
        /// Backing field of SelectedOperator; it is set to the summary entry at the end of loading.
        /// </summary>
        private OperatorInfoMom _selectedOperator;
        /// <summary>
        /// Backing field of OperatorDefinition, created on the first read of that property.
        /// </summary>
        private SortableObservableCollection<OperatorInfoMom> _operatorDefinition;
        /// <summary>
        /// Cache behind OperatorContactInformation; once filled, it is not rebuilt.
        /// </summary>
        private SortableObservableCollection<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ContactInformationType> _operatorContactInformationList;
        private EvdaNix.Schema.StanForD.StanForD2010.V2p1.ContactInformationType _selectedOperatorContactInformation;
        /// <summary>
        /// Backing fields of the two production-tab visibilities, chosen from the machine category
        /// during loading.
        /// </summary>
        private Visibility _showHarvestedProduction;
        private Visibility _showForwardedProduction;

        /// <summary>
        /// Builds OperatorDefinition from Machine[0]. A summary entry is added first at index 0.
        /// Then each operator definition of the report gets its own entry with shifts, time
        /// registrations and short-downtime counts, and every value given to an operator is also
        /// added to, or summed into, the summary entry. The first item of the work-time array and
        /// of the short-downtime array decides which format is read. The summary entry is selected
        /// at the end.
        /// </summary>
        private void LoadOperationalMonitoringV2()
        {
            // Running OperatorIndex: 0 for the summary entry, then 1, 2 and so on for the
            // operators, in the order GetOperatorList returns them.
            int iSplitIndex = 0;
            // The summary entry's presentation row carries only the localized unnamed-operator
            // label.
            var basicData = new OperatorPresentationRow
            {
                OperatorPresentationString = LanguageHandler.GetLanguageText("SilviaPluginMessages", "unnamed_operator")
            };
            // Index 0 is reserved for this summary entry. Every step below that writes to
            // OperatorDefinition[0] adds to it, so it must be in place before the operator loop
            // starts.
            OperatorDefinition.Add(new OperatorInfoMom(basicData));

            OperatorDefinition[0].OperatorIndex = iSplitIndex;
            // Its contact information holds only the same label. OperatorContactInformation starts
            // at index 1 and leaves this entry out.
            OperatorDefinition[0].ContactInformation = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ContactInformationType()
            {
                FirstName = LanguageHandler.GetLanguageText("SilviaPluginMessages", "unnamed_operator")
            };
            // The summary entry spans the whole report interval of the first machine.
            OperatorDefinition[0].ReportIntervalStartTime = OMInterface_v2p1.OperationalMonitoring.Machine[0].ReportInterval.ReportStartTime;
            OperatorDefinition[0].ReportIntervalEndtime = OMInterface_v2p1.OperationalMonitoring.Machine[0].ReportInterval.ReportEndTime;

            // The counter now points at 1, the index the first operator receives.
            iSplitIndex++;

            // Both production views start collapsed, so a machine category other than harvester or
            // forwarder shows neither of them.
            ShowHarvestedProduction = Visibility.Collapsed;
            ShowForwardedProduction = Visibility.Collapsed;
            var machCategory = OMInterface_v2p1.OperationalMonitoring.Machine[0].machineCategory;

            switch (machCategory)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineCategoryType.Harvester:
                    ShowHarvestedProduction = Visibility.Visible;
                    break;

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineCategoryType.Forwarder:
                    ShowForwardedProduction = Visibility.Visible;
                    break;
            }



            // Only one of these two lists gets filled below; the other stays empty.
            List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualMachineWorkTimeType> lstIndividualTime = new List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualMachineWorkTimeType>();
            List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.CombinedMachineWorkTimeType> lstCombinedTime = new List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.CombinedMachineWorkTimeType>();


            // A machine with no work-time items leaves both lists empty. Operators then get shifts
            // and short downtimes but no time registrations.
            if (OMInterface_v2p1.OperationalMonitoring.Machine[0].Items.Any())
            {
                // The type of the first item decides the format for the whole array. Every item is
                // then cast to that type, so the array is read as holding one kind only.
                if (OMInterface_v2p1.OperationalMonitoring.Machine[0].Items[0] is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualMachineWorkTimeType)
                {
                    foreach (var itItem in OMInterface_v2p1.OperationalMonitoring.Machine[0].Items)
                    {
                        lstIndividualTime.Add((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualMachineWorkTimeType)itItem);
                    }
                }
                else
                {
                    // Every item is cast to the combined type here. Anything whose first item is
                    // not individual is read as combined.
                    foreach (var itItem in OMInterface_v2p1.OperationalMonitoring.Machine[0].Items)
                    {
                        lstCombinedTime.Add((EvdaNix.Schema.StanForD.StanForD2010.V2p1.CombinedMachineWorkTimeType)itItem);
                    }
                }
            }



            // One entry per operator definition of the first machine. Each pass fills the new
            // entry completely, adds it to OperatorDefinition, and only then reads its extensions.
            foreach (var itOpDef in OperatorPresentationHandler.GetOperatorList(OMInterface_v2p1.OperationalMonitoring.Machine[0].OperatorDefinition))
            {
                var opinfo = new OperatorInfoMom(itOpDef);
                // OperatorIndex 1 marks the first operator. The short-downtime code below uses it
                // to build the summary entry's buckets exactly once.
                opinfo.OperatorIndex = iSplitIndex;

                // Login times are optional in the data. Without them, no shifts are recorded for
                // anyone.
                if (OMInterface_v2p1.OperationalMonitoring.Machine[0].OperatorLoginTime != null)
                {
                    // Every login record with this operator's key becomes one shift, so an
                    // operator with several logins gets several shifts.
                    foreach (var itOperator in OMInterface_v2p1.OperationalMonitoring.Machine[0].OperatorLoginTime.Where(x => x.OperatorKey == itOpDef.OperatorKey))
                    {
                        // The end is the start plus MonitoringTimeLength in seconds: a login at
                        // 06:00:00 with a length of 3600 ends at 07:00:00. Both times are marked
                        // as set.
                        ShiftTime strtShift = new ShiftTime()
                        {
                            StartTime = { Time = itOperator.MonitoringStartTime, TimeSet = true },
                            EndTime = { Time = itOperator.MonitoringStartTime.AddSeconds(Convert.ToInt32(itOperator.MonitoringTimeLength)), TimeSet = true }
                        };
                        // The same ShiftTime object goes into the operator's list and the summary
                        // entry's list. The summary entry therefore collects the shifts of all
                        // operators, and a change made through one list is seen in both.
                        opinfo.ShiftTimeList.Add(strtShift);
                        OperatorDefinition[0].ShiftTimeList.Add(strtShift);
                    }
                }


                // At most one list holds items, so at most one of the two methods runs; each
                // filters the list by this operator's key.
                if (lstIndividualTime.Any())
                {
                    SetValuesIndividual(lstIndividualTime, opinfo);
                }
                else if (lstCombinedTime.Count > 0)
                {
                    // Combined work time is read only when no individual items were found.
                    SetValuesCombined(lstCombinedTime, opinfo);
                }

                // Items1 holds the short-downtime data. It may be null or empty, and then the
                // operator gets no short-downtime buckets.
                if (OMInterface_v2p1.OperationalMonitoring.Machine[0].Items1 != null)
                {
                    if (OMInterface_v2p1.OperationalMonitoring.Machine[0].Items1.Any())
                    {
                        // As with work time, the type of the first item decides how all items are
                        // read. Individual stops are counted into 60 s buckets here; ready-made
                        // frequencies are copied in the branch below.
                        if (OMInterface_v2p1.OperationalMonitoring.Machine[0].Items1[0] is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualShortDownTimeType)
                        {
                            // The bucket count is the first monitoring setting's down-time filter,
                            // in seconds, divided by 60 with integer division. A filter of 900
                            // gives 15 buckets and 150 gives 2. A filter under 60 gives none, and
                            // the counting loop below then has no bucket to put a stop in.
                            var intNoOfShDowns = Convert.ToInt32(OMInterface_v2p1.OperationalMonitoring.Machine[0].MonitoringSettings[0].MonitoringFilterTimeDown) / 60;
                            // Bucket i starts at i * 60 seconds. This loop only sets the limits;
                            // counts start at their default.
                            for (int intLoop = 0; intLoop < intNoOfShDowns; intLoop++)
                            {
                                opinfo.ShortDownTimeList.Add(new ShortDownTime()
                                {
                                    LowerTimeLimit = intLoop * 60,
                                });

                                // Only the pass for the first operator adds buckets to the summary
                                // entry, so the summary gets one set. Every operator reads the
                                // same filter value, so the summary list has the same count and
                                // index i covers the same range in both lists, which the counting
                                // below relies on.
                                if (opinfo.OperatorIndex == 1)
                                {
                                    OperatorDefinition[0].ShortDownTimeList.Add(new ShortDownTime()
                                    {
                                        LowerTimeLimit = intLoop * 60,
                                    });
                                }
                            }

                            // Only stops that carry this operator's key are counted for it.
                            foreach (var itShDoItem in OMInterface_v2p1.OperationalMonitoring.Machine[0].Items1.Where(x => x.OperatorKey == itOpDef.OperatorKey))
                            {
                                // Stop length in seconds, compared against the bucket limits in
                                // the loop below.
                                var shdoTime = Convert.ToInt32((itShDoItem as EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualShortDownTimeType).MonitoringTimeLength);
                                // Each stop is counted in the bucket whose 60 s range holds its
                                // length. With a 900 s filter the limits are 0, 60, …, 840. A 75 s
                                // stop lands in the 60 bucket at index 1, and a 0 s stop lands in
                                // the 0 bucket. A stop longer than 840 s goes into the last bucket.
                                for (int intI = 0; intI < opinfo.ShortDownTimeList.Count; intI++)
                                {
                                    if (shdoTime < opinfo.ShortDownTimeList[intI].LowerTimeLimit + 60 ||
                                        intI == opinfo.ShortDownTimeList.Count - 1)
                                    {
                                        // The summary bucket at the same index is increased too.
                                        // After all operators, it holds the sum of their counts
                                        // for that range.
                                        opinfo.ShortDownTimeList[intI].NumberOfDownTimes++;
                                        OperatorDefinition[0].ShortDownTimeList[intI].NumberOfDownTimes++;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (OMInterface_v2p1.OperationalMonitoring.Machine[0].Items1[0] is EvdaNix.Schema.StanForD.StanForD2010.V2p1.FrequencyShortDownTimesType)
                        {

                            // Frequency data arrives already counted per lower time limit. Each
                            // item for this operator carries a limit and a number of stops.
                            foreach (var itShDoItem in OMInterface_v2p1.OperationalMonitoring.Machine[0].Items1.Where(x => x.OperatorKey == itOpDef.OperatorKey))
                            {
                                var shDtype = itShDoItem as EvdaNix.Schema.StanForD.StanForD2010.V2p1.FrequencyShortDownTimesType;
                                // Both values are converted to int; the limit is the key that
                                // buckets are matched on.
                                var limit = Convert.ToInt32(shDtype.LowerTimeLimit);
                                var noOfShDowns = Convert.ToInt32(shDtype.NoOfShortDownTimes);

                                // For the operator, only the first item with a given limit is
                                // kept. A later item with the same limit for the same operator is
                                // ignored rather than added. Limits keep the order in which they
                                // first appear.
                                if (opinfo.ShortDownTimeList.All(x => x.LowerTimeLimit != limit))
                                {
                                    opinfo.ShortDownTimeList.Add(new ShortDownTime() { LowerTimeLimit = limit, NumberOfDownTimes = noOfShDowns });
                                }

                                // For the summary entry, the counts of all operators are merged by
                                // limit.
                                var shDt = OperatorDefinition[0].ShortDownTimeList.FirstOrDefault(x => x.LowerTimeLimit == Convert.ToInt32((itShDoItem as EvdaNix.Schema.StanForD.StanForD2010.V2p1.FrequencyShortDownTimesType).LowerTimeLimit));
                                if (shDt == null)
                                {
                                    // A limit not yet in the summary list is added with this
                                    // operator's count.
                                    OperatorDefinition[0].ShortDownTimeList.Add(new ShortDownTime() { LowerTimeLimit = limit, NumberOfDownTimes = noOfShDowns });
                                }
                                else
                                {
                                    // Otherwise the count is added to the existing entry: if
                                    // operator 1 reports 3 stops at limit 60 and operator 2
                                    // reports 2, the summary holds 5 at limit 60. Unlike the
                                    // operator list, repeated limits within one operator are also
                                    // summed here.
                                    var intIndex = OperatorDefinition[0].ShortDownTimeList.IndexOf(
                                            OperatorDefinition[0].ShortDownTimeList.First(x => x.LowerTimeLimit ==
                                                                                               Convert.ToInt32((itShDoItem as EvdaNix.Schema.StanForD.StanForD2010.V2p1.FrequencyShortDownTimesType).LowerTimeLimit)));
                                    OperatorDefinition[0].ShortDownTimeList[intIndex].NumberOfDownTimes +=
                                        Convert.ToInt32((itShDoItem as EvdaNix.Schema.StanForD.StanForD2010.V2p1.FrequencyShortDownTimesType).NoOfShortDownTimes);

                                }
                            }
                        }
                    }

                }

                iSplitIndex++;
                // The entry is added only after all its data is filled, and before the extension
                // lookups below. Those lookups search OperatorDefinition by operator key to put
                // the operator's name into each extension label.
                OperatorDefinition.Add(opinfo);

                //Gets the IndividualMachineWorkTimeType Extensions, since they have to be specific for a operator info.
                opinfo.IndividualMachineWorkTimeTypeExtensions = GetIndividualMachineWorkTimeTypeExtensions(opinfo.OperatorKey);

                //Gets the IndividualMachineDownTimeType Extensions, since they have to be specific for a operator info.
                opinfo.IndividualMachineDownTimeTypeExtensions = GetIndividualMachineDownTimeTypeExtensions(opinfo.OperatorKey);
            }


            // The view starts on the summary entry, OperatorDefinition[0].
            SelectedOperator = OperatorDefinition[0];
        }

        /// <summary>
        /// Turns the combined work-time entries of one operator into time registrations. Each entry
        /// can carry run-time, down-time and unutilized-time lists, and every item of those lists
        /// becomes one TimeRegistrationMom added to both the operator and the summary entry.
        /// Harvester production and fuel are attached to run-time registrations only when the
        /// report defines species groups.
        /// </summary>
        private void SetValuesCombined(List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.CombinedMachineWorkTimeType> paramCombinedTimes, OperatorInfoMom opinfo)
        {
            // Only entries whose OperatorKey equals this operator's key are used; an entry whose
            // key matches no operator is read by no pass.
            foreach (var itCMWT in paramCombinedTimes.Where(x => x.OperatorKey == opinfo.OperatorKey))
            {
                //CombinedMachineRunTime
                //Shows you how the combined machine run time is divided into productive, terrain travel and other work time.
                //Processing Equipment Time, Terrain Travel Time, Other Work Horus
                if (itCMWT.CombinedMachineRunTime != null)
                {
                    // Each run-time item becomes its own registration.
                    foreach (var itCR in itCMWT.CombinedMachineRunTime)
                    {
                        // Run-time items take the start time of their parent entry and only their
                        // own length, so all registrations from one entry share a start time.
                        var tempTm = new TimeRegistrationMom { StartTime = itCMWT.StartTime, TimeLength = Convert.ToInt32(itCR.TimeLength) };

                        // The three run-time categories map to their time-registration types. An
                        // unmapped value leaves the type at its default.
                        switch (itCR.MachineRunTimeCategory.Value)
                        {
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryListType.Processing:
                                tempTm.TimeRegistrationType = TimeRegistrationType.PROCESSING_ET;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryListType.Terraintravel:
                                tempTm.TimeRegistrationType = TimeRegistrationType.TERRAINTRAVEL_ET;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryListType.Otherwork:
                                tempTm.TimeRegistrationType = TimeRegistrationType.OTHER_WORK_ET;
                                break;
                        }

                        // Production and fuel are read only when the report defines species
                        // groups, because GetSpecieName looks keys up in that list.
                        if (OperationalMonitoring.Machine[0].SpeciesGroupDefinition != null)
                        {
                            // Both OtherMachineData and its Items may be missing. Either case
                            // leaves the registration without fuel or production.
                            if (itCMWT.OtherMachineData?.Items != null)
                            {
                                // Fuel consumption is stored as a whole number. In this method it
                                // is set only inside the species-group check.
                                tempTm.FuelConsumption = Convert.ToInt32(itCMWT.OtherMachineData.FuelConsumption);
                                // This loop runs once per run-time item, so each registration from
                                // the same entry receives its own copy of the same production
                                // figures.
                                foreach (var itPpIt in itCMWT.OtherMachineData.Items)
                                {
                                    // Only harvester data is read here; other kinds of machine
                                    // data are skipped.
                                    if (itPpIt is EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvesterDataType)
                                    {
                                        var prodInfo = itPpIt as EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvesterDataType;

                                        // Each harvester data item gives a new info object, so two
                                        // items for the same species stay two rows instead of
                                        // being merged.
                                        var newProdInfo = new HarvestedProductionPerSpecieInfo()
                                        {
                                            SpeciesGroupKey = prodInfo.SpeciesGroupKey,
                                            SpecieName = GetSpecieName(prodInfo.SpeciesGroupKey)
                                        };

                                        // Processed stems and stems of unknown sorting category
                                        // count as single stems. Partially processed and
                                        // not-processed bucked stems count as bunched. Any other
                                        // category adds no stems.
                                        switch (prodInfo.ProcessingCategory)
                                        {
                                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProcessingCategoryType.ProccessedStems:
                                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProcessingCategoryType.SortingCategoryUnKnown:
                                                newProdInfo.NoStems += Convert.ToInt32(prodInfo.NumberOfHarvestedStems);
                                                break;
                                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProcessingCategoryType.PartiallyProccessedStems:
                                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProcessingCategoryType.NotProcessedBucked:
                                                newProdInfo.NoStemsBunched += Convert.ToInt32(prodInfo.NumberOfHarvestedStems);
                                                break;
                                        }

                                        // Volumes are summed by category into the four fields, so
                                        // several values of one category add up; other categories
                                        // are ignored.
                                        foreach (var itVol in prodInfo.TotalVolumeOfHarvestedLogs)
                                        {
                                            switch (itVol.harvestedLogsVolumeCategory)
                                            {
                                                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedLogsVolumeCategoryType.m3sub:
                                                    newProdInfo.VolumeSub += itVol.Value;
                                                    break;
                                                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedLogsVolumeCategoryType.m3sob:
                                                    newProdInfo.VolumeSob += itVol.Value;
                                                    break;
                                                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedLogsVolumeCategoryType.SubBunched:
                                                    newProdInfo.VolumeBunchedSub += itVol.Value;
                                                    break;
                                                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedLogsVolumeCategoryType.SobBunched:
                                                    newProdInfo.VolumeBunchedSob += itVol.Value;
                                                    break;
                                            }
                                        }

                                        // The registration collects one production row per
                                        // harvester data item.
                                        tempTm.ProductionPerSpecieInfoList.Add(newProdInfo);
                                    }
                                }

                            }

                        }

                        // The same registration object is shared by the summary entry and the
                        // operator.
                        OperatorDefinition[0].TimeRegistrationList.Add(tempTm);
                        opinfo.TimeRegistrationList.Add(tempTm);
                    }
                }

                // CombinedMachineDownTime
                // Shows you data on the combined types of downtimes
                if (itCMWT.CombinedMachineDownTime != null)
                {
                    // Each down-time item becomes its own registration.
                    foreach (var itMDT in itCMWT.CombinedMachineDownTime)
                    {
                        // Down-time items carry their own start time, unlike run-time items, which
                        // take the parent's.
                        var tempTm = new TimeRegistrationMom { StartTime = itMDT.StartTime, TimeLength = Convert.ToInt32(itMDT.TimeLength) };
                        // Manufacturer code and description keep the localized unknown value when
                        // the item has no manufacturer code.
                        string strManucode = LocalizationHandler.UnknownValue();
                        string strManuDesc = LocalizationHandler.UnknownValue();

                        // The item's runtime type decides the category. Repair, maintenance and
                        // disturbance also get a standard-code text from the helpers below.
                        if (itMDT.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType)
                        {
                            tempTm.Description = GetRepairTypeText(itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType);
                            tempTm.TimeRegistrationType = TimeRegistrationType.REPAIR_TIME;

                            if ((itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType).RepairManufacturerCode != null)
                            {
                                strManucode = (itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType).RepairManufacturerCode.Code;
                                strManuDesc = (itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType).RepairManufacturerCode.CodeDescription;
                            }
                        }
                        else if (itMDT.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType)
                        {
                            // Maintenance text comes from GetMaintenanceText, which falls back to
                            // the unknown value.
                            tempTm.Description = GetMaintenanceText(itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType);
                            tempTm.TimeRegistrationType = TimeRegistrationType.MAINTENANCE;
                            if ((itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType).MaintenanceManufacturerCode != null)
                            {
                                strManucode = (itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType).MaintenanceManufacturerCode.Code;
                                strManuDesc = (itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType).MaintenanceManufacturerCode.CodeDescription;
                            }
                        }
                        else if (itMDT.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType)
                        {
                            // Disturbance text comes from GetDisturbanceText, which returns an
                            // empty string for unmapped codes.
                            tempTm.Description = GetDisturbanceText(itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType);
                            tempTm.TimeRegistrationType = TimeRegistrationType.DISTURBANCE;
                            if ((itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType).DisturbanceManufacturerCode != null)
                            {
                                strManucode = (itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType).DisturbanceManufacturerCode.Code;
                                strManuDesc = (itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType).DisturbanceManufacturerCode.CodeDescription;
                            }
                        }
                        else if (itMDT.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeType)
                        {
                            EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeType downTimeType = itMDT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeType;

                            // Only three standard codes are mapped in this method. Any other code
                            // leaves the type and description at their defaults.
                            switch (downTimeType.OtherMachineDownTimeStandardCode)
                            {
                                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeCodeCategoryType.Other:
                                    tempTm.TimeRegistrationType = TimeRegistrationType.OTHER_DOWNTIME;
                                    tempTm.Description = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_downtimetype");
                                    break;
                                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeCodeCategoryType.Trailertransportation:
                                    tempTm.TimeRegistrationType = TimeRegistrationType.TRAILER;
                                    tempTm.Description = LanguageHandler.GetLanguageText("SilviaPluginMessages", "empty_trailer");
                                    break;
                                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeCodeCategoryType.Waitingforrepair:
                                    tempTm.TimeRegistrationType = TimeRegistrationType.WAITING_FOR_REPAIR;
                                    tempTm.Description = LanguageHandler.GetLanguageText("SilviaPluginMessages", "waiting_for_repair");
                                    break;
                            }

                            if (downTimeType.OtherMachineDownTimeManufacturerCode != null)
                            {
                                strManucode = downTimeType.OtherMachineDownTimeManufacturerCode.Code;
                                strManuDesc = downTimeType.OtherMachineDownTimeManufacturerCode.CodeDescription;
                            }
                        }

                        // Written for every down-time item, so item types that matched no branch
                        // still get the unknown values.
                        tempTm.ManufacturerCode = strManucode;
                        tempTm.ManufacturerCodeDescription = strManuDesc;

                        OperatorDefinition[0].TimeRegistrationList.Add(tempTm);
                        opinfo.TimeRegistrationList.Add(tempTm);
                    }
                }
                // CombinedUnutilizedTime
                // Shows you data on the combined types of unutilized times, such as e.g. meal breaks
                if (itCMWT.CombinedUnutilizedTime != null)
                {
                    // Each unutilized-time item becomes its own registration, starting at the
                    // parent entry's start time.
                    foreach (var itCUUT in itCMWT.CombinedUnutilizedTime)
                    {
                        var tempTm = new TimeRegistrationMom { StartTime = itCMWT.StartTime, TimeLength = (int)itCMWT.CombinedEndTime.Subtract(itCMWT.StartTime).TotalSeconds };

                        // Meal break and other unutilized time are the two mapped categories.
                        switch (itCUUT.UnutilizedTimeCategory)
                        {
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.UnutilizedTimeCategoryType.Mealbreak:
                                tempTm.TimeRegistrationType = TimeRegistrationType.MEAL_BREAK;
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.UnutilizedTimeCategoryType.Otherunutilizedtime:
                                tempTm.TimeRegistrationType = TimeRegistrationType.OTHER_UNUTILIZEDTIME;
                                break;
                        }

                        tempTm.TimeLength = Convert.ToInt32(itCUUT.TimeLength);

                        OperatorDefinition[0].TimeRegistrationList.Add(tempTm);
                        opinfo.TimeRegistrationList.Add(tempTm);
                    }
                }
            }

        }

        /// <summary>
        /// Turns the individual work-time entries of one operator into time registrations, one per
        /// entry. Each entry has a single Item that picks its category: run time, unutilized time
        /// or a nested down-time reason. Its machine data adds distance, fuel and engine time,
        /// harvester production per species, and forwarder totals that are summed on both the
        /// operator and the summary entry. Every registration is added to both lists.
        /// </summary>
        private void SetValuesIndividual(List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualMachineWorkTimeType> paramIndividualTimes, OperatorInfoMom opinfo)
        {
            // Entries are matched to the operator by OperatorKey.
            foreach (var itIMWT in paramIndividualTimes.Where(x => x.OperatorKey == opinfo.OperatorKey))
            {
                // Start, length in seconds and object key are taken directly from the entry.
                var tempTmReg = new TimeRegistrationMom { StartTime = itIMWT.MonitoringStartTime, TimeLength = Convert.ToInt32(itIMWT.MonitoringTimeLength), ObjectKey = itIMWT.ObjectKey };

                // Distance, fuel and engine time are stored as whole numbers, so fractional parts
                // do not survive. Without machine data they stay at their defaults.
                if (itIMWT.OtherMachineData != null)
                {
                    tempTmReg.Distance = Convert.ToInt32(itIMWT.OtherMachineData.DrivenDistance);
                    tempTmReg.FuelConsumption = Convert.ToInt32(itIMWT.OtherMachineData.FuelConsumption);
                    tempTmReg.EngineTime = Convert.ToInt32(itIMWT.OtherMachineData.EngineTime);
                }

                //RunningTime
                if (itIMWT.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryType)
                {
                    // Run time maps its three categories the same way as the combined format.
                    switch ((itIMWT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryType).Value)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryListType.Otherwork:
                            tempTmReg.TimeRegistrationType = TimeRegistrationType.OTHER_WORK_ET;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryListType.Processing:
                            tempTmReg.TimeRegistrationType = TimeRegistrationType.PROCESSING_ET;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryListType.Terraintravel:
                            tempTmReg.TimeRegistrationType = TimeRegistrationType.TERRAINTRAVEL_ET;
                            break;
                    }
                }
                else if (itIMWT.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.UnutilizedTimeCategoryType)
                {
                    // Unutilized time is an enum value stored in Item, so it is unboxed and
                    // switched on directly.
                    switch ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.UnutilizedTimeCategoryType)itIMWT.Item)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.UnutilizedTimeCategoryType.Mealbreak:
                            tempTmReg.TimeRegistrationType = TimeRegistrationType.MEAL_BREAK;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.UnutilizedTimeCategoryType.Otherunutilizedtime:
                            tempTmReg.TimeRegistrationType = TimeRegistrationType.OTHER_UNUTILIZEDTIME;
                            break;
                    }
                }
                else if (itIMWT.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineDownTimeType)
                {
                    // Down time wraps the actual reason in its own Item. Each branch below reads
                    // that reason and sets the type, description and manufacturer code.
                    EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineDownTimeType dummy = itIMWT.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineDownTimeType;

                    if (dummy.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType)
                    {
                        // A repair description comes from the two-level reason read by
                        // GetRepairTypeText.
                        tempTmReg.TimeRegistrationType = TimeRegistrationType.REPAIR_TIME;
                        EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType tempReparitionType = dummy.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType;

                        var strText = GetRepairTypeText(tempReparitionType);
                        // The localized unknown value is kept when no manufacturer code is given.
                        // The same pattern repeats for each reason below.
                        string manucode = LocalizationHandler.UnknownValue();
                        string manudes = LocalizationHandler.UnknownValue();
                        if (tempReparitionType.RepairManufacturerCode != null)
                        {
                            manucode = tempReparitionType.RepairManufacturerCode.Code;
                            manudes = tempReparitionType.RepairManufacturerCode.CodeDescription;
                        }

                        tempTmReg.ManufacturerCode = manucode;
                        tempTmReg.ManufacturerCodeDescription = manudes;
                        tempTmReg.Description = strText;
                    }
                    else if (dummy.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType)
                    {
                        // Disturbance uses GetDisturbanceText, so an unmapped code gives an empty
                        // description.
                        tempTmReg.TimeRegistrationType = TimeRegistrationType.DISTURBANCE;
                        EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType disTyp = dummy.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType;

                        var strText = GetDisturbanceText(disTyp);

                        string manucode = LocalizationHandler.UnknownValue();
                        string manudes = LocalizationHandler.UnknownValue();
                        if (disTyp.DisturbanceManufacturerCode != null)
                        {
                            manucode = disTyp.DisturbanceManufacturerCode.Code;
                            manudes = disTyp.DisturbanceManufacturerCode.CodeDescription;
                        }


                        tempTmReg.ManufacturerCode = manucode;
                        tempTmReg.ManufacturerCodeDescription = manudes;
                        tempTmReg.Description = strText;
                    }

                    else if (dummy.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType)
                    {
                        // Maintenance uses GetMaintenanceText, so an unmapped code gives the
                        // unknown value.
                        tempTmReg.TimeRegistrationType = TimeRegistrationType.MAINTENANCE;
                        EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType mantyp = dummy.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType;

                        var strText = GetMaintenanceText(mantyp);

                        string manucode = LocalizationHandler.UnknownValue();
                        string manudes = LocalizationHandler.UnknownValue();
                        if (mantyp.MaintenanceManufacturerCode != null)
                        {
                            manucode = mantyp.MaintenanceManufacturerCode.Code;
                            manudes = mantyp.MaintenanceManufacturerCode.CodeDescription;
                        }

                        tempTmReg.ManufacturerCode = manucode;
                        tempTmReg.ManufacturerCodeDescription = manudes;
                        tempTmReg.Description = strText;

                    }
                    else if (dummy.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeType)
                    {
                        // Other down time maps four standard codes, including unproductive terrain
                        // work. For any other code, the description stays the unknown value and
                        // the type stays at its default.
                        EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeType machineDownType = dummy.Item as EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeType;
                        string strText = LocalizationHandler.UnknownValue();
                        switch (machineDownType.OtherMachineDownTimeStandardCode)
                        {
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeCodeCategoryType.Other:
                                tempTmReg.TimeRegistrationType = TimeRegistrationType.OTHER_DOWNTIME;
                                strText = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_downtimetype");
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeCodeCategoryType.Trailertransportation:
                                tempTmReg.TimeRegistrationType = TimeRegistrationType.TRAILER;
                                strText = LanguageHandler.GetLanguageText("SilviaPluginMessages", "empty_trailer");
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeCodeCategoryType.Waitingforrepair:
                                tempTmReg.TimeRegistrationType = TimeRegistrationType.WAITING_FOR_REPAIR;
                                strText = LanguageHandler.GetLanguageText("SilviaPluginMessages", "waiting_for_repair");
                                break;
                            case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork:
                                tempTmReg.TimeRegistrationType = TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK;
                                strText = LanguageHandler.GetLanguageText("SilviaPluginMessages", "UnproductiveTerrainWorkTime");
                                break;
                        }


                        string manucode = LocalizationHandler.UnknownValue();
                        string manudes = LocalizationHandler.UnknownValue();

                        if (machineDownType.OtherMachineDownTimeManufacturerCode != null)
                        {
                            manucode = machineDownType.OtherMachineDownTimeManufacturerCode.Code;
                            manudes = machineDownType.OtherMachineDownTimeManufacturerCode.CodeDescription;
                        }

                        tempTmReg.ManufacturerCode = manucode;
                        tempTmReg.ManufacturerCodeDescription = manudes;
                        tempTmReg.Description = strText;
                    }
                }

                //OtherData
                if (itIMWT.OtherMachineData?.Items != null)
                {
                    // Each machine data item is read as harvester or forwarder data; other kinds
                    // are skipped.
                    foreach (var itIt in itIMWT.OtherMachineData.Items)
                    {
                        //Logtypes section
                        if (itIt is EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvesterDataType)
                        {
                            // Harvester production needs the species-group list for names and user
                            // ids. Without that list, the item is skipped.
                            if (OperationalMonitoring.Machine[0].SpeciesGroupDefinition != null)
                            {
                                var prodInfo = itIt as EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvesterDataType;

                                // Besides the name, the species group user id is looked up; the
                                // combined format sets only the name.
                                var newProdInfo = new HarvestedProductionPerSpecieInfo()
                                {
                                    SpeciesGroupKey = prodInfo.SpeciesGroupKey,
                                    SpecieName = GetSpecieName(prodInfo.SpeciesGroupKey),
                                    SpecieGroupUserID = GetSpecieGroupUserID(prodInfo.SpeciesGroupKey)
                                };

                                switch (prodInfo.ProcessingCategory)
                                {
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProcessingCategoryType.ProccessedStems:
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProcessingCategoryType.SortingCategoryUnKnown:
                                        newProdInfo.NoStems += Convert.ToInt32(prodInfo.NumberOfHarvestedStems);
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProcessingCategoryType.PartiallyProccessedStems:
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProcessingCategoryType.NotProcessedBucked:
                                        newProdInfo.NoStemsBunched += Convert.ToInt32(prodInfo.NumberOfHarvestedStems);
                                        break;
                                }

                                foreach (var itVol in prodInfo.TotalVolumeOfHarvestedLogs)
                                {
                                    switch (itVol.harvestedLogsVolumeCategory)
                                    {
                                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedLogsVolumeCategoryType.m3sub:
                                            newProdInfo.VolumeSub += itVol.Value;
                                            break;
                                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedLogsVolumeCategoryType.m3sob:
                                            newProdInfo.VolumeSob += itVol.Value;
                                            break;
                                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedLogsVolumeCategoryType.SubBunched:
                                            newProdInfo.VolumeBunchedSub += itVol.Value;
                                            break;
                                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestedLogsVolumeCategoryType.SobBunched:
                                            newProdInfo.VolumeBunchedSob += itVol.Value;
                                            break;
                                    }
                                }

                                tempTmReg.ProductionPerSpecieInfoList.Add(newProdInfo);
                            }
                        }
                        //End of Logtypes section/
                        else if (itIt is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForwarderDataType)
                        {
                            // Forwarder data is summed, not kept per entry. Loads, total volume
                            // and green mass, and below that fuel and time, go into one summary on
                            // the operator and one on the summary entry.
                            var prodInfo = itIt as EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForwarderDataType;
                            // Created on the first forwarder data for this operator. From then on,
                            // its presence also makes later entries add their fuel and time to the
                            // forwarder totals.
                            if (opinfo.ForwardedProductionListSummarized == null)
                                opinfo.ForwardedProductionListSummarized = new ForwardedProduction();

                            // The summary entry's totals are created by whichever operator first
                            // has forwarder data. They exist whenever any operator's totals exist,
                            // because both are created at this point.
                            if (OperatorDefinition[0].ForwardedProductionListSummarized == null)
                                OperatorDefinition[0].ForwardedProductionListSummarized = new ForwardedProduction();

                            // Estimation method and unit are set from the operator's first
                            // forwarder data item. Once the method text is non-empty, later items
                            // do not change them.
                            if (String.IsNullOrEmpty(opinfo.ForwarderEstimationMethod))
                            {
                                EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationType tempEstType = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationType();

                                // The enum values are copied one by one into a fresh
                                // DeliveryEstimationType so its helper methods can build the user
                                // texts. A method not listed here throws
                                // ArgumentOutOfRangeException, which propagates out of the load.
                                switch (prodInfo.DeliveryDefinitionEstimation.DeliveryEstimationMethod)
                                {
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationMethodType.OverEstimatedByOperator:
                                        tempEstType.DeliveryEstimationMethod = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationMethodType.OverEstimatedByOperator;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationMethodType.UnderEstimatedByOperator:
                                        tempEstType.DeliveryEstimationMethod = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationMethodType.UnderEstimatedByOperator;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationMethodType.VerifiedByScalingReport:
                                        tempEstType.DeliveryEstimationMethod = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationMethodType.VerifiedByScalingReport;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationMethodType.Scale:
                                        tempEstType.DeliveryEstimationMethod = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationMethodType.Scale;
                                        break;
                                    default:
                                        throw new ArgumentOutOfRangeException();
                                }

                                // The unit is copied the same way. A unit outside the nine listed
                                // throws as well.
                                switch (prodInfo.DeliveryDefinitionEstimation.DeliveryEstimationUnit)
                                {
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.orest:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.orest;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Volumem3sob:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Volumem3sob;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Sortiment:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Sortiment;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Volumem3sub:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Volumem3sub;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Fastm:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Fastm;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Ustm:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Ustm;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Terrasse:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Terrasse;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Traversal:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.Traversal;
                                        break;
                                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.KuvertVirke:
                                        tempEstType.DeliveryEstimationUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DeliveryEstimationUnitType.KuvertVirke;
                                        break;
                                    default:
                                        throw new ArgumentOutOfRangeException();
                                }

                                // The texts are set on the operator and also on the summary entry.
                                // The summary entry therefore shows the texts of the last operator
                                // whose first forwarder item was read here.
                                OperatorDefinition[0].ForwarderEstimationMethod = (opinfo.ForwarderEstimationMethod = tempEstType.GetForwarderEstimationMethodUserInfo());
                                OperatorDefinition[0].ForwarderEstimationUnit = (opinfo.ForwarderEstimationUnit = tempEstType.GetForwarderEstimationUnitUserInfo());
                            }


                            // Load counts are summed on both the operator and the summary entry.
                            opinfo.ForwardedProductionListSummarized.NoLoads += Convert.ToInt32(prodInfo.NumberOfLoads);

                            OperatorDefinition[0].ForwardedProductionListSummarized.NoLoads += Convert.ToInt32(prodInfo.NumberOfLoads);

                            // If several volume values have the Total category, the last one wins;
                            // other categories are ignored.
                            decimal TotalVolume = 0;

                            foreach (var itVol in prodInfo.TotalForwardedVolume)
                            {
                                if (itVol.forwardedVolumeCategory == EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForwardedVolumeCategoryType.Total)
                                {
                                    TotalVolume = itVol.Value;
                                }
                            }

                            // A zero or absent total adds nothing to either summary.
                            if (TotalVolume != decimal.Zero)
                            {
                                opinfo.ForwardedProductionListSummarized.TotalVolume += Convert.ToDecimal(TotalVolume);
                                OperatorDefinition[0].ForwardedProductionListSummarized.TotalVolume +=
                                    Convert.ToDecimal(TotalVolume);
                            }


                            // Green mass is added only when the data marks it as specified.
                            if (prodInfo.ForwardedGreenMassSpecified)
                            {
                                opinfo.ForwardedProductionListSummarized.TotalWeight += prodInfo.ForwardedGreenMass;
                                OperatorDefinition[0].ForwardedProductionListSummarized.TotalWeight +=
                                    prodInfo.ForwardedGreenMass;
                            }
                        }

                    }

                    //Add forward fuel to the operator and to the total
                    if (opinfo.ForwardedProductionListSummarized != null)
                    {
                        // The whole entry's fuel is added once, after all its items, and only when
                        // the entry had machine data items. Once an operator has forwarder totals,
                        // its later entries add their fuel even when they hold no forwarder data.
                        opinfo.ForwardedProductionListSummarized.TotalFuel += itIMWT.OtherMachineData.FuelConsumption;
                    }
                    // The summary entry is checked separately. It may already have totals from an
                    // earlier operator while this operator has none, and then fuel goes to the
                    // summary only.
                    if (OperatorDefinition[0].ForwardedProductionListSummarized != null)
                    {
                        OperatorDefinition[0].ForwardedProductionListSummarized.TotalFuel += itIMWT.OtherMachineData.FuelConsumption;
                    }
                }
                // The entry's length is added to the forwarder time of both the operator and the
                // summary entry, but only once this operator has forwarder totals. At that point
                // the summary totals exist too.
                if (opinfo.ForwardedProductionListSummarized != null)
                {
                    opinfo.ForwardedProductionListSummarized.TimeLength += tempTmReg.TimeLength;
                    OperatorDefinition[0].ForwardedProductionListSummarized.TimeLength += tempTmReg.TimeLength;

                    // Fuel per load is recomputed after every entry from the summary entry's
                    // running totals only. It is skipped while there are no loads, which avoids
                    // dividing by zero: 120 fuel over 8 loads gives 15. The operator's own
                    // FuelPerLoad is not set here.
                    if (OperatorDefinition[0].ForwardedProductionListSummarized.NoLoads > 0)
                    {
                        OperatorDefinition[0].ForwardedProductionListSummarized.FuelPerLoad = OperatorDefinition[0].ForwardedProductionListSummarized.TotalFuel / OperatorDefinition[0].ForwardedProductionListSummarized.NoLoads;
                    }

                }


                // Every matching individual entry produces a registration, even when its Item
                // matched no branch.
                opinfo.TimeRegistrationList.Add(tempTmReg);
                OperatorDefinition[0].TimeRegistrationList.Add(tempTmReg);
            }

        }



        #region Text handling
        /// <summary>
        /// Maps the disturbance standard code to a localized text. An unmapped code gives an empty
        /// string.
        /// </summary>
        private static string GetDisturbanceText(EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceType disTyp)
        {
            string returnValue = "";
            switch (disTyp.DisturbanceStandardCode)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceCodeType.DisturbanceOfCapacity:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "capacity_limitation");
                    break;
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceCodeType.DisturbanceOfCooperation:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cooperation_trouble");
                    break;
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceCodeType.DisturbanceOfEnvironment:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "environmental_limitation");
                    break;
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceCodeType.DisturbanceOfForestStand:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "forest_stand_limitation");
                    break;
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.DisturbanceCodeType.DisturbanceOfWireRelated:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "wire_disturbance");
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Maps the maintenance standard code to a localized text. An unmapped code gives the
        /// localized unknown value, unlike the disturbance and repair helpers.
        /// </summary>
        private static string GetMaintenanceText(EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceType mantyp)
        {
            string returnValue = LocalizationHandler.UnknownValue();
            switch (mantyp.MaintenanceStandardCode)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceCodeType.SRTransport:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "maintenance_transport");
                    break;
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceCodeType.SRPreventive:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "maintenance_preventive");
                    break;
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceCodeType.Controlandcalibration:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "maintenance_machine_adjustment");
                    break;
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.MaintenanceCodeType.Sawmaintenance:
                    returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "maintenance_sharpening");
                    break;
            }
            return returnValue;
        }


        /// <summary>
        /// Builds a repair description from a two-level reason. The outer Item names the machine
        /// part: carrier, loader linkage, harvesting head or other. Its inner Item names the system
        /// within that part: electrical, hydraulics, mechanical, and for the carrier also air. Each
        /// leaf code maps to a localized text, and several codes share one text; for example, every
        /// Miscellaneous code maps to other_problem. Any combination not matched returns an empty
        /// string.
        /// </summary>
        private static string GetRepairTypeText(EvdaNix.Schema.StanForD.StanForD2010.V2p1.RepairType repairType)
        {
            string returnValue = "";

            // Carrier reasons are checked first. The pattern variables carry the typed reason into
            // each switch.
            if (repairType.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierRepairReasonType carrierReason)
            {
                //Electrical
                if (carrierReason.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType carrierElectrical)
                {
                    // Carrier electrical codes. An unlisted code leaves the result empty.
                    switch (carrierElectrical)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Battery:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "battery_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Camera:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "camera_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Controls:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "machine_computer_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.OperatorComputer:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "operator_computer_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Instruments:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "display_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Alternator:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "generator_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Glitch:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "glitch_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Harnesses:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "wire_iranium_ring_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Workinglights:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "light_system_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Electricalconnectionbox:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cb_plate_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Communicationequipment:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "radio_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Sensors:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "sensor_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.Starter:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "starter_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierElectricalRepairReasonCodeType.SignalGiver:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "signal_giver_problem");
                            break;
                    }
                }
                //Hydraulics
                else if (carrierReason.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType carrierHydraulics)
                {
                    // Carrier hydraulics codes. The combined oil-change and filter code maps to
                    // the other_work text.
                    switch (carrierHydraulics)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.Filter:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "filter_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.GenaralWork:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "general_work_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.Leakage:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "leakage_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.NotificationScrew:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "notification_screw_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.Oil:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "oil_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.Miscellaneous:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.OtherWorkchangeOilCleaningFilterChanging:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_work");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.Pump:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "pump_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierHydraulicsRepairReasonCodeType.Hosepipe:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "hose_problem");
                            break;
                    }
                }
                //Mechanical
                else if (carrierReason.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType carrierMechanical)
                {
                    // Carrier mechanical codes. Miscellaneous shares other_problem with the other
                    // groups.
                    switch (carrierMechanical)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Body:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "body_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Bars:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "bars_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Buffer:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "buffer_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Window:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "window_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.DamagaWiper:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "wiper_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Hand:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "hand_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Cab:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cab_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Plate:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "plate_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Wheels:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "wheels_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Tracksandchains:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "chain_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Saft:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "saft_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.SlewingGear:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "slewing_gear_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Gearbox:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "transmission_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Miscellaneous:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierMechanicalRepairReasonCodeType.Brakesystem:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "brakes_problem");
                            break;
                    }
                }
                //Air
                else if (carrierReason.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierAirRepairReasonCodeType carrierAir)
                {
                    // Carrier air codes. The Work code maps to other_work_missing.
                    switch (carrierAir)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierAirRepairReasonCodeType.Cooling:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cooling_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierAirRepairReasonCodeType.CoolingDryer:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cooling_dryer_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierAirRepairReasonCodeType.Conditioner:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "conditioner_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierAirRepairReasonCodeType.Filter:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "air_filter_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierAirRepairReasonCodeType.Merger:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "air_merger_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.CarrierAirRepairReasonCodeType.Work:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_work_missing");
                            break;
                    }
                }
            }
            //loaderLinkage
            else if (repairType.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageRepairReasonType loaderElement)
            {
                // Loader linkage electrical codes. Several of them reuse carrier texts, such as
                // operator_computer_problem and cb_plate_problem.
                if (loaderElement.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageElectricalRepairReasonCodeType loaderElectrical)
                {
                    switch (loaderElectrical)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageElectricalRepairReasonCodeType.Controls:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "control_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageElectricalRepairReasonCodeType.OperatorComputer:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "operator_computer_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageElectricalRepairReasonCodeType.Glitch:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "glitch_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageElectricalRepairReasonCodeType.CBPlate:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cb_plate_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageElectricalRepairReasonCodeType.Radio:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "radio_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageElectricalRepairReasonCodeType.Harnesses:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "wire_broken_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageElectricalRepairReasonCodeType.Sensors:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "sensor_problem");
                            break;
                    }
                }
                else if (loaderElement.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageHydraulicsRepairReasonCodeType loaderHydraulics)
                {
                    // Loader linkage hydraulics codes. The oil-change code maps to
                    // cange_oilown_work, as the matching harvesting head code does.
                    switch (loaderHydraulics)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageHydraulicsRepairReasonCodeType.Filter:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "filter_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageHydraulicsRepairReasonCodeType.Leakage:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "leakage_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageHydraulicsRepairReasonCodeType.OtherWorkCange_Oil:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cange_oilown_work");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageHydraulicsRepairReasonCodeType.Oil:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "oil_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageHydraulicsRepairReasonCodeType.Pump:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "pump_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageHydraulicsRepairReasonCodeType.Valves:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "valve_problem");
                            break;
                    }
                }
                else if (loaderElement.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType loaderMechanical)
                {
                    // Loader linkage mechanical codes. Tube shares its text with the harvesting
                    // head Tube code.
                    switch (loaderMechanical)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Hydraulic:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "hydraulic_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Tube:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "tube_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Electric:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "electric_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Counter:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "counter_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Joint:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "joint_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Loader:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "loader_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Sleeve:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "sleeve_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoaderLinkageMechanicalRepairReasonCodeType.Bearing:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "bearing_problem");
                            break;
                    }
                }
            }
            //HarvestingHead
            else if (repairType.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadRepairReasonType harvHead)
            {
                // Harvesting head electrical codes. Buckingcomputer shares the
                // operator_computer_problem text.
                if (harvHead.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadElectricalRepairReasonCodeType harvElectrical)
                {
                    switch (harvElectrical)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadElectricalRepairReasonCodeType.Controls:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "control_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "operator_computer_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadElectricalRepairReasonCodeType.Measuring:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_measuring_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadElectricalRepairReasonCodeType.Glitch:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "glitch_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadElectricalRepairReasonCodeType.CBPlate:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cb_plate_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadElectricalRepairReasonCodeType.MeasuringDevice:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_measuring_device_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadElectricalRepairReasonCodeType.Sensor:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "sensor_problem");
                            break;
                    }
                }
                else if (harvHead.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType harvHydraulics)
                {
                    // Harvesting head hydraulics codes. The two leakage codes get separate texts
                    // for cutter and feed.
                    switch (harvHydraulics)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType.Filter:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "filter_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType.Pump:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "pump_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType.OtherWorkCangeOil:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cange_oilown_work");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType.GeneralWork:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "general_work_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType.CutterLeakage:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "cutter_leakage_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType.FeedLeakage:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "feed_leakagen_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadHydraulicsRepairReasonCodeType.Oil:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "oil_problem");
                            break;
                    }
                }
                else if (harvHead.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType harvMechanical)
                {
                    // Harvesting head mechanical codes. Most use harvesting_head keys; Saft and
                    // Tube share generic texts with other parts.
                    switch (harvMechanical)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Bar:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_bar_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_chain_feed_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.ChainCuttingEdge:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_chain_cutting_edge_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Sawunit:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_cut_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Feeding:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_feeding_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Frame:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_frame_hook_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Hook:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_hook_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_knive_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Saft:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "saft_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Gate:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_gate_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Tube:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "tube_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Valve:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_valve_problem");
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.HarvestingHeadMechanicalRepairReasonCodeType.Feedroller:
                            returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "harvesting_head_roller_problem");
                            break;
                    }
                }
            }
            //Other
            else if (repairType.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherRepairReasonType otherTyp)
            {
                // The other reason is an enum value itself rather than a nested type. Only Other
                // and Phone are mapped.
                switch (otherTyp)
                {
                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherRepairReasonType.Other:
                        returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "other_problem");
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V2p1.OtherRepairReasonType.Phone:
                        returnValue = LanguageHandler.GetLanguageText("SilviaPluginMessages", "phone_problem");
                        break;
                }
            }
            // Empty when the reason type or code matched none of the cases above.
            return returnValue;
        }

        // returns a descriptive string for a specie key
        private string GetSpecieName(string paramKey)
        {
            // Looks the key up in the first machine's species group definitions and returns that
            // group's name, or the localized unknown-species text if no definition has the key.
            // The list must not be null, and both callers check it first. With duplicate keys, the
            // first definition wins.
            if (!OMInterface_v2p1.OperationalMonitoring.Machine[0].SpeciesGroupDefinition.Any(
                                    x => x.SpeciesGroupKey == paramKey))
            {
                return LanguageHandler.GetLanguageText("SilviaPluginMessages", "unknown_specie");
            }
            else
            {
                return OMInterface_v2p1.OperationalMonitoring.Machine[0].SpeciesGroupDefinition.First(
                                        x => x.SpeciesGroupKey == paramKey).SpeciesGroupName;
            }
        }


        // returns the user id of the species group for a specie key
        private string GetSpecieGroupUserID(string paramKey)
        {
            // Same lookup as GetSpecieName, but returns the definition's SpeciesGroupUserID value.
            // A missing key gives the same unknown-species text.
            if (!OMInterface_v2p1.OperationalMonitoring.Machine[0].SpeciesGroupDefinition.Any(
                                    x => x.SpeciesGroupKey == paramKey))
            {
                return LanguageHandler.GetLanguageText("SilviaPluginMessages", "unknown_specie");
            }
            else
            {
                return OMInterface_v2p1.OperationalMonitoring.Machine[0].SpeciesGroupDefinition.First(
                                        x => x.SpeciesGroupKey == paramKey).SpeciesGroupUserID.Value;
            }
        }
        #endregion

        #region Properties handling

        /// <summary>
        /// Operator entry shown by the view. It is set to the summary entry after loading and
        /// raises change notification through SetProperty.
        /// </summary>
        public OperatorInfoMom SelectedOperator
        {
            get { return _selectedOperator; }
            set
            {
                SetProperty(ref _selectedOperator, value);
            }
        }

        /// <summary>
        /// Created lazily so it can be filled during loading without a prior assignment. Index 0 is
        /// the summary entry, and each later index equals the entry's OperatorIndex. Assigning a
        /// new collection notifies bindings but leaves the contact cache as it is.
        /// </summary>
        public SortableObservableCollection<OperatorInfoMom> OperatorDefinition
        {
            get { return _operatorDefinition ?? (_operatorDefinition = new SortableObservableCollection<OperatorInfoMom>()); }
            set
            {
                SetProperty(ref _operatorDefinition, value);
            }
        }

        /// <summary>
        /// The contact information of the report's operators, for the operator tab.
        /// </summary>
        public SortableObservableCollection<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ContactInformationType> OperatorContactInformation
        {
            get
            {
                // Built once, on the first read after LoadOperationalMonitoring.
                if (_operatorContactInformationList == null)
                {
                    _operatorContactInformationList = new SortableObservableCollection<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ContactInformationType>();
                    // Starts at 1 to skip the entry of all operators, which has no contact
                    // information of its own.
                    for (var i = 1; i < OperatorDefinition.Count; i++)
                    {
                        _operatorContactInformationList.Add(OperatorDefinition[i].ContactInformation);
                    }

                    // The first operator's contact is selected inside this getter, so the first
                    // read of the list also sets SelectedOperatorContactInformation. With no
                    // operators it becomes null.
                    SelectedOperatorContactInformation = _operatorContactInformationList.FirstOrDefault();
                }
                return _operatorContactInformationList;
            }
        }

        /// <summary>
        /// Holds the operator selected in the operator tab.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.ContactInformationType SelectedOperatorContactInformation
        {
            get { return _selectedOperatorContactInformation; }
            set
            {
                SetProperty(ref _selectedOperatorContactInformation, value);
            }
        }

        /// <summary>
        /// Parsed report of the loaded file. Reading it before LoadOperationalMonitoring
        /// dereferences the null interface field.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.OperationalMonitoringType OperationalMonitoring
        {
            get
            {
                return OMInterface_v2p1.OperationalMonitoring;
            }
        }

        /// <summary>
        /// Length of the first machine's report interval, end minus start, formatted by
        /// DrfFileHandler. The setter ignores its value, so the text is recomputed on every read.
        /// </summary>
        public string TotalReportTime
        {
            get
            {
                var ts = OMInterface_v2p1.OperationalMonitoring.Machine[0].ReportInterval.ReportEndTime;
                return DrfFileHandler.GetStringFromTimeSpan(ts.Subtract(OMInterface_v2p1.OperationalMonitoring.Machine[0].ReportInterval.ReportStartTime));
            }
            set { }
        }

        public string DistanceInKm
        {
            get
            {
                // Parses MachineDrivenDistance as a decimal in the current culture, divides it by
                // 1000 and formats it with at most one decimal: 12345 gives 12.345, shown as 12.3.
                // Text that does not parse gives the localized unknown value.
                if (Decimal.TryParse(OperationalMonitoring.Machine[0].MachineDrivenDistance, out decimal timeAsMeters))
                {
                    decimal timeAsKm = timeAsMeters / 1000;
                    return timeAsKm.ToString("0.#");
                }
                return LocalizationHandler.UnknownValue();
            }
            // The setter discards its value and only raises PropertyChanged, which makes bindings
            // read the getter again.
            set
            {
                OnPropertyChanged("DistanceInKm");
            }
        }

        public string MachineEngineTimeHours
        {
            get
            {
                // Parses MachineEngineTime as whole minutes and shows them as hours with at most
                // one decimal: 150 becomes a span of 2.5 hours, shown as 2.5. A value with a
                // fraction, or any other text, fails Int32.TryParse and gives the localized
                // unknown value.
                if (Int32.TryParse(OperationalMonitoring.Machine[0].MachineEngineTime, out int timeAsMinutes))
                {
                    TimeSpan ts = new TimeSpan(0, 0, timeAsMinutes, 0);
                    var timeAsHours = ts.TotalHours;
                    return timeAsHours.ToString("0.#");
                }
                return LocalizationHandler.UnknownValue();
            }
            // As with the distance, the setter only re-raises the property change.
            set
            {
                OnPropertyChanged("MachineEngineTimeHours");
            }
        }

        /// <summary>
        /// Visible only when the first machine's category is harvester; set during loading.
        /// </summary>
        public Visibility ShowHarvestedProduction
        {
            get { return _showHarvestedProduction; }
            set
            {
                SetProperty(ref _showHarvestedProduction, value);
            }
        }

        /// <summary>
        /// Visible only when the first machine's category is forwarder; set during loading.
        /// </summary>
        public Visibility ShowForwardedProduction
        {
            get { return _showForwardedProduction; }
            set
            {
                SetProperty(ref _showForwardedProduction, value);
            }
        }

        #endregion

        #region Extensions

        /// <summary>
        /// Collects the extension XML of the first machine's work-time items for one operator, or
        /// for all operators when operatorKey is null. Individual entries count only when their
        /// Item is a run-time category; combined entries count whenever they carry an extension.
        /// Each extension's content is moved under a new Text element whose text attribute labels
        /// its source, and each Text element is wrapped in its own ExtensionType. Returns null, not
        /// an empty array, when nothing matched.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType[] GetIndividualMachineWorkTimeTypeExtensions(string operatorKey)
        {
            List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType> returnValue = new List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType>();

            // Walks Items directly, so both formats are handled in one loop by type tests.
            foreach (var itIndivTime in OMInterface_v2p1.OperationalMonitoring.Machine[0].Items)
            {
                // A null result means the item is not individual, and the else branch tries the
                // combined type.
                var tmpTime = itIndivTime as EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualMachineWorkTimeType;

                if (tmpTime != null)
                {
                    if (tmpTime.Extension != null)
                    {
                        // Down-time and unutilized entries are left to
                        // GetIndividualMachineDownTimeTypeExtensions.
                        if (tmpTime.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineRunTimeCategoryType)
                        {
                            // A null key turns the operator filter off.
                            if (operatorKey != null)
                            {
                                if (tmpTime.OperatorKey != operatorKey)
                                    continue;
                            }

                            // Builds an XML node from the stored extension. Its child nodes are
                            // moved out of it below.
                            var tempExt = EvdaNix.StanForD.StanForD2010Helpers.CreateExtensionObject(tmpTime.Extension);

                            // Finds the operator entry with the same key, compared as strings.
                            // Entries with a null key never match, and when nothing matches, the
                            // name part of the label is empty.
                            var itOpDef = OperatorDefinition.FirstOrDefault(opertor =>
                            {
                                if (opertor.OperatorKey != null)
                                {
                                    return opertor.OperatorKey.ToString() == tmpTime.OperatorKey.ToString();
                                }

                                return false;
                            });


                            // Label format: the item's runtime type name, its start time and the
                            // operator name, joined by " - ".
                            string extTxt = tmpTime.Item.GetType().Name + " - " + tmpTime.MonitoringStartTime + " - " + itOpDef?.OperatorName;

                            // Without an owner document no element can be created, and this
                            // extension is left out of the result.
                            if (tempExt.OwnerDocument != null)
                            {
                                var newItem = tempExt.OwnerDocument.CreateElement("Text");
                                if (newItem.OwnerDocument != null)
                                {
                                    var newAttr = newItem.Attributes.Append(newItem.OwnerDocument.CreateAttribute("text"));
                                }
                                newItem.Attributes["text"].Value = extTxt;

                                // AppendChild moves a node that already has a parent, so
                                // ChildNodes[0] is a new node each time and the loop ends once the
                                // extension node is empty.
                                while (tempExt.HasChildNodes)
                                {
                                    var apparr = newItem.AppendChild(tempExt.ChildNodes[0]);
                                }

                                // Each extension becomes its own ExtensionType holding only the
                                // new Text element.
                                returnValue.Add(new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType() { Any = new[] { newItem } });
                            }
                        }

                    }
                }
                else
                {
                    // Items that are neither individual nor combined give null here and are passed
                    // over by the check below.
                    var tmCmwt = itIndivTime as EvdaNix.Schema.StanForD.StanForD2010.V2p1.CombinedMachineWorkTimeType;

                    if (tmCmwt?.Extension != null)
                    {
                        if (operatorKey != null)
                        {
                            if (tmCmwt.OperatorKey != operatorKey)
                                continue;
                        }

                        var tempExt = EvdaNix.StanForD.StanForD2010Helpers.CreateExtensionObject(tmCmwt.Extension);

                        var itOpDef = OperatorDefinition.FirstOrDefault(opertor =>
                        {
                            if (opertor.OperatorKey != null)
                            {
                                return opertor.OperatorKey.ToString() == tmCmwt.OperatorKey.ToString();
                            }

                            return false;
                        });


                        // The label uses the entry's own type name and StartTime, because a
                        // combined entry has no single Item.
                        string extTxt = itIndivTime.GetType().Name + " - " + tmCmwt.StartTime + " - " + itOpDef?.OperatorName;

                        if (tempExt.OwnerDocument != null)
                        {
                            var newItem = tempExt.OwnerDocument.CreateElement("Text");
                            if (newItem.OwnerDocument != null)
                            {
                                var newAttr = newItem.Attributes.Append(newItem.OwnerDocument.CreateAttribute("text"));
                                newItem.Attributes["text"].Value = extTxt;


                                while (tempExt.HasChildNodes)
                                {
                                    var apparr = newItem.AppendChild(tempExt.ChildNodes[0]);
                                }

                                // Inside the entry's Text element, a nested Text element is added
                                // for every down-time item that has its own extension. It is
                                // labelled with the down-time type name and with its start time
                                // when one is specified.
                                if (tmCmwt.CombinedMachineDownTime != null)
                                {
                                    foreach (var itDownTime in tmCmwt.CombinedMachineDownTime)
                                    {
                                        if (itDownTime.Extension != null)
                                        {
                                            var tmpNewItem = tempExt.OwnerDocument.CreateElement("Text");

                                            // An unspecified start time leaves the part after the
                                            // separator empty.
                                            var strExtTxt = itDownTime.GetType().Name + " - " + (itDownTime.StartTimeSpecified == false ? "" : itDownTime.StartTime.ToString());

                                            if (newItem.OwnerDocument != null)
                                            {
                                                tmpNewItem.Attributes.Append(newItem.OwnerDocument.CreateAttribute("text"));
                                            }
                                            tmpNewItem.Attributes["text"].Value = strExtTxt;


                                            while (tempExt.HasChildNodes)
                                            {
                                                var apparr = tmpNewItem.AppendChild(tempExt.ChildNodes[0]);
                                            }

                                            var ApAr = newItem.AppendChild(tmpNewItem);
                                        }
                                    }
                                }
                            }

                            returnValue.Add(new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType() { Any = new[] { newItem } });
                        }
                    }
                }
            }
            // Callers get null rather than an empty array when nothing matched, and the operator
            // entries store that value as it is.
            if (returnValue.Count > 0)
                return returnValue.ToArray();
            else
                return null;
        }

        /// <summary>
        /// Counterpart of GetIndividualMachineWorkTimeTypeExtensions for down time and unutilized
        /// time. Individual entries count only when their Item is a machine down time or an
        /// unutilized-time category. The combined branch matches the work-time method, so a
        /// combined entry with an extension is returned by both methods.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType[] GetIndividualMachineDownTimeTypeExtensions(string operatorKey)
        {
            List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType> returnValue = new List<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType>();

            foreach (var itIndivTime in OMInterface_v2p1.OperationalMonitoring.Machine[0].Items)
            {
                var tmpTime = itIndivTime as EvdaNix.Schema.StanForD.StanForD2010.V2p1.IndividualMachineWorkTimeType;

                if (tmpTime != null)
                {
                    if (tmpTime.Extension != null)
                    {
                        // Run-time entries are skipped here, because the work-time method collects
                        // them.
                        if (!(tmpTime.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineDownTimeType) &&
                            !(tmpTime.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.UnutilizedTimeCategoryType))
                            continue;

                        if (operatorKey != null)
                        {
                            if (tmpTime.OperatorKey != operatorKey)
                                continue;
                        }

                        var tempExt = EvdaNix.StanForD.StanForD2010Helpers.CreateExtensionObject(tmpTime.Extension);

                        var itOpDef = OperatorDefinition.FirstOrDefault(opertor =>
                        {
                            if (opertor.OperatorKey != null)
                            {
                                return opertor.OperatorKey.ToString() == tmpTime.OperatorKey.ToString();
                            }

                            return false;
                        });


                        string extTxt = tmpTime.Item.GetType().Name + " - " + tmpTime.MonitoringStartTime + " - " + itOpDef?.OperatorName;

                        if (tempExt.OwnerDocument != null)
                        {
                            // Same Text wrapping as in the work-time method. The moved child nodes
                            // end up under the labelled element.
                            var newItem = tempExt.OwnerDocument.CreateElement("Text");
                            if (newItem.OwnerDocument != null)
                            {
                                var newAttr = newItem.Attributes.Append(newItem.OwnerDocument.CreateAttribute("text"));
                            }
                            newItem.Attributes["text"].Value = extTxt;

                            while (tempExt.HasChildNodes)
                            {
                                var apparr = newItem.AppendChild(tempExt.ChildNodes[0]);
                            }

                            returnValue.Add(new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType() { Any = new[] { newItem } });
                        }
                    }
                }
                else
                {
                    var tmCmwt = itIndivTime as EvdaNix.Schema.StanForD.StanForD2010.V2p1.CombinedMachineWorkTimeType;

                    if (tmCmwt?.Extension != null)
                    {
                        if (operatorKey != null)
                        {
                            if (tmCmwt.OperatorKey != operatorKey)
                                continue;
                        }

                        var tempExt = EvdaNix.StanForD.StanForD2010Helpers.CreateExtensionObject(tmCmwt.Extension);

                        var itOpDef = OperatorDefinition.FirstOrDefault(opertor =>
                        {
                            if (opertor.OperatorKey != null)
                            {
                                return opertor.OperatorKey.ToString() == tmCmwt.OperatorKey.ToString();
                            }

                            return false;
                        });


                        string extTxt = itIndivTime.GetType().Name + " - " + tmCmwt.StartTime + " - " + itOpDef?.OperatorName;

                        if (tempExt.OwnerDocument != null)
                        {
                            var newItem = tempExt.OwnerDocument.CreateElement("Text");
                            if (newItem.OwnerDocument != null)
                            {
                                var newAttr = newItem.Attributes.Append(newItem.OwnerDocument.CreateAttribute("text"));
                                newItem.Attributes["text"].Value = extTxt;


                                while (tempExt.HasChildNodes)
                                {
                                    var apparr = newItem.AppendChild(tempExt.ChildNodes[0]);
                                }

                                if (tmCmwt.CombinedMachineDownTime != null)
                                {
                                    foreach (var itDownTime in tmCmwt.CombinedMachineDownTime)
                                    {
                                        if (itDownTime.Extension != null)
                                        {
                                            var tmpNewItem = tempExt.OwnerDocument.CreateElement("Text");

                                            var strExtTxt = itDownTime.GetType().Name + " - " + (itDownTime.StartTimeSpecified == false ? "" : itDownTime.StartTime.ToString());

                                            if (newItem.OwnerDocument != null)
                                            {
                                                tmpNewItem.Attributes.Append(newItem.OwnerDocument.CreateAttribute("text"));
                                            }
                                            tmpNewItem.Attributes["text"].Value = strExtTxt;


                                            while (tempExt.HasChildNodes)
                                            {
                                                var apparr = tmpNewItem.AppendChild(tempExt.ChildNodes[0]);
                                            }

                                            var ApAr = newItem.AppendChild(tmpNewItem);
                                        }
                                    }
                                }
                            }

                            returnValue.Add(new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType() { Any = new[] { newItem } });
                        }
                    }
                }
            }
            // Null when nothing matched, as in the work-time method.
            if (returnValue.Count > 0)
                return returnValue.ToArray();
            else
                return null;
        }

        /// <summary>
        /// The extensions tab is shown only when the ShowExtensions setting is on and either the
        /// report root or the first machine carries an extension.
        /// </summary>
        public Visibility ShowRootExtensionsTab
        {
            get
            {
                if (!Properties.Settings.Default.ShowExtensions)
                    return Visibility.Collapsed;

                // The null-conditional operators yield null for the whole chain when
                // OperationalMonitoring is null, which counts as having no extension.
                if (OperationalMonitoring?.Extension == null && OperationalMonitoring?.Machine[0].Extension == null)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }
        #endregion
    }
}
